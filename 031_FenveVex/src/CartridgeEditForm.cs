/*
 * Dialog for choosing a cartridge from a filtered list and entering a quantity and an amount. It
 * then either inserts a new item record or updates an existing one. The caller fills the public
 * parameters bag before showing the form. On Load, Вид_Модели reads those parameters into
 * recordId, isMonoModel and ownerId and binds the combo, then Выполнить_Перечень_Данных fills the
 * controls either from the parameters (new record) or from the stored record (edit). Выполнить
 * rebuilds the combo list from the search box and the two check boxes, and buttonOk_Click writes
 * the control values back into the shared record and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class CartridgeEditForm : PersistentForm
{
    #region Переменные приложения
    /// <summary>
    /// Filled by the caller before the form is shown; each key is looked up through StringTable,
    /// and a missing entry falls back to 0, false or a default through ValueConverter.
    /// </summary>
    public PropertyBag parameters = new PropertyBag();
    //Признак завершения настройки формы
    private bool formReady;
    //Id-ключ, по которому выполняется поиск в таблице
    private long recordId;
    /// <summary>
    /// When true, the combo query embeds 0 instead of the record's Cost, and an edit load resets
    /// recordId to 0 so that OK takes the insert branch.
    /// </summary>
    private bool isMonoModel;
    /// <summary>
    /// Written into record.Quantity on save; it comes from parameters, or from the loaded record's
    /// Quantity when the parameter is missing or 0.
    /// </summary>
    private long ownerId;
    /// <summary>
    /// Shared across the dialog's life: both load steps read into it, and buttonOk_Click fills and
    /// saves it.
    /// </summary>
    private ItemRecord record = new ItemRecord();
    #endregion
    #region Компоненты управления Формой
    private IContainer components = null;
    internal CheckBox includeArchivedCheck;
    internal ValidatedTextBox2 searchBox;
    internal SelectionComboBox cartridgeCombo;
    internal Label searchLabel;
    internal Button lookupButton;
    internal Label cartridgeLabel;
    internal ValidatedTextBox2 amountBox;
    internal Label quantityLabel;
    internal ColoredNumericUpDown quantityUpDown;
    internal Button cancelButton;
    internal Button okButton;
    internal CheckBox includeDiscontinuedCheck;
    #endregion
    ///<summary>
    ///Конструктор окна выбора картриджа, ввода количества и суммы
    ///</summary>
    public CartridgeEditForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent, so every control already exists when this is called.
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }
    #region Управление режимами формы
    /// <summary>
    /// Открыть форму и заполнить ее данными
    /// </summary> 
    private void Load_Form(object Sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, MousePosition);
        // Order matters: Вид_Модели sets recordId, ownerId and formReady, and
        // Выполнить_Перечень_Данных reads them and calls Выполнить.
        Вид_Модели();
        Выполнить_Перечень_Данных();
    }

    #endregion
    #region Основные действия
    /// <summary>
    /// Загрузить параметры записи и настроить элементы формы
    /// </summary>
    private void Вид_Модели()
    {
        //Id-ключ, по которому выполняется поиск в таблице
        recordId = ValueConverter.ToInt64(parameters.Get(StringTable.GetString(-1790397433)), 0L);
        // Loading comes first so the record's Quantity and Cost can feed the ownerId fallback and
        // the combo query below.
        record.LoadRecord(recordId);
        record.RecordId = ItemRecord.GetNextId();
        isMonoModel = ValueConverter.ToBool(parameters.Get(StringTable.GetString(-1790379545)));
        ownerId = ValueConverter.ToInt64(parameters.Get(StringTable.GetString(-1790393277)), 0L);
        // A zero or missing owner parameter takes the record's Quantity, which is the same field
        // that buttonOk_Click later fills from ownerId.
        if (ownerId == 0) ownerId = record.Quantity;
        //
        string сПервойСтроки = StringTable.GetString(-1790147038) +
            ownerId.ToString() + StringTable.GetString(-1790147989) + (isMonoModel ? 0L.ToString() : record.Cost.ToString()) +
            StringTable.GetString(-1790148027);
        string сВтороейСтроки = StringTable.GetString(-1790144548) +
            ownerId.ToString() + StringTable.GetString(-1790147989) + (isMonoModel ? 0L.ToString() : record.Cost.ToString()) +
            StringTable.GetString(-1790145879);
        string сТретей = StringTable.GetString(-1790143388) +
            ownerId.ToString() + StringTable.GetString(-1790147989) + (isMonoModel ? 0L.ToString() : record.Cost.ToString()) +
            StringTable.GetString(-1790143551);
        // SelectByFormat picks one of the three texts by the main connection's provider kind; each
        // embeds ownerId and either 0 (mono model) or the record's Cost.
        string маскаUIDControl = TemplateText.SelectByFormat
            (ExtControls.DBIO.ProviderKind, сПервойСтроки, сВтороейСтроки, сТретей);
        cartridgeCombo.Bind(
                ref ExtControls.DBIO.MainConnection,
                маскаUIDControl,
                true,
                true,
                true,
                StringTable.GetString(-1790411313),
                StringTable.GetString(-1790399220)
            );
        //Установить заголовок формы
        this.Text = recordId != 0 && !isMonoModel
            ? StringTable.GetString(-1790146679)
            : StringTable.GetString(-1790146622);
        //
        quantityUpDown.ConfigureRange(true, 1, 9999);
        amountBox.ApplyConstraints(ValidatedTextBox2.InputKind.Decimal, false, 10);
        // With this check false the OK button is disabled; buttonOk_Click repeats the check
        // because the shortcut handler bypasses the button.
        if (!MovementReports.IsOpen(9L))
            okButton.Enabled = false;
        // Set last: Выполнить returns early until this is true, so events raised while the
        // controls are being configured do not query the list.
        formReady = true;
    }
    /// <summary>
    /// Заполнить элементы формы значениями параметров или сохраненной записи
    /// </summary>
    private void Выполнить_Перечень_Данных()
    {
        //Id-ключ, по которому выполняется поиск в таблице
        if (recordId == 0)
        {//новая запись: передаем данные в компоненты управления формой
            // New record: amount, cartridge key and quantity come from parameters; a missing
            // quantity entry gives 1, and an unparsable one gives 0.
            amountBox.ResetValue(ValueConverter.ToDouble(parameters.Get(StringTable.GetString(-1790321886)), 0d).ToString());
            cartridgeCombo.SetCurrentKey(
            ValueConverter.ToInt64(parameters.Get(StringTable.GetString(-1790398552)), 0L));
            quantityUpDown.SetDefault(parameters.Get(StringTable.GetString(-1790426014)) == null ?
                1 : ValueConverter.ToInt64(parameters.Get(StringTable.GetString(-1790426014)), 0L));
            // Loads the combo list with the current search text and both check boxes before a key
            // is selected in it.
            Выполнить(this, new EventArgs());
        }
        else
        {//открыли для редактирования записи
            // Edit: the record is reloaded so that Rate, Cost and Level reflect the stored row.
            record.LoadRecord(recordId);
            amountBox.ResetValue(record.Rate.ToString());
            // If this count built around the record's Cost returns exactly 1, the box is
            // unchecked; its CheckedChanged handler then reloads the list because formReady is
            // already true.
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790402103),
                    StringTable.GetString(-1790407800) + record.Cost.ToString()
                    + StringTable.GetString(-1790256566), true) == 1) includeDiscontinuedCheck.Checked = false;
            // Same test with a different condition for the other box; when it does not return 1,
            // Выполнить is called directly, so the list is loaded even if no box changed.
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790402103),
                    StringTable.GetString(-1790407800) + record.Cost.ToString()
                    + StringTable.GetString(-1790140146), true) == 1) includeArchivedCheck.Checked = false;
            else Выполнить(this, new EventArgs());
            // The key is set after the list has been reloaded, so the stored cartridge is selected
            // in the new items.
            cartridgeCombo.SetCurrentKey(record.Cost);
            quantityUpDown.SetDefault(record.Level);
            // Mono-model edits are saved as new rows, because recordId 0 sends buttonOk_Click into
            // the insert branch.
            if (isMonoModel) recordId = 0;
        }
    }
    /// <summary>
    /// Добавить новую запись или исправить текущую
    /// </summary>
    private void buttonOk_Click(object Sender, EventArgs e)
    {
        // The shortcut handler calls this method directly, so the enabled and IsOpen checks guard
        // that path too.
        if (!MovementReports.IsOpen(9L) || !okButton.Enabled) return;
        if (!cartridgeCombo.ValidateSelection()) return;
        // An empty amount is replaced with a fixed text before validation, so a blank field does
        // not fail the format check.
        if (amountBox.Text.Length == 0) amountBox.Text = StringTable.GetString(-1790396692);
        //Проверка на формат данных
        if (!amountBox.IsValid())
        {
            // An invalid amount marks the box and shows a message, and the dialog stays open.
            amountBox.UpdateBackColor();
            MessageService.ShowInformation(StringTable.GetString(-1790306182));
            return;
        }
        // recordId 0 inserts with a fresh id, and any other value updates the loaded record.
        switch (recordId)
        {
            case 0:
                {
                    //добавление новой записи
                    record.RecordId = ItemRecord.GetNextId();
                    record.Kind = ItemKind.Cartrige;
                    record.Cost = cartridgeCombo.GetSelectedKey();
                    record.Rate = Convert.ToDouble(amountBox.Text);
                    record.Level = Convert.ToInt32(quantityUpDown.Value);
                    // The owner is stored in Quantity, while the count from the up-down control
                    // goes into Level.
                    record.Quantity = ownerId;
                    record.SaveRecord();
                    break;
                }
            default:
                {
                    record.Kind = ItemKind.Cartrige;
                    record.Cost = this.cartridgeCombo.GetSelectedKey();
                    record.Rate = Convert.ToDouble(this.amountBox.Text);
                    record.Level = Convert.ToInt32(this.quantityUpDown.Value);
                    record.Quantity = ownerId;
                    record.UpdateRecord();
                    break;
                }
        }
        //
        DialogResult = DialogResult.OK;
        Close();
    }
    /// <summary>
    /// Обновить список картриджей по строке поиска и отметкам фильтра
    /// </summary>
    private void Выполнить(object sender, EventArgs e)
    {
        // Ignores the events fired during setup, before Вид_Модели finishes.
        if (!formReady) return;
        string строкаКоманд = string.Empty;
        // Empty search text adds no condition; otherwise BuildLinkGrid turns the text into one,
        // and the check-box conditions are appended with the same separator.
        if (searchBox.Text.Length > 0)
            строкаКоманд = TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790141300),
                StringTable.GetString(-1790397364), 0);
        string val = includeArchivedCheck.Checked == true ? StringTable.GetString(-1790138059) : string.Empty;
        строкаКоманд = StringUtils.JoinWithSeparator(строкаКоманд, val, StringTable.GetString(-1790397364));
        if (includeDiscontinuedCheck.Checked == true)
        {
            val = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind,
                StringTable.GetString(-1790303109), StringTable.GetString(-1790303144), StringTable.GetString(-1790302317));
            строкаКоманд = StringUtils.JoinWithSeparator(строкаКоманд, val, StringTable.GetString(-1790397364));
        }
        // The drop-down is closed before reloading and reopened only when the search box raised
        // the event, so typing shows matches and check-box clicks do not.
        cartridgeCombo.DroppedDown = false;
        cartridgeCombo.LoadItems(строкаКоманд, false, StringTable.GetString(-1790411313));
        this.cartridgeCombo.ShowDropDown(sender == searchBox);
        // Restores the default cursor on the text box that raised the event once the list has
        // items.
        if (this.cartridgeCombo.Items.Count > 0 & sender is ValidatedTextBox2) ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
    }
    #endregion
    #region Компоненты формы
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both check boxes start checked. Search TextChanged and both CheckedChanged events go to
    /// Выполнить, the OK button and the form shortcut go to buttonOk_Click, and Load goes to
    /// Load_Form.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CartridgeEditForm));
        this.includeArchivedCheck = new System.Windows.Forms.CheckBox();
        this.searchBox = new ValidatedTextBox2(this.components);
        this.cartridgeCombo = new SelectionComboBox(this.components);
        this.searchLabel = new System.Windows.Forms.Label();
        this.lookupButton = new System.Windows.Forms.Button();
        this.cartridgeLabel = new System.Windows.Forms.Label();
        this.amountBox = new ValidatedTextBox2(this.components);
        this.quantityLabel = new System.Windows.Forms.Label();
        this.quantityUpDown = new ColoredNumericUpDown(this.components);
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.includeDiscontinuedCheck = new System.Windows.Forms.CheckBox();
        System.Windows.Forms.Label amountLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // amountLabel
        // 
        amountLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        amountLabel.AutoSize = true;
        amountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        amountLabel.Location = new System.Drawing.Point(125, 96);
        amountLabel.Name = StringTable.GetString(-1790304322);
        amountLabel.Size = new System.Drawing.Size(137, 15);
        amountLabel.TabIndex = 19;
        amountLabel.Text = StringTable.GetString(-1790141394);
        // 
        // includeArchivedCheck
        // 
        this.includeArchivedCheck.AutoSize = true;
        this.includeArchivedCheck.Checked = true;
        this.includeArchivedCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.includeArchivedCheck.Location = new System.Drawing.Point(12, 54);
        this.includeArchivedCheck.Name = StringTable.GetString(-1790137998);
        this.includeArchivedCheck.Size = new System.Drawing.Size(222, 19);
        this.includeArchivedCheck.TabIndex = 23;
        this.includeArchivedCheck.Text = StringTable.GetString(-1790138036);
        this.includeArchivedCheck.CheckedChanged += new System.EventHandler(this.Выполнить);
        // 
        // searchBox
        // 
        this.searchBox.AcceptsReturn = true;
        this.searchBox.SetInitialText(null);
        this.searchBox.SetRequired(false);
        this.searchBox.Location = new System.Drawing.Point(12, 27);
        this.searchBox.MaxLength = 50;
        this.searchBox.Name = StringTable.GetString(-1790141343);
        this.searchBox.SetDataKey(string.Empty);
        this.searchBox.Size = new System.Drawing.Size(80, 21);
        this.searchBox.TabIndex = 13;
        this.searchBox.TextChanged += new System.EventHandler(this.Выполнить);
        // 
        // cartridgeCombo
        // 
        this.cartridgeCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.cartridgeCombo.BackColor = System.Drawing.Color.White;
        this.cartridgeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.cartridgeCombo.DropDownWidth = 457;
        this.cartridgeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cartridgeCombo.Location = new System.Drawing.Point(100, 26);
        this.cartridgeCombo.Margin = new System.Windows.Forms.Padding(0);
        this.cartridgeCombo.MaxDropDownItems = 12;
        this.cartridgeCombo.Name = StringTable.GetString(-1790300987);
        this.cartridgeCombo.Size = new System.Drawing.Size(457, 22);
        this.cartridgeCombo.TabIndex = 15;
        // 
        // searchLabel
        // 
        this.searchLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new System.Drawing.Point(12, 9);
        this.searchLabel.Name = StringTable.GetString(-1790300747);
        this.searchLabel.Size = new System.Drawing.Size(51, 15);
        this.searchLabel.TabIndex = 12;
        this.searchLabel.Text = StringTable.GetString(-1790303731);
        // 
        // lookupButton
        // 
        this.lookupButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lookupButton.Image = LocalizedResources.GetBitmap133();
        this.lookupButton.Location = new System.Drawing.Point(563, 25);
        this.lookupButton.Name = StringTable.GetString(-1790310248);
        this.lookupButton.Size = new System.Drawing.Size(24, 24);
        this.lookupButton.TabIndex = 16;
        this.lookupButton.Click += delegate (object s, EventArgs args)
        {
            EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Модель_картриджа, ref cartridgeCombo);
        };
        // 
        // cartridgeLabel
        // 
        this.cartridgeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.cartridgeLabel.AutoSize = true;
        this.cartridgeLabel.Location = new System.Drawing.Point(100, 9);
        this.cartridgeLabel.Name = StringTable.GetString(-1790408532);
        this.cartridgeLabel.Size = new System.Drawing.Size(129, 15);
        this.cartridgeLabel.TabIndex = 14;
        this.cartridgeLabel.Text = StringTable.GetString(-1790265930);
        // 
        // amountBox
        // 
        this.amountBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.amountBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
        this.amountBox.SetInitialText(null);
        this.amountBox.SetRequired(false);
        this.amountBox.Location = new System.Drawing.Point(125, 114);
        this.amountBox.Name = StringTable.GetString(-1790305722);
        this.amountBox.SetDataKey(string.Empty);
        this.amountBox.Size = new System.Drawing.Size(137, 21);
        this.amountBox.TabIndex = 20;
        this.amountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // quantityLabel
        // 
        this.quantityLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.Location = new System.Drawing.Point(12, 96);
        this.quantityLabel.Name = StringTable.GetString(-1790137384);
        this.quantityLabel.Size = new System.Drawing.Size(99, 15);
        this.quantityLabel.TabIndex = 17;
        this.quantityLabel.Text = StringTable.GetString(-1790141320);
        this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // quantityUpDown
        // 
        this.quantityUpDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.quantityUpDown.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
        this.quantityUpDown.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.quantityUpDown.Location = new System.Drawing.Point(12, 113);
        this.quantityUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
        this.quantityUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.quantityUpDown.Name = StringTable.GetString(-1790137659);
        this.quantityUpDown.Size = new System.Drawing.Size(99, 22);
        this.quantityUpDown.TabIndex = 18;
        this.quantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.quantityUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(506, 112);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new System.Drawing.Size(80, 25);
        this.cancelButton.TabIndex = 22;
        this.cancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // okButton
        // 
        this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.okButton.Location = new System.Drawing.Point(420, 112);
        this.okButton.Name = StringTable.GetString(-1790274861);
        this.okButton.Size = new System.Drawing.Size(80, 25);
        this.okButton.TabIndex = 21;
        this.okButton.Text = StringTable.GetString(-1790275037);
        this.okButton.Click += new System.EventHandler(this.buttonOk_Click);
        // 
        // includeDiscontinuedCheck
        // 
        this.includeDiscontinuedCheck.AutoSize = true;
        this.includeDiscontinuedCheck.Checked = true;
        this.includeDiscontinuedCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.includeDiscontinuedCheck.Location = new System.Drawing.Point(264, 54);
        this.includeDiscontinuedCheck.Name = StringTable.GetString(-1790300852);
        this.includeDiscontinuedCheck.Size = new System.Drawing.Size(162, 19);
        this.includeDiscontinuedCheck.TabIndex = 24;
        this.includeDiscontinuedCheck.Text = StringTable.GetString(-1790301005);
        this.includeDiscontinuedCheck.CheckedChanged += new System.EventHandler(this.Выполнить);
        // 
        // CartridgeEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(598, 146);
        this.Controls.Add(this.includeDiscontinuedCheck);
        this.Controls.Add(this.includeArchivedCheck);
        this.Controls.Add(this.searchBox);
        this.Controls.Add(this.cartridgeCombo);
        this.Controls.Add(this.searchLabel);
        this.Controls.Add(this.lookupButton);
        this.Controls.Add(this.cartridgeLabel);
        this.Controls.Add(this.amountBox);
        this.Controls.Add(amountLabel);
        this.Controls.Add(this.quantityLabel);
        this.Controls.Add(this.quantityUpDown);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(1000, 185);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(483, 185);
        this.Name = StringTable.GetString(-1790141345);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790141345);
        this.Load += new System.EventHandler(this.Load_Form);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.buttonOk_Click));
        ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
