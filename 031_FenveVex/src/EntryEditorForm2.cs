/*
 * Edits one StoredRecord5 row in a modal dialog. The caller fills Records before showing the form.
 * On Load, OnFormActivate reads the key and copy flag from Records, binds the three lookup combos
 * and sets field limits; OnFormInitControls then fills the fields, either from Records defaults or
 * from the loaded record. OnStoreButtonClick validates the fields and turns the typed code into a
 * RecordEntry7 id, creating that entry if it is missing. It then copies the fields back into the
 * same record object, inserts or updates it, and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryEditorForm2 : PersistentForm
{
    /// <summary>
    /// Zero means the save inserts a new row. Any other value loads that row and the save updates
    /// it.
    /// </summary>
    private Int64 recKey { set; get; }

    /// <summary>
    /// onNew opens an existing row as a template but saves it as a new row. onCat stays false until
    /// setup ends, so the type handler ignores selection changes raised while the combos are bound.
    /// </summary>
    bool onNew, onCat;

    internal ValidatedTextBox2 notesTextBox;
    internal Label detailLabel;
    internal ValidatedTextBox2 detailTextBox;
    internal Button saveButton;
    internal Button cancelButton;
    internal Label headerLabel;
    internal Label contactLabel;
    internal ValidatedTextBox2 templateTextBox;
    private SelectionComboBox typeComboBox;
    private SelectionComboBox groupComboBox;
    internal Label groupLabel;
    private SelectionComboBox placeComboBox;
    internal Label placeLabel;
    private CheckBox useTemplateCheckBox;
    private ColoredNumericUpDown amountUpDown;
    internal Label amountLabel;
    internal Button lookupButton;
    internal Button editTemplateButton;
    private ValidatedTextBox2 codeTextBox;

    /// <summary>
    /// Read only during Load, so it must be filled before the form is shown.
    /// </summary>
    public PropertyBag Records = new PropertyBag();
    /// <summary>
    /// The same instance that LoadById fills is the one written back by Save or Update.
    /// </summary>
    private StoredRecord5 record = new StoredRecord5();
    private ContextMenu contextMenu = new ContextMenu();
    private IContainer components = null;

    /// <summary>
    /// Конструктор формы.
    /// </summary>
    public EntryEditorForm2()
    {
        InitializeComponent();

        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    /// <summary>
    /// Обработчик события при загрузке окна.
    /// </summary>
    private void OnFormActivate(object sender, EventArgs e)
    {
        // Places the form near the mouse pointer before any fields are filled.
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        // Must run before OnFormInitControls. It sets recKey and onNew and binds the combos whose
        // keys are selected next.
        OnFormActivate();
        OnFormInitControls();
    }

    /// <summary>
    /// Настройка элементов формы при загрузке.
    /// </summary>
    private void OnFormActivate()
    {
        recKey = ValueConverter.ToInt64(Records.Get(StringTable.GetString(-1790397433)), 0L);
        onNew = ValueConverter.ToBool(Records.Get(StringTable.GetString(-1790379545)));
        // Shows the new-row caption both for a blank row and for a copy.
        Text = recKey == 0 || onNew ? StringTable.GetString(-1790261530) : StringTable.GetString(-1790261569);

        typeComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790261727), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        detailTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 255L);
        groupComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790261735), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        placeComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790261677), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

        amountUpDown.ConfigureRange(true, decimal.Zero, new decimal(9999));
        codeTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Code, true, 255L);
        templateTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 100L);
        notesTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 1000L);

        // Save stays disabled when MovementReports.IsOpen(156L) is false.
        if (!MovementReports.IsOpen(156L)) saveButton.Enabled = false;
        // From here on, type changes reach OnTypeSelectedIndexChanged. This includes the
        // SetCurrentKey call in OnFormInitControls, so the detail field is set up for the loaded
        // type.
        onCat = true;
    }

    /// <summary>
    /// Инициализация полей формы исходными данными.
    /// </summary>
    private void OnFormInitControls()
    {
        // New row: group, place, code and template come from Records, and missing values default
        // to 0 or empty.
        if (recKey == 0)
        {
            typeComboBox.SetCurrentKey(0L);
            detailTextBox.ResetValue(String.Empty);
            groupComboBox.SetCurrentKey(ValueConverter.ToInt64(Records.Get(StringTable.GetString(-1790379954)), 0L));
            placeComboBox.SetCurrentKey(ValueConverter.ToInt64(Records.Get(StringTable.GetString(-1790396116)), 0L));
            amountUpDown.SetDefault(StoredRecord5.GetIdByCode(StringTable.GetString(-1790399861)));
            codeTextBox.ResetValue(ValueConverter.ToStringOrEmpty(Records.Get(StringTable.GetString(-1790396099))));
            templateTextBox.ResetValue(ValueConverter.ToStringOrEmpty(Records.Get(StringTable.GetString(-1790396153))));
            // Turns on the template option only when a default template text was supplied.
            useTemplateCheckBox.Checked = templateTextBox.Text != String.Empty;
            notesTextBox.ResetValue(String.Empty);
        }
        else
        {
            record.LoadById(recKey);
            typeComboBox.SetCurrentKey(record.Value2);
            detailTextBox.ResetValue(record.Description);
            groupComboBox.SetCurrentKey(record.Value3);

            placeComboBox.SetCurrentKey(record.Value5);
            // A copy gets the default amount instead of the source row's amount.
            amountUpDown.SetDefault(onNew ? StoredRecord5.GetIdByCode(StringTable.GetString(-1790399861)) : record.Value1);
            // The record stores only the code's id in Value4, so the shown text is read back from
            // the database.
            codeTextBox.ResetValue(ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790366280), record.Value4, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220)));

            useTemplateCheckBox.Checked = record.Enabled;
            templateTextBox.ResetValue(record.Title);
            notesTextBox.ResetValue(record.Comment);

            // Clearing the key after loading makes the save insert. For example, a copy of row 42
            // is saved under a fresh id, and row 42 is left unchanged.
            if (onNew) recKey = 0;
        }

        // Needed because assigning Checked its current value raises no CheckedChanged, so the
        // handler might not have run.
        editTemplateButton.Enabled = useTemplateCheckBox.Checked;
    }

    /// <summary>
    /// Обработчик кнопки формы "OK".
    /// </summary>
    private void OnStoreButtonClick(object sender, EventArgs e)
    {
        // The keyboard shortcut calls this handler directly, so both conditions are checked again
        // here even when the button looks disabled.
        if (!MovementReports.IsOpen(156L) || !saveButton.Enabled) return;
        if (!(typeComboBox.ValidateSelection() && detailTextBox.IsValid() && groupComboBox.ValidateSelection()
            && placeComboBox.ValidateSelection() && codeTextBox.IsValid()) || !templateTextBox.IsValid()) return;

        // Проверка существования или формирование справочного номера
        long num = RecordEntry7.GetIdByCode(codeTextBox.Text.Trim());
        // Zero means no entry matches the trimmed code. A new entry is saved first; if that fails,
        // the method stops before the record is changed.
        if (num == 0)
        {
            RecordEntry7 entry = new RecordEntry7 { RecordId = RecordEntry7.GetNextId(), Code = codeTextBox.Text };
            if (!entry.Save())
            {
                MessageService.ShowError(StringTable.GetString(-1790262900));
                return;
            }
            num = entry.RecordId;
        }

        record.Value2 = typeComboBox.GetSelectedKey();
        record.Description = detailTextBox.Text;
        record.Value3 = groupComboBox.GetSelectedKey();
        record.Value5 = placeComboBox.GetSelectedKey();
        record.Value4 = num;
        // Converts the decimal value to Int64, falling back to 0.
        record.Value1 = ValueConverter.ToInt64(amountUpDown.Value, 0L);
        record.Enabled = useTemplateCheckBox.Checked;
        record.Title = templateTextBox.Text;
        record.Comment = notesTextBox.Text;

        // A zero key (new row or copy) gets a newly generated Id and is inserted; any other key
        // updates the loaded row.
        if (recKey == 0)
        {
            record.Id = StoredRecord5.GenerateNextId();
            record.Save();
        }
        else
            record.Update();

        // Closing with OK tells the caller that the row was stored.
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Построение и показ контекстного меню выбора кода.
    /// </summary>
    private void ContextChoiceOnClick(object sender, EventArgs e)
    {
        // The code list depends on the selected place, so nothing is offered until a place is
        // chosen.
        if (placeComboBox.Text == String.Empty)
        {
            MessageService.ShowInfo(StringTable.GetString(-1790262827));
            return;
        }

        // The selected place key is joined into the filter as a number.
        string[] arr = ExtControls.DBIO.ReadStringColumnWhere(ref ExtControls.DBIO.MainConnection,
            StringTable.GetString(-1790263028) + placeComboBox.GetSelectedKey().ToString() + StringTable.GetString(-1790262954), StringTable.GetString(-1790396099), true);

        // Cleared on every click so that entries from earlier places don't pile up.
        contextMenu.MenuItems.Clear();
        foreach (string str in arr)
        {
            if (str.Trim().Length == 0)
            {
                continue;
            }
            MenuItem m = contextMenu.MenuItems.Add(str);
            m.Tag = ((Control)sender).Name;
            // Choosing an item copies its text into the code field.
            m.Click += (v, d) => { codeTextBox.Text = ((MenuItem)v).Text; };
        }

        // Opens at the button's lower-right corner.
        contextMenu.Show((Control)sender, new Point(((Control)sender).Width, ((Control)sender).Height), LeftRightAlignment.Left);
    }

    /// <summary>
    /// Настройка поля описания в зависимости от выбранного типа.
    /// </summary>
    private void OnTypeSelectedIndexChanged(object sender, EventArgs e)
    {
        if (!onCat) return;
        long key = typeComboBox.GetSelectedKey();
        // Key 2 disables the field. Keys 3 to 5 make it required and numeric, e.g. key 4. Keys 6
        // to 8 make it required free text. Key 10 makes it enabled but optional.
        detailTextBox.Enabled = key >= 3L;
        detailLabel.Enabled = key >= 3L;
        detailTextBox.ValidationEnabled = key >= 3L;
        detailTextBox.SetRequired(key >= 3L && key <= 8L);
        detailTextBox.SetDataType(key >= 3L && key <= 5L ? ValidatedTextBox2.InputKind.Numeric : ValidatedTextBox2.InputKind.Any);
        detailTextBox.UpdateBackColor();
    }

    /// <summary>
    /// Включение шаблона.
    /// </summary>
    private void OnUseTemplateCheckedChanged(object sender, EventArgs e)
    {
        // The template must be filled in only while the option is checked.
        templateTextBox.SetRequired(useTemplateCheckBox.Checked);
        editTemplateButton.Enabled = useTemplateCheckBox.Checked;
    }

    /// <summary>
    /// Редактирование шаблона в окне проверки.
    /// </summary>
    private void OnEditTemplateButtonClick(object sender, EventArgs e)
    {
        // The dialog starts with the current pattern and uses the detail text as a sample. Cancel
        // leaves the pattern unchanged.
        RegexTesterDialog dialog = new RegexTesterDialog();
        dialog.EnteredPattern = templateTextBox.Text;
        dialog.SampleBox.Text = detailTextBox.Text;
        if (dialog.ShowDialog() == DialogResult.OK) templateTextBox.Text = dialog.EnteredPattern;
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the custom controls built with it in InitializeComponent.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires Load, the field events and the save shortcut. cancelButton is
    /// also the form's CancelButton, so Esc closes the form with Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryEditorForm2));
        cancelButton = new Button();
        templateTextBox = new ValidatedTextBox2(components);
        contactLabel = new Label();
        headerLabel = new Label();
        notesTextBox = new ValidatedTextBox2(components);
        detailLabel = new Label();
        detailTextBox = new ValidatedTextBox2(components);
        saveButton = new Button();
        typeComboBox = new SelectionComboBox(components);
        groupComboBox = new SelectionComboBox(components);
        groupLabel = new Label();
        placeComboBox = new SelectionComboBox(components);
        placeLabel = new Label();
        useTemplateCheckBox = new CheckBox();
        amountUpDown = new ColoredNumericUpDown(components);
        amountLabel = new Label();
        lookupButton = new Button();
        editTemplateButton = new Button();
        codeTextBox = new ValidatedTextBox2(components);
        Label notesLabel = new Label();
        ((ISupportInitialize)amountUpDown).BeginInit();
        SuspendLayout();
        // notesLabel
        notesLabel.AutoSize = true;
        notesLabel.ImeMode = ImeMode.NoControl;
        notesLabel.Location = new Point(12, 273);
        notesLabel.Name = StringTable.GetString(-1790408532);
        notesLabel.Size = new Size(80, 15);
        notesLabel.TabIndex = 6;
        notesLabel.Text = StringTable.GetString(-1790365255);
        // cancelButton
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(392, 425);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 13;
        cancelButton.Text = StringTable.GetString(-1790274611);
        // templateTextBox
        templateTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        templateTextBox.SetInitialText(null);
        templateTextBox.SetForceHidden(false);
        templateTextBox.Location = new Point(12, 241);
        templateTextBox.Name = StringTable.GetString(-1790263126);
        templateTextBox.SetDataKey(string.Empty);
        templateTextBox.Size = new Size(371, 21);
        templateTextBox.TabIndex = 9;
        // contactLabel
        contactLabel.AutoSize = true;
        contactLabel.Location = new Point(12, 167);
        contactLabel.Name = StringTable.GetString(-1790274729);
        contactLabel.Size = new Size(28, 15);
        contactLabel.TabIndex = 12;
        contactLabel.Text = StringTable.GetString(-1790396099);
        // headerLabel
        headerLabel.AutoSize = true;
        headerLabel.Location = new Point(12, 9);
        headerLabel.Name = StringTable.GetString(-1790274941);
        headerLabel.Size = new Size(84, 15);
        headerLabel.TabIndex = 10;
        headerLabel.Text = StringTable.GetString(-1790263108);
        // notesTextBox
        notesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        notesTextBox.SetInitialText(null);
        notesTextBox.SetForceHidden(false);
        notesTextBox.Location = new Point(12, 291);
        notesTextBox.MaxLength = 1000;
        notesTextBox.MinimumSize = new Size(4, 63);
        notesTextBox.Multiline = true;
        notesTextBox.Name = StringTable.GetString(-1790274833);
        notesTextBox.SetDataKey(StringTable.GetString(-1790397200));
        notesTextBox.ScrollBars = ScrollBars.Vertical;
        notesTextBox.Size = new Size(460, 128);
        notesTextBox.TabIndex = 11;
        // detailLabel
        detailLabel.AutoSize = true;
        detailLabel.Location = new Point(12, 114);
        detailLabel.Name = StringTable.GetString(-1790263139);
        detailLabel.Size = new Size(62, 15);
        detailLabel.TabIndex = 4;
        detailLabel.Text = StringTable.GetString(-1790263054);
        // detailTextBox
        detailTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        detailTextBox.SetInitialText(null);
        detailTextBox.SetForceHidden(false);
        detailTextBox.Location = new Point(12, 131);
        detailTextBox.Name = StringTable.GetString(-1790263093);
        detailTextBox.SetDataKey(string.Empty);
        detailTextBox.Size = new Size(460, 21);
        detailTextBox.TabIndex = 5;
        // saveButton
        saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        saveButton.Location = new Point(306, 425);
        saveButton.Name = StringTable.GetString(-1790274861);
        saveButton.Size = new Size(80, 25);
        saveButton.TabIndex = 12;
        saveButton.Text = StringTable.GetString(-1790275037);
        saveButton.Click += new EventHandler(OnStoreButtonClick);
        // typeComboBox
        typeComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        typeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        typeComboBox.DropDownWidth = 202;
        typeComboBox.Location = new Point(12, 26);
        typeComboBox.Margin = new Padding(0);
        typeComboBox.Name = StringTable.GetString(-1790263264);
        typeComboBox.Size = new Size(202, 22);
        typeComboBox.TabIndex = 1;
        typeComboBox.SelectedIndexChanged += new EventHandler(OnTypeSelectedIndexChanged);
        // groupComboBox
        groupComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        groupComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        groupComboBox.DropDownWidth = 218;
        groupComboBox.Location = new Point(254, 26);
        groupComboBox.Margin = new Padding(0);
        groupComboBox.Name = StringTable.GetString(-1790263246);
        groupComboBox.Size = new Size(218, 22);
        groupComboBox.TabIndex = 2;
        // groupLabel
        groupLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        groupLabel.AutoSize = true;
        groupLabel.Location = new Point(254, 9);
        groupLabel.Name = StringTable.GetString(-1790263290);
        groupLabel.Size = new Size(60, 15);
        groupLabel.TabIndex = 18;
        groupLabel.Text = StringTable.GetString(-1790263290);
        // placeComboBox
        placeComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        placeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        placeComboBox.DropDownWidth = 202;
        placeComboBox.Location = new Point(12, 78);
        placeComboBox.Margin = new Padding(0);
        placeComboBox.Name = StringTable.GetString(-1790263265);
        placeComboBox.Size = new Size(202, 22);
        placeComboBox.TabIndex = 3;
        // placeLabel
        placeLabel.AutoSize = true;
        placeLabel.Location = new Point(12, 61);
        placeLabel.Name = StringTable.GetString(-1790263181);
        placeLabel.Size = new Size(46, 15);
        placeLabel.TabIndex = 20;
        placeLabel.Text = StringTable.GetString(-1790362291);
        // useTemplateCheckBox
        useTemplateCheckBox.AutoSize = true;
        useTemplateCheckBox.Location = new Point(15, 216);
        useTemplateCheckBox.Name = StringTable.GetString(-1790369194);
        useTemplateCheckBox.Size = new Size(244, 19);
        useTemplateCheckBox.TabIndex = 8;
        useTemplateCheckBox.Text = StringTable.GetString(-1790263170);
        useTemplateCheckBox.UseVisualStyleBackColor = true;
        useTemplateCheckBox.CheckedChanged += new EventHandler(OnUseTemplateCheckedChanged);
        // amountUpDown
        amountUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amountUpDown.Location = new Point(392, 79);
        amountUpDown.Name = StringTable.GetString(-1790262391);
        amountUpDown.Size = new Size(80, 21);
        amountUpDown.TabIndex = 4;
        // amountLabel
        amountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        amountLabel.AutoSize = true;
        amountLabel.Location = new Point(392, 61);
        amountLabel.Name = StringTable.GetString(-1790274787);
        amountLabel.Size = new Size(68, 15);
        amountLabel.TabIndex = 25;
        amountLabel.Text = StringTable.GetString(-1790262371);
        // lookupButton
        lookupButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lookupButton.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        lookupButton.Location = new Point(448, 182);
        lookupButton.Name = StringTable.GetString(-1790262284);
        lookupButton.Size = new Size(24, 24);
        lookupButton.TabIndex = 7;
        lookupButton.Text = StringTable.GetString(-1790275002);
        lookupButton.TextAlign = ContentAlignment.TopLeft;
        lookupButton.UseVisualStyleBackColor = true;
        lookupButton.Click += new EventHandler(ContextChoiceOnClick);
        // editTemplateButton
        editTemplateButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        editTemplateButton.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        editTemplateButton.Location = new Point(392, 237);
        editTemplateButton.Name = StringTable.GetString(-1790262325);
        editTemplateButton.Size = new Size(80, 25);
        editTemplateButton.TabIndex = 10;
        editTemplateButton.Text = StringTable.GetString(-1790262309);
        editTemplateButton.Click += new EventHandler(OnEditTemplateButtonClick);
        // codeTextBox
        codeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        codeTextBox.BackColor = Color.White;
        codeTextBox.SetDataType(ValidatedTextBox2.InputKind.Code);
        codeTextBox.SetInitialText(null);
        codeTextBox.SetForceHidden(false);
        codeTextBox.Location = new Point(12, 184);
        codeTextBox.Name = StringTable.GetString(-1790262482);
        codeTextBox.SetDataKey(string.Empty);
        codeTextBox.Size = new Size(427, 21);
        codeTextBox.TabIndex = 6;
        // EntryEditorForm2
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(484, 461);
        Controls.Add(codeTextBox);
        Controls.Add(editTemplateButton);
        Controls.Add(lookupButton);
        Controls.Add(amountLabel);
        Controls.Add(amountUpDown);
        Controls.Add(useTemplateCheckBox);
        Controls.Add(placeComboBox);
        Controls.Add(placeLabel);
        Controls.Add(groupComboBox);
        Controls.Add(groupLabel);
        Controls.Add(typeComboBox);
        Controls.Add(templateTextBox);
        Controls.Add(contactLabel);
        Controls.Add(headerLabel);
        Controls.Add(notesTextBox);
        Controls.Add(notesLabel);
        Controls.Add(detailLabel);
        Controls.Add(detailTextBox);
        Controls.Add(saveButton);
        Controls.Add(cancelButton);
        Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new Size(800, 600);
        MinimizeBox = false;
        MinimumSize = new Size(500, 500);
        Name = StringTable.GetString(-1790262465);
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790262510);
        AddShortcutPressed(new ShortcutPressedHandler(OnStoreButtonClick));
        Load += new EventHandler(OnFormActivate);
        ((ISupportInitialize)amountUpDown).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
