/*
 * A WinForms dialog edits one Contact record, either loading an existing one by id or starting
 * blank, and writes it back when saved. The Load handler set up in InitializeComponent positions
 * the form and then runs LoadSettings, which reads the id and add flag from Settings and binds
 * both combos. It then runs FillControls, which fills the fields from the record and decides which
 * rows are visible. Typing in the title and source search boxes reloads the combos while FUpdate
 * is true. SaveButton_Click validates the input, copies it into Data, inserts or updates,
 * recalculates groups when the source changed, and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

#pragma warning disable IDE0079
#pragma warning disable CA1416

public sealed class EntryEditDialog3 : PersistentForm
{

    /// <summary>
    /// The caller has to fill this before the form is shown, because LoadSettings reads it from the
    /// Load handler.
    /// </summary>
    public PropertyBag Settings = new PropertyBag();

    /// <summary>
    /// Stays false until the end of LoadSettings, so the filter handlers ignore TextChanged and
    /// CheckedChanged events raised before both combos are bound.
    /// </summary>
    private bool FUpdate;
    /// <summary>
    /// Id of the record being edited; 0 means a new record. SaveButton_Click inserts a new record
    /// under a fresh id when this is 0 and updates the record otherwise.
    /// </summary>
    private long FID;
    private bool FAdd;
    /// <summary>
    /// Set only in LoadSettings when Shift is held as the dialog loads, and never reset afterwards.
    /// It shows the blocked and path row and skips the code box check on save.
    /// </summary>
    private bool ForceAdd = false;

    /// <summary>
    /// Working copy of the record: FillControls loads it by FID, and SaveButton_Click overwrites
    /// its fields and persists it.
    /// </summary>
    private Contact Data = new Contact();

    private IContainer components = null;

    internal Button cancelButton;
    internal Button saveButton;
    internal Label codeCaptionLabel;
    internal ValidatedTextBox2 codeBox;
    internal ValidatedTextBox2 notesBox;
    internal Label notesCaptionLabel;
    internal SelectionComboBox categoryCombo;
    internal Label categoryCaptionLabel;
    internal ValidatedTextBox2 unitBox;
    internal Label unitCaptionLabel;
    internal Label quantityCaptionLabel;
    internal ValidatedTextBox2 quantityBox;
    internal Label totalCaptionLabel;
    internal ValidatedTextBox2 totalBox;
    internal ValidatedTextBox2 titleBox;
    internal Label titleCaptionLabel;
    private CheckBox isBlockedCheckBox;
    internal Label pathCaptionLabel;
    internal ValidatedTextBox2 pathBox;
    private Button browsePathButton;
    private TabControl tabControl;
    private TabPage generalTabPage;
    private TabPage sourceTabPage;
    internal ValidatedTextBox2 sourceSearchBox;
    internal SelectionComboBox sourceCombo;
    internal Label sourceSearchLabel;
    private CheckBox rootOnlyCheckBox;
    internal ValidatedTextBox2 sourceCodeBox;
    internal Label sourceCodeCaptionLabel;
    internal PictureBox sourceCodeIcon;
    internal ValidatedTextBox2 sourceNameBox;
    internal Label sourceNameCaptionLabel;
    internal PictureBox sourceNameIcon;
    internal ValidatedTextBox2 sourceUnitBox;
    internal Label sourceUnitCaptionLabel;
    internal PictureBox sourceTitleIcon;
    internal ValidatedTextBox2 sourceTotalBox;
    internal Label sourceTotalCaptionLabel;
    internal Button applyNameButton;
    private GroupBox sourceSearchGroup;
    private GroupBox sourceDetailsGroup;
    internal PictureBox sourceUnitIcon;
    internal PictureBox generalPathIcon;

    public EntryEditDialog3()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    private void LoadSettings()
    {
        // A missing id key falls back to 0L, which makes the dialog start a blank record.
        FID = ValueConverter.ToInt64(Settings.TryGet(StringTable.GetString(-1790394107)), 0L);
        FAdd = ValueConverter.ToBool(Settings.Get(StringTable.GetString(-1790379545)));
        if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift) ForceAdd = true;
        // The edit caption is used only for an existing id without the add flag; copy and new both
        // get the other caption.
        Text = (FID != 0L && !FAdd) ? StringTable.GetString(-1790132137) : StringTable.GetString(-1790131308);
        string fields = StringTable.GetString(-1790131409);
        string table = StringTable.GetString(-1790131509);
        string order = StringTable.GetString(-1790128650);
        string query = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, fields, table, order);
        categoryCombo.Bind(ref ExtControls.DBIO.MainConnection, query, true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        // codeBox is the only box given true here; quantityBox accepts integers of up to 5
        // characters and notesBox up to 1000.
        codeBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50L);
        quantityBox.ApplyConstraints(ValidatedTextBox2.InputKind.Integer, false, 5L);
        unitBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 50L);
        totalBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 50L);
        notesBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 1000L);
        sourceCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(
            StringTable.GetString(-1790128921),
            StringTable.GetString(-1790256520),
            StringTable.GetString(-1790301210),
            AppSettings2.AppContext), false, true, false, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
        // Set last so the filter handlers only run against bound combos.
        FUpdate = true;
    }

    private void FillControls()
    {
        if (FID == 0L)
        {
            categoryCombo.SetCurrentKey(0L);
            codeBox.ResetValue(string.Empty);
            quantityBox.ResetValue(string.Empty);
            unitBox.ResetValue(string.Empty);
            totalBox.ResetValue(string.Empty);
            notesBox.ResetValue(string.Empty);
            // Only the blank branch applies ForceAdd to the checkbox; a loaded record keeps its
            // stored IsBlocked value.
            if (ForceAdd) isBlockedCheckBox.Checked = true;
            rootOnlyCheckBox.Checked = true;
            sourceCombo.Reload(string.Empty);
            sourceCombo.SetCurrentKey(0L);
        }
        else
        {
            Data.Load(FID);
            categoryCombo.SetCurrentKey(Data.Points);
            codeBox.ResetValue(Data.FirstName);
            // Level shows only when it lies in 1..65535. For example, 0 or 70000 show as empty,
            // and saving an empty box stores 0 through ToInt32's default.
            quantityBox.ResetValue((Data.Level > 0 && Data.Level <= 65535) ? ValueConverter.ToStringOrEmpty(Data.Level) : string.Empty);
            unitBox.ResetValue(Data.LastName);
            totalBox.ResetValue(Data.Email);
            notesBox.ResetValue(Data.Phone);
            isBlockedCheckBox.Checked = Data.IsBlocked;
            pathBox.ResetValue(Data.Notes);
            // Changing Checked raises SourceFilterChanged, and FUpdate is already true, so
            // sourceCombo reloads once before the Bind below rebinds it.
            if (!Invoice.LoadPaidOn(Data.Weight).HasValue) rootOnlyCheckBox.Checked = true;
            // The record's own Weight is concatenated into the source filter text.
            sourceCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(
                StringTable.GetString(-1790128412) + Data.Weight.ToString() + StringTable.GetString(-1790129888),
                StringTable.GetString(-1790256520),
                StringTable.GetString(-1790301210),
                AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
            // Selecting the key raises SelectedIndexChanged, which fills the read-only source
            // detail boxes.
            sourceCombo.SetCurrentKey(Data.Weight);
            // With the add flag, the loaded record only prefills the fields; clearing FID makes
            // the save insert a new record instead of updating this one.
            if (FAdd) FID = 0L;
        }
        // When the path row is hidden, notesBox extends to the bottom of pathBox: 294 - 136 + 21 =
        // 179 pixels. Otherwise it shrinks to 67. Because FID may have just been cleared, a copied
        // blocked record still hides the row.
        notesBox.Height = ((!ForceAdd && (FID == 0L || !Data.IsBlocked)) ? (pathBox.Top - notesBox.Top + pathBox.Height) : 67);
        isBlockedCheckBox.Visible = (ForceAdd || (FID != 0L && Data.IsBlocked));
        pathCaptionLabel.Visible = (ForceAdd || (FID != 0L && Data.IsBlocked));
        pathBox.Visible = (ForceAdd || (FID != 0L && Data.IsBlocked));
        browsePathButton.Visible = (ForceAdd || (FID != 0L && Data.IsBlocked));
        codeBox.SetShowClearButton(!ForceAdd && (FID == 0L || !Data.IsBlocked));
        if (!ForceAdd && (FID == 0L || Data.Points != 0L)) categoryCombo.Reload(StringTable.GetString(-1790129816));
        // The save handler repeats this check, so a keyboard shortcut cannot save while the check
        // fails.
        if (!MovementReports.IsOpen(126L)) saveButton.Enabled = false;
    }

    private void TitleFilterChanged(object sender, EventArgs e)
    {
        if (FUpdate)
        {
            var value = string.Empty;

            // With an empty search box the value stays empty, so the clause below is not added
            // either.
            if (titleBox.Text.Length > 0) value = TemplateText.BuildLinkGrid(titleBox.Text, StringTable.GetString(-1790129793), StringTable.GetString(-1790397364), 0L);
            // Same condition and clause as the Reload at the end of FillControls, so filtering
            // keeps that restriction.
            if (!ForceAdd && (FID == 0L || Data.Points != 0L) && value != string.Empty)
                value = StringTable.GetString(-1790423200) + value + StringTable.GetString(-1790129825) + StringTable.GetString(-1790129816);

            categoryCombo.DroppedDown = false;
            categoryCombo.LoadItems(value, false, StringTable.GetString(-1790399734));

            // The list drops down only when the event came from titleBox itself.
            categoryCombo.ShowDropDown(sender == titleBox);
            if (categoryCombo.Items.Count > 0 && sender is ValidatedTextBox2) ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Wired to both the search box and rootOnlyCheckBox, so toggling the checkbox also refilters,
    /// but without opening the list.
    /// </summary>
    private void SourceFilterChanged(object sender, EventArgs e)
    {
        if (FUpdate)
        {
            var value = string.Empty;

            if (sourceSearchBox.Text.Length > 0) value = TemplateText.BuildLinkGrid(sourceSearchBox.Text, StringTable.GetString(-1790130006), StringTable.GetString(-1790397364), 0L);
            // When checked, a fixed clause is appended to the search filter with the same
            // separator the search part uses.
            if (rootOnlyCheckBox.Checked) value = StringUtils.JoinWithSeparator(value, StringTable.GetString(-1790129966), StringTable.GetString(-1790397364));

            sourceCombo.DroppedDown = false;
            sourceCombo.Reload(value);

            sourceCombo.ShowDropDown(sender == sourceSearchBox);
            if (sourceCombo.Items.Count > 0 && sender is ValidatedTextBox2) ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
        }
    }

    private void ApplyNameButton_Click(object sender, EventArgs e)
    {
        // Setting the search text raises SourceFilterChanged, so the source list refilters on the
        // copied code. An empty code box leaves the search unchanged.
        if (codeBox.Text.Length > 0) sourceSearchBox.Text = codeBox.Text;
    }

    /// <summary>
    /// Runs on every sourceCombo selection change. It reads four fields of the selected key through
    /// Invoice and resolves three of them to display text.
    /// </summary>
    private void ShowSourceDetails()
    {
        long value = sourceCombo.GetSelectedKey();
        sourceCodeBox.ResetValue(RecordEntry5.GetName(Invoice.LoadCurrency(value)));
        sourceNameBox.ResetValue(Document.GetTitle(Invoice.LoadCustomerId(value)));
        sourceUnitBox.ResetValue(PersonRecord.LookupSignature(Invoice.LoadTerm(value)));
        sourceTotalBox.ResetValue(Invoice.LoadProductKey(value));
    }

    private void CodeBox_TextChanged(object sender, EventArgs e)
    {
        // The copy button is only usable while there is code text to copy.
        applyNameButton.Enabled = (codeBox.Text.Length > 0);
        // Warn mode runs on every keystroke; the save path repeats the check in Strict mode with
        // other arguments and aborts when it fails.
        ExtControls.DBIO.ValidateTextInputWithPrompt(codeBox, StringTable.GetString(-1790410083), StringTable.GetString(-1790399734), FID, StringTable.GetString(-1790130120), string.Empty, false, ValidationMode.Warn);
    }

    private void UnitBox_TextChanged(object sender, EventArgs e)
    {
        ExtControls.DBIO.ValidateTextInputWithPrompt(unitBox, StringTable.GetString(-1790410083), StringTable.GetString(-1790396080), FID, StringTable.GetString(-1790130049), string.Empty, false, ValidationMode.Warn);
    }

    private void BrowsePathButton_Click(object sender, EventArgs e)
    {
        OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
        OpenFileDialog1.Filter = StringTable.GetString(-1790394033);
        // FilterIndex is 1-based, so this preselects the second pair in the filter string.
        OpenFileDialog1.FilterIndex = 2;
        OpenFileDialog1.RestoreDirectory = true;

        // Prefilling happens only for an existing file, so a stale path does not seed the dialog.
        if (pathBox.Text != string.Empty && System.IO.File.Exists(pathBox.Text))
            OpenFileDialog1.FileName = pathBox.Text;

        // Cancelling the file dialog leaves the current path unchanged.
        if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
        {
            pathBox.Text = OpenFileDialog1.FileName;
        }
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        // Also reached through the keyboard shortcut, hence the explicit permission and Enabled
        // checks.
        if (!MovementReports.IsOpen(126L) || !saveButton.Enabled) return;
        // ForceAdd skips the code box check, but the category selection is always validated.
        if (!categoryCombo.ValidateSelection() || !ForceAdd && !codeBox.Validate()) return;
        // An empty quantity is allowed; only non-empty invalid text blocks the save.
        if (quantityBox.Text != string.Empty && !quantityBox.IsValid())
        {
            quantityBox.MarkInvalid();
            MessageService.ShowError(StringTable.GetString(-1790129274));
            return;
        }
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(codeBox, StringTable.GetString(-1790386122), StringTable.GetString(-1790322779), FID, StringTable.GetString(-1790129393), string.Empty, false, ValidationMode.Strict)) return;

        Data.Points = categoryCombo.GetSelectedKey();
        Data.FirstName = codeBox.Text;
        Data.Level = ValueConverter.ToInt32(quantityBox.Text, 0);
        Data.LastName = unitBox.Text;
        Data.Email = totalBox.Text;
        Data.Phone = notesBox.Text;
        Data.IsBlocked = isBlockedCheckBox.Checked;
        Data.Notes = pathBox.Text;
        Data.Weight = sourceCombo.GetSelectedKey();
        // FID is 0 both for new records and for add-flag copies, so both get a fresh id.
        if (FID == 0L)
        {
            Data.Id = Contact.NextId();
            Data.Save();
        }
        else
        {
            Data.Update();
        }
        // Recalculation runs after the record is written, so it sees the stored Weight. Each key
        // is used only when it is nonzero.
        if (sourceCombo.HasSelectionChanged())
        {
            if (sourceCombo.CurrentKey != 0L) ContractRecalculator.RecalculateByGroup(ref ExtControls.DBIO.MainConnection, sourceCombo.CurrentKey);
            if (Data.Weight != 0L) ContractRecalculator.RecalculateByGroup(ref ExtControls.DBIO.MainConnection, Data.Weight);
        }
        // Stamps the current time, formatted by a table string, into a setting after every
        // successful save.
        ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130290), DateTime.Now.ToString(StringTable.GetString(-1790130194)));
        // Set before Close so the caller sees OK; Cancel comes from the form's CancelButton.
        base.DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Disposes designer-owned components only on an explicit dispose, then defers to the base
    /// form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls and wires their events. The Load handler must call
    /// LoadSettings before FillControls, since FillControls depends on FID, FAdd and the bound
    /// combos. The registered shortcut runs SaveButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryEditDialog3));
        string fontName = StringTable.GetString(-1790406819);

        cancelButton = new Button();
        saveButton = new Button();
        codeCaptionLabel = new Label();
        codeBox = new ValidatedTextBox2(components);
        notesBox = new ValidatedTextBox2(components);
        notesCaptionLabel = new Label();
        categoryCombo = new SelectionComboBox(components);
        categoryCaptionLabel = new Label();
        unitBox = new ValidatedTextBox2(components);
        unitCaptionLabel = new Label();
        quantityCaptionLabel = new Label();
        quantityBox = new ValidatedTextBox2(components);
        totalCaptionLabel = new Label();
        totalBox = new ValidatedTextBox2(components);
        titleBox = new ValidatedTextBox2(components);
        titleCaptionLabel = new Label();
        isBlockedCheckBox = new CheckBox();
        pathCaptionLabel = new Label();
        pathBox = new ValidatedTextBox2(components);
        browsePathButton = new Button();
        tabControl = new TabControl();
        generalTabPage = new TabPage();
        sourceTabPage = new TabPage();
        sourceSearchGroup = new GroupBox();
        sourceSearchBox = new ValidatedTextBox2(components);
        sourceSearchLabel = new Label();
        rootOnlyCheckBox = new CheckBox();
        sourceCombo = new SelectionComboBox(components);
        applyNameButton = new Button();
        sourceDetailsGroup = new GroupBox();
        sourceCodeCaptionLabel = new Label();
        sourceTitleIcon = new PictureBox();
        sourceNameCaptionLabel = new Label();
        sourceCodeBox = new ValidatedTextBox2(components);
        sourceTotalBox = new ValidatedTextBox2(components);
        sourceNameIcon = new PictureBox();
        sourceUnitBox = new ValidatedTextBox2(components);
        sourceNameBox = new ValidatedTextBox2(components);
        sourceTotalCaptionLabel = new Label();
        sourceCodeIcon = new PictureBox();
        sourceUnitCaptionLabel = new Label();
        sourceUnitIcon = new PictureBox();
        generalPathIcon = new PictureBox();
        tabControl.SuspendLayout();
        generalTabPage.SuspendLayout();
        sourceTabPage.SuspendLayout();
        sourceSearchGroup.SuspendLayout();
        sourceDetailsGroup.SuspendLayout();
        ((ISupportInitialize)sourceTitleIcon).BeginInit();
        ((ISupportInitialize)sourceNameIcon).BeginInit();
        ((ISupportInitialize)sourceCodeIcon).BeginInit();
        ((ISupportInitialize)sourceUnitIcon).BeginInit();
        ((ISupportInitialize)generalPathIcon).BeginInit();
        SuspendLayout();

        // cancelButton
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Font = new Font(fontName, 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        cancelButton.Location = new Point(537, 368);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 19;
        cancelButton.Text = StringTable.GetString(-1790274611);

        // saveButton
        saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        saveButton.Font = new Font(fontName, 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        saveButton.Location = new Point(451, 368);
        saveButton.Name = StringTable.GetString(-1790274861);
        saveButton.Size = new Size(80, 25);
        saveButton.TabIndex = 18;
        saveButton.Text = StringTable.GetString(-1790275037);
        saveButton.Click += SaveButton_Click;

        // codeCaptionLabel
        codeCaptionLabel.AutoSize = true;
        codeCaptionLabel.Location = new Point(25, 64);
        codeCaptionLabel.Name = StringTable.GetString(-1790274876);
        codeCaptionLabel.Size = new Size(120, 15);
        codeCaptionLabel.TabIndex = 4;
        codeCaptionLabel.Text = StringTable.GetString(-1790129498);

        // codeBox
        codeBox.BackColor = Color.FromArgb(225, 240, 255);
        codeBox.SetInitialText(null);
        codeBox.SetForceHidden(false);
        codeBox.SetShowClearButton(true);
        codeBox.Location = new Point(6, 81);
        codeBox.Name = StringTable.GetString(-1790129515);
        codeBox.SetDataKey(string.Empty);
        codeBox.Size = new Size(141, 21);
        codeBox.TabIndex = 5;
        codeBox.TextChanged += CodeBox_TextChanged;

        // notesBox
        notesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        notesBox.SetInitialText(null);
        notesBox.SetForceHidden(false);
        notesBox.Location = new Point(6, 136);
        notesBox.Multiline = true;
        notesBox.Name = StringTable.GetString(-1790274833);
        notesBox.SetDataKey(string.Empty);
        notesBox.ScrollBars = ScrollBars.Vertical;
        notesBox.Size = new Size(604, 109);
        notesBox.TabIndex = 13;

        // notesCaptionLabel
        notesCaptionLabel.Font = new Font(fontName, 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        notesCaptionLabel.Location = new Point(6, 119);
        notesCaptionLabel.Name = StringTable.GetString(-1790304407);
        notesCaptionLabel.Size = new Size(96, 16);
        notesCaptionLabel.TabIndex = 12;
        notesCaptionLabel.Text = StringTable.GetString(-1790365255);

        // categoryCombo
        categoryCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        categoryCombo.BackColor = Color.FromArgb(225, 240, 255);
        categoryCombo.DrawMode = DrawMode.OwnerDrawFixed;
        categoryCombo.DropDownWidth = 494;
        categoryCombo.FlatStyle = FlatStyle.Flat;
        categoryCombo.SetRequiredFlag(true);
        categoryCombo.Location = new Point(116, 23);
        categoryCombo.Margin = new Padding(0);
        categoryCombo.MaxDropDownItems = 20;
        categoryCombo.Name = StringTable.GetString(-1790146919);
        categoryCombo.Size = new Size(494, 22);
        categoryCombo.TabIndex = 3;

        // categoryCaptionLabel
        categoryCaptionLabel.Location = new Point(113, 7);
        categoryCaptionLabel.Name = StringTable.GetString(-1790300814);
        categoryCaptionLabel.Size = new Size(86, 16);
        categoryCaptionLabel.TabIndex = 2;
        categoryCaptionLabel.Text = StringTable.GetString(-1790361936);

        // unitBox
        unitBox.BackColor = Color.White;
        unitBox.SetInitialText(null);
        unitBox.SetForceHidden(false);
        unitBox.Location = new Point(304, 81);
        unitBox.Name = StringTable.GetString(-1790129437);
        unitBox.SetDataKey(string.Empty);
        unitBox.Size = new Size(150, 21);
        unitBox.TabIndex = 9;
        unitBox.TextChanged += UnitBox_TextChanged;

        // unitCaptionLabel
        unitCaptionLabel.Location = new Point(304, 64);
        unitCaptionLabel.Name = StringTable.GetString(-1790408532);
        unitCaptionLabel.Size = new Size(125, 16);
        unitCaptionLabel.TabIndex = 8;
        unitCaptionLabel.Text = StringTable.GetString(-1790129413);

        // quantityCaptionLabel
        quantityCaptionLabel.Location = new Point(153, 64);
        quantityCaptionLabel.Name = StringTable.GetString(-1790274941);
        quantityCaptionLabel.Size = new Size(136, 16);
        quantityCaptionLabel.TabIndex = 6;
        quantityCaptionLabel.Text = StringTable.GetString(-1790362084);

        // quantityBox
        quantityBox.BackColor = Color.White;
        quantityBox.SetDataType(ValidatedTextBox2.InputKind.Integer);
        quantityBox.SetInitialText(null);
        quantityBox.SetForceHidden(false);
        quantityBox.Location = new Point(153, 81);
        quantityBox.Name = StringTable.GetString(-1790129457);
        quantityBox.SetDataKey(string.Empty);
        quantityBox.Size = new Size(136, 21);
        quantityBox.TabIndex = 7;
        quantityBox.TextChanged += CodeBox_TextChanged;

        // totalCaptionLabel
        totalCaptionLabel.Location = new Point(460, 64);
        totalCaptionLabel.Name = StringTable.GetString(-1790274729);
        totalCaptionLabel.Size = new Size(125, 16);
        totalCaptionLabel.TabIndex = 10;
        totalCaptionLabel.Text = StringTable.GetString(-1790129441);

        // totalBox
        totalBox.BackColor = Color.White;
        totalBox.SetInitialText(null);
        totalBox.SetForceHidden(false);
        totalBox.Location = new Point(460, 81);
        totalBox.Name = StringTable.GetString(-1790129613);
        totalBox.SetDataKey(string.Empty);
        totalBox.Size = new Size(150, 21);
        totalBox.TabIndex = 11;
        totalBox.TextChanged += UnitBox_TextChanged;

        // titleBox
        titleBox.AcceptsReturn = true;
        titleBox.BackColor = Color.White;
        titleBox.SetInitialText(null);
        titleBox.SetForceHidden(false);
        titleBox.Location = new Point(6, 24);
        titleBox.MaxLength = 50;
        titleBox.Name = StringTable.GetString(-1790138101);
        titleBox.SetDataKey(string.Empty);
        titleBox.Size = new Size(99, 21);
        titleBox.TabIndex = 1;
        titleBox.TextChanged += TitleFilterChanged;

        // titleCaptionLabel
        titleCaptionLabel.Location = new Point(6, 7);
        titleCaptionLabel.Name = StringTable.GetString(-1790300747);
        titleCaptionLabel.Size = new Size(74, 16);
        titleCaptionLabel.TabIndex = 0;
        titleCaptionLabel.Text = StringTable.GetString(-1790303731);

        // isBlockedCheckBox
        isBlockedCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        isBlockedCheckBox.AutoSize = true;
        isBlockedCheckBox.Location = new Point(6, 251);
        isBlockedCheckBox.Name = StringTable.GetString(-1790129653);
        isBlockedCheckBox.Size = new Size(141, 19);
        isBlockedCheckBox.TabIndex = 14;
        isBlockedCheckBox.Text = StringTable.GetString(-1790129567);
        isBlockedCheckBox.UseVisualStyleBackColor = true;

        // pathCaptionLabel
        pathCaptionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        pathCaptionLabel.Font = new Font(fontName, 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        pathCaptionLabel.Location = new Point(6, 277);
        pathCaptionLabel.Name = StringTable.GetString(-1790129592);
        pathCaptionLabel.Size = new Size(96, 16);
        pathCaptionLabel.TabIndex = 15;
        pathCaptionLabel.Text = StringTable.GetString(-1790274910);

        // pathBox
        pathBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        pathBox.SetInitialText(null);
        pathBox.SetForceHidden(false);
        pathBox.Location = new Point(6, 294);
        pathBox.Name = StringTable.GetString(-1790275030);
        pathBox.SetDataKey(string.Empty);
        pathBox.ScrollBars = ScrollBars.Vertical;
        pathBox.Size = new Size(574, 21);
        pathBox.TabIndex = 16;

        // browsePathButton
        browsePathButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        browsePathButton.Font = new Font(fontName, 9f, FontStyle.Bold, GraphicsUnit.Point, 204);
        browsePathButton.Location = new Point(586, 293);
        browsePathButton.Name = StringTable.GetString(-1790129572);
        browsePathButton.Size = new Size(24, 24);
        browsePathButton.TabIndex = 17;
        browsePathButton.Text = StringTable.GetString(-1790275002);
        browsePathButton.TextAlign = ContentAlignment.TopCenter;
        browsePathButton.UseVisualStyleBackColor = true;
        browsePathButton.Click += BrowsePathButton_Click;

        // tabControl
        tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        tabControl.Controls.Add(generalTabPage);
        tabControl.Controls.Add(sourceTabPage);
        tabControl.Location = new Point(3, 3);
        tabControl.Name = StringTable.GetString(-1790257604);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(624, 351);
        tabControl.TabIndex = 20;

        // generalTabPage
        generalTabPage.BackColor = SystemColors.Control;
        generalTabPage.Controls.Add(generalPathIcon);
        generalTabPage.Controls.Add(titleBox);
        generalTabPage.Controls.Add(browsePathButton);
        generalTabPage.Controls.Add(categoryCaptionLabel);
        generalTabPage.Controls.Add(pathBox);
        generalTabPage.Controls.Add(isBlockedCheckBox);
        generalTabPage.Controls.Add(pathCaptionLabel);
        generalTabPage.Controls.Add(categoryCombo);
        generalTabPage.Controls.Add(titleCaptionLabel);
        generalTabPage.Controls.Add(notesBox);
        generalTabPage.Controls.Add(codeBox);
        generalTabPage.Controls.Add(codeCaptionLabel);
        generalTabPage.Controls.Add(notesCaptionLabel);
        generalTabPage.Controls.Add(quantityBox);
        generalTabPage.Controls.Add(quantityCaptionLabel);
        generalTabPage.Controls.Add(unitBox);
        generalTabPage.Controls.Add(totalBox);
        generalTabPage.Controls.Add(totalCaptionLabel);
        generalTabPage.Controls.Add(unitCaptionLabel);
        generalTabPage.Location = new Point(4, 24);
        generalTabPage.Name = StringTable.GetString(-1790126675);
        generalTabPage.Padding = new Padding(3);
        generalTabPage.Size = new Size(616, 323);
        generalTabPage.TabIndex = 0;
        generalTabPage.Text = StringTable.GetString(-1790392000);

        // sourceTabPage
        sourceTabPage.BackColor = SystemColors.Control;
        sourceTabPage.Controls.Add(sourceSearchGroup);
        sourceTabPage.Controls.Add(sourceDetailsGroup);
        sourceTabPage.Location = new Point(4, 24);
        sourceTabPage.Name = StringTable.GetString(-1790126720);
        sourceTabPage.Padding = new Padding(3);
        sourceTabPage.Size = new Size(616, 323);
        sourceTabPage.TabIndex = 1;
        sourceTabPage.Text = StringTable.GetString(-1790126703);

        // sourceSearchGroup
        sourceSearchGroup.Controls.Add(sourceSearchBox);
        sourceSearchGroup.Controls.Add(sourceSearchLabel);
        sourceSearchGroup.Controls.Add(rootOnlyCheckBox);
        sourceSearchGroup.Controls.Add(sourceCombo);
        sourceSearchGroup.Controls.Add(applyNameButton);
        sourceSearchGroup.Location = new Point(6, 6);
        sourceSearchGroup.Name = StringTable.GetString(-1790234324);
        sourceSearchGroup.Size = new Size(604, 104);
        sourceSearchGroup.TabIndex = 60;
        sourceSearchGroup.TabStop = false;
        sourceSearchGroup.Text = StringTable.GetString(-1790117428);

        // sourceSearchBox
        sourceSearchBox.AcceptsReturn = true;
        sourceSearchBox.BackColor = Color.White;
        sourceSearchBox.SetInitialText(null);
        sourceSearchBox.SetForceHidden(false);
        sourceSearchBox.Location = new Point(8, 40);
        sourceSearchBox.MaxLength = 50;
        sourceSearchBox.Name = StringTable.GetString(-1790126608);
        sourceSearchBox.SetDataKey(string.Empty);
        sourceSearchBox.Size = new Size(144, 21);
        sourceSearchBox.TabIndex = 5;
        sourceSearchBox.TextChanged += SourceFilterChanged;

        // sourceSearchLabel
        sourceSearchLabel.Location = new Point(8, 23);
        sourceSearchLabel.Name = StringTable.GetString(-1790126650);
        sourceSearchLabel.Size = new Size(74, 16);
        sourceSearchLabel.TabIndex = 4;
        sourceSearchLabel.Text = StringTable.GetString(-1790303731);

        // rootOnlyCheckBox
        rootOnlyCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        rootOnlyCheckBox.AutoSize = true;
        rootOnlyCheckBox.Location = new Point(420, 49);
        rootOnlyCheckBox.Name = StringTable.GetString(-1790126635);
        rootOnlyCheckBox.Size = new Size(176, 19);
        rootOnlyCheckBox.TabIndex = 8;
        rootOnlyCheckBox.Text = StringTable.GetString(-1790126794);
        rootOnlyCheckBox.UseVisualStyleBackColor = true;
        rootOnlyCheckBox.CheckedChanged += SourceFilterChanged;

        // sourceCombo
        sourceCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        sourceCombo.BackColor = Color.White;
        sourceCombo.DrawMode = DrawMode.OwnerDrawFixed;
        sourceCombo.DropDownWidth = 588;
        sourceCombo.FlatStyle = FlatStyle.Flat;
        sourceCombo.Location = new Point(8, 71);
        sourceCombo.Margin = new Padding(0);
        sourceCombo.MaxDropDownItems = 20;
        sourceCombo.Name = StringTable.GetString(-1790310269);
        sourceCombo.Size = new Size(588, 22);
        sourceCombo.TabIndex = 7;
        sourceCombo.SelectedIndexChanged += (sender, e) => ShowSourceDetails();

        // applyNameButton
        applyNameButton.Font = new Font(fontName, 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        applyNameButton.Location = new Point(158, 38);
        applyNameButton.Name = StringTable.GetString(-1790126739);
        applyNameButton.Size = new Size(139, 25);
        applyNameButton.TabIndex = 19;
        applyNameButton.Text = StringTable.GetString(-1790126722);
        applyNameButton.Click += ApplyNameButton_Click;

        // sourceDetailsGroup
        sourceDetailsGroup.Controls.Add(sourceUnitIcon);
        sourceDetailsGroup.Controls.Add(sourceCodeCaptionLabel);
        sourceDetailsGroup.Controls.Add(sourceTitleIcon);
        sourceDetailsGroup.Controls.Add(sourceNameCaptionLabel);
        sourceDetailsGroup.Controls.Add(sourceCodeBox);
        sourceDetailsGroup.Controls.Add(sourceTotalBox);
        sourceDetailsGroup.Controls.Add(sourceNameIcon);
        sourceDetailsGroup.Controls.Add(sourceUnitBox);
        sourceDetailsGroup.Controls.Add(sourceNameBox);
        sourceDetailsGroup.Controls.Add(sourceTotalCaptionLabel);
        sourceDetailsGroup.Controls.Add(sourceCodeIcon);
        sourceDetailsGroup.Controls.Add(sourceUnitCaptionLabel);
        sourceDetailsGroup.Location = new Point(6, 116);
        sourceDetailsGroup.Name = StringTable.GetString(-1790260881);
        sourceDetailsGroup.Size = new Size(604, 126);
        sourceDetailsGroup.TabIndex = 59;
        sourceDetailsGroup.TabStop = false;
        sourceDetailsGroup.Text = StringTable.GetString(-1790126931);

        // sourceCodeCaptionLabel
        sourceCodeCaptionLabel.AutoSize = true;
        sourceCodeCaptionLabel.Enabled = false;
        sourceCodeCaptionLabel.Location = new Point(26, 26);
        sourceCodeCaptionLabel.Name = StringTable.GetString(-1790126854);
        sourceCodeCaptionLabel.Size = new Size(76, 15);
        sourceCodeCaptionLabel.TabIndex = 4;
        sourceCodeCaptionLabel.Text = StringTable.GetString(-1790376276);

        // sourceTitleIcon
        sourceTitleIcon.Image = LocalizedResources.GetBitmap197();
        sourceTitleIcon.Location = new Point(307, 26);
        sourceTitleIcon.Name = StringTable.GetString(-1790305627);
        sourceTitleIcon.Size = new Size(16, 16);
        sourceTitleIcon.TabIndex = 58;
        sourceTitleIcon.TabStop = false;

        // sourceNameCaptionLabel
        sourceNameCaptionLabel.AutoSize = true;
        sourceNameCaptionLabel.Enabled = false;
        sourceNameCaptionLabel.Location = new Point(26, 77);
        sourceNameCaptionLabel.Name = StringTable.GetString(-1790126902);
        sourceNameCaptionLabel.Size = new Size(42, 15);
        sourceNameCaptionLabel.TabIndex = 4;
        sourceNameCaptionLabel.Text = StringTable.GetString(-1790377674);

        // sourceCodeBox
        sourceCodeBox.AcceptsReturn = true;
        sourceCodeBox.BackColor = Color.White;
        sourceCodeBox.Enabled = false;
        sourceCodeBox.SetInitialText(null);
        sourceCodeBox.SetForceHidden(false);
        sourceCodeBox.Location = new Point(8, 43);
        sourceCodeBox.MaxLength = 50;
        sourceCodeBox.Name = StringTable.GetString(-1790127072);
        sourceCodeBox.SetDataKey(string.Empty);
        sourceCodeBox.Size = new Size(289, 21);
        sourceCodeBox.TabIndex = 5;

        // sourceTotalBox
        sourceTotalBox.AcceptsReturn = true;
        sourceTotalBox.BackColor = Color.White;
        sourceTotalBox.Enabled = false;
        sourceTotalBox.SetInitialText(null);
        sourceTotalBox.SetForceHidden(false);
        sourceTotalBox.Location = new Point(307, 94);
        sourceTotalBox.MaxLength = 50;
        sourceTotalBox.Name = StringTable.GetString(-1790127056);
        sourceTotalBox.SetDataKey(string.Empty);
        sourceTotalBox.Size = new Size(289, 21);
        sourceTotalBox.TabIndex = 5;

        // sourceNameIcon
        sourceNameIcon.Image = LocalizedResources.GetBitmap90();
        sourceNameIcon.Location = new Point(8, 77);
        sourceNameIcon.Name = StringTable.GetString(-1790300912);
        sourceNameIcon.Size = new Size(16, 16);
        sourceNameIcon.TabIndex = 57;
        sourceNameIcon.TabStop = false;

        // sourceUnitBox
        sourceUnitBox.AcceptsReturn = true;
        sourceUnitBox.BackColor = Color.White;
        sourceUnitBox.Enabled = false;
        sourceUnitBox.SetInitialText(null);
        sourceUnitBox.SetForceHidden(false);
        sourceUnitBox.Location = new Point(307, 43);
        sourceUnitBox.MaxLength = 50;
        sourceUnitBox.Name = StringTable.GetString(-1790305561);
        sourceUnitBox.SetDataKey(string.Empty);
        sourceUnitBox.Size = new Size(289, 21);
        sourceUnitBox.TabIndex = 5;

        // sourceNameBox
        sourceNameBox.AcceptsReturn = true;
        sourceNameBox.BackColor = Color.White;
        sourceNameBox.Enabled = false;
        sourceNameBox.SetInitialText(null);
        sourceNameBox.SetForceHidden(false);
        sourceNameBox.Location = new Point(8, 94);
        sourceNameBox.MaxLength = 50;
        sourceNameBox.Name = StringTable.GetString(-1790127095);
        sourceNameBox.SetDataKey(string.Empty);
        sourceNameBox.Size = new Size(289, 21);
        sourceNameBox.TabIndex = 5;

        // sourceTotalCaptionLabel
        sourceTotalCaptionLabel.AutoSize = true;
        sourceTotalCaptionLabel.Enabled = false;
        sourceTotalCaptionLabel.Location = new Point(325, 76);
        sourceTotalCaptionLabel.Name = StringTable.GetString(-1790127073);
        sourceTotalCaptionLabel.Size = new Size(92, 15);
        sourceTotalCaptionLabel.TabIndex = 4;
        sourceTotalCaptionLabel.Text = StringTable.GetString(-1790117205);

        // sourceCodeIcon
        sourceCodeIcon.Image = LocalizedResources.GetBitmap76();
        sourceCodeIcon.Location = new Point(8, 26);
        sourceCodeIcon.Name = StringTable.GetString(-1790304306);
        sourceCodeIcon.Size = new Size(16, 16);
        sourceCodeIcon.TabIndex = 56;
        sourceCodeIcon.TabStop = false;

        // sourceUnitCaptionLabel
        sourceUnitCaptionLabel.AutoSize = true;
        sourceUnitCaptionLabel.Enabled = false;
        sourceUnitCaptionLabel.Location = new Point(325, 26);
        sourceUnitCaptionLabel.Name = StringTable.GetString(-1790126988);
        sourceUnitCaptionLabel.Size = new Size(153, 15);
        sourceUnitCaptionLabel.TabIndex = 4;
        sourceUnitCaptionLabel.Text = StringTable.GetString(-1790120921);

        // sourceUnitIcon
        sourceUnitIcon.Image = LocalizedResources.GetBitmap124();
        sourceUnitIcon.Location = new Point(307, 77);
        sourceUnitIcon.Name = StringTable.GetString(-1790120443);
        sourceUnitIcon.Size = new Size(16, 16);
        sourceUnitIcon.TabIndex = 59;
        sourceUnitIcon.TabStop = false;

        // generalPathIcon
        generalPathIcon.Image = LocalizedResources.GetBitmap124();
        generalPathIcon.Location = new Point(6, 64);
        generalPathIcon.Name = StringTable.GetString(-1790120717);
        generalPathIcon.Size = new Size(16, 16);
        generalPathIcon.TabIndex = 60;
        generalPathIcon.TabStop = false;

        // EntryEditDialog3
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(629, 405);
        Controls.Add(tabControl);
        Controls.Add(cancelButton);
        Controls.Add(saveButton);
        Font = new Font(fontName, 9f);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new Size(1000, 546);
        MinimizeBox = false;
        Name = StringTable.GetString(-1790127033);
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790126175);
        Load += (sender, e) =>
        {
            Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
            LoadSettings();
            FillControls();
        };
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveButton_Click));
        tabControl.ResumeLayout(false);
        generalTabPage.ResumeLayout(false);
        generalTabPage.PerformLayout();
        sourceTabPage.ResumeLayout(false);
        sourceSearchGroup.ResumeLayout(false);
        sourceSearchGroup.PerformLayout();
        sourceDetailsGroup.ResumeLayout(false);
        sourceDetailsGroup.PerformLayout();
        ((ISupportInitialize)sourceTitleIcon).EndInit();
        ((ISupportInitialize)sourceNameIcon).EndInit();
        ((ISupportInitialize)sourceCodeIcon).EndInit();
        ((ISupportInitialize)sourceUnitIcon).EndInit();
        ((ISupportInitialize)generalPathIcon).EndInit();
        ResumeLayout(false);
    }
}
