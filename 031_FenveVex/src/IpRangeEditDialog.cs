/*
 * Edits an IP address range record that belongs to a branch. Load runs LoadSettings, which binds
 * the filtered branch combo and reads recordId and copyMode, and then FillControls. FillControls
 * fills the controls from settings for a new record, or from the loaded record otherwise. While a
 * new start address is being typed, its text is mirrored into the end box. SaveAndClose validates
 * the controls and the name, then rejects any overlap with existing ranges. It stores the bounds
 * in ascending order with their address count and appends the saved id to assignments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ExtControls;

/// <summary>
/// Диалог диапазона IP-адресов.
/// </summary>
public sealed class IpRangeEditDialog : PersistentForm
{
    public PropertyBag settings = new PropertyBag();
    /// <summary>
    /// Each successful save appends one item holding the record id and 148; the branch editor also
    /// receives this array by reference.
    /// </summary>
    public AssignmentItem[] assignments = new AssignmentItem[0];

    private long recordId;
    private bool copyMode;
    /// <summary>
    /// Set once in LoadSettings and used by both name checks.
    /// </summary>
    private string tableName;
    /// <summary>
    /// True only for a new record; the first key press in the end box clears it, and from then on
    /// the start box no longer overwrites the end box.
    /// </summary>
    private bool autoFillEnd;
    private DataRecord record = new DataRecord();

    private ValidatedTextBox2 descriptionBox;
    internal System.Windows.Forms.Label notesLabel;
    private ValidatedTextBox2 nameBox;
    internal System.Windows.Forms.Button okButton;
    internal System.Windows.Forms.Button cancelButton;
    internal System.Windows.Forms.PictureBox infoIcon;
    internal SelectionComboBox branchCombo;
    internal System.Windows.Forms.CheckBox subdivisionCheck;
    internal System.Windows.Forms.Button browseBranchButton;
    /// <summary>
    /// Their text is stored as typed, in Notes and Reference, after SaveAndClose orders the two
    /// bounds.
    /// </summary>
    private ValidatedTextBox2 rangeStartBox, rangeEndBox;

    /// <summary>
    /// RefreshBranches returns early until LoadSettings sets this, after the combo is bound.
    /// </summary>
    private bool initialized = false;
    private System.ComponentModel.IContainer components = null;
    public IpRangeEditDialog()
    {
        InitializeComponent();
        AttachState(ref DBIO.MainConnection,
                    AppSettings2.AppContext.SessionId);
    }

    /// <summary>
    /// The order matters because FillControls calls RefreshBranches, which needs the combo binding
    /// and the initialized flag from LoadSettings.
    /// </summary>
    private void IpRangeEditDialog_Load(object e, EventArgs f)
    {
        this.Location = ControlHelpers.GetFormPosition(this, MousePosition);
        LoadSettings();
        FillControls();
    }
    private void LoadSettings()
    {
        // The branch query passes through FilterBuilder with the application context before it is
        // bound.
        string query = StringTable.GetString(-1790065375);
        query =
            FilterBuilder.ApplyFilter(query, StringTable.GetString(-1790256520),
                        string.Empty,
                        AppSettings2.AppContext);
        branchCombo.Bind(ref DBIO.MainConnection, query,
              false, true, true,
              StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

        recordId = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790397433)), 0L);
        copyMode = ValueConverter.ToBool(settings.Get(StringTable.GetString(-1790379545)));

        tableName = StringTable.GetString(-1790379731);

        // Название окна
        this.Text = (recordId != 0 && !copyMode) ? StringTable.GetString(-1790065385) :
                                                   StringTable.GetString(-1790065326);

        autoFillEnd = recordId == 0;

        // With IsOpen(148L) false the OK button is disabled, and SaveAndClose repeats the check
        // for the shortcut path.
        if (!MovementReports.IsOpen(148L)) okButton.Enabled = false;

        initialized = true;
    }

    private void FillControls()
    {
        // For a new record the subdivision box is still checked from the designer, so the branch
        // list loads with the subdivision filter.
        if (recordId == 0)
        {
            RefreshBranches(this, new EventArgs());
            nameBox.ResetValue(ValueConverter.ToStringOrEmpty(
                    settings.Get(StringTable.GetString(-1790399734))));
            descriptionBox.ResetValue(ValueConverter.ToStringOrEmpty(
                    settings.Get(StringTable.GetString(-1790397200))));
        }
        else
        {
            record.LoadById(recordId);

            // создать копию, чтобы при сохранении добавлялась запись, а не
            // изменяла та, что передана для чтения
            if (copyMode)
                recordId = 0;

            // When exactly one row matches the record's group, unchecking the box fires
            // CheckedChanged, which reloads the list with an empty filter; otherwise the filtered
            // list is reloaded directly.
            if (DBIO.CountRecords(
                    ref DBIO.MainConnection,
                     StringTable.GetString(-1790379530),
                     StringTable.GetString(-1790407800) +
                         record.GroupId.ToString() +
                         StringTable.GetString(-1790256566),
                     true) == 1L)
                subdivisionCheck.Checked = false;
            else RefreshBranches(this, new EventArgs());

            nameBox.ResetValue(record.Title);
            descriptionBox.ResetValue(record.Description);

            // Notes holds the lower bound and Reference the upper, matching how SaveAndClose
            // stores them.
            rangeStartBox.ResetValue(record.Notes);
            rangeEndBox.ResetValue(record.Reference);

            // The branch is selected only after the list has been reloaded above.
            branchCombo.SetCurrentKey(record.GroupId);
        }
    }

    /// <summary>
    /// A checked subdivision box builds a provider-specific filter through SelectByFormat; an
    /// unchecked box leaves the filter empty.
    /// </summary>
    private void RefreshBranches(object e, EventArgs f)
    {
        if (!initialized) return;

        string filter = string.Empty;

        if (subdivisionCheck.Checked)
        {
            //Составить список филиалов
            filter = TemplateText.SelectByFormat(
                DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), 
                    StringTable.GetString(-1790122433));
        }
        branchCombo.DroppedDown = false;
        branchCombo.LoadItems(filter, true, StringTable.GetString(-1790399734));

        if (branchCombo.Items.Count > 0 && e is ValidatedTextBox2) ((ValidatedTextBox2)e).Cursor =
            System.Windows.Forms.Cursors.Default;
    }

    private void SaveAndClose(object e, EventArgs f)
    {
        if (!MovementReports.IsOpen(148L) || !okButton.Enabled) return;

        // Проверить содержимое параметров
        if (!ControlHelpers.AllValid(this.Controls)) return;
        // The uniqueness check with a message runs only when the name differs from the value it
        // was reset to.
        if (nameBox.HasChanged() &&
            !DBIO.ValidateTextInputWithPrompt(nameBox, tableName, StringTable.GetString(-1790399734),
                               recordId, StringTable.GetString(-1790065531),
                               StringTable.GetString(-1790065630), false, ValidationMode.ShowMessage)) return;

        // получение формируемых значений диапазонов
        long rangeStart = ValueConverter.IpToUInt32(rangeStartBox.Text);
        // Both addresses become numbers held in long, so the comparisons and the count below use
        // ordinary integer arithmetic.
        long rangeEnd = ValueConverter.IpToUInt32(rangeEndBox.Text);

        // разрешение пересечения диапазона IP адресов на глубину "всего
        // существующего"
        PropertyBag[] rows = DBIO.ReadRecords(ref DBIO.MainConnection,
                string.Format(
                    StringTable.GetString(-1790065610), recordId), 
                true, true);
        long rangeFrom, rangeTo;
        foreach (PropertyBag row in rows)
        {
            rangeFrom =
                ValueConverter.IpToUInt32(ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322932))));
            // A row whose start or end converts to 0 is skipped and never counts as a conflict.
            if (rangeFrom == 0) continue;

            rangeTo =
                ValueConverter.IpToUInt32(ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322877))));
            if (rangeTo == 0) continue;

            // The first two tests catch either new endpoint inside an existing range; the third
            // catches a new range that covers the existing one in either order. For example,
            // existing 10–20 and new 30–5: neither endpoint is inside, but min 5 ≤ 10 and max 30 ≥
            // 20, so the range is rejected.
            if ((rangeStart >= rangeFrom && rangeStart <= rangeTo) ||
                   (rangeEnd >= rangeFrom &&
                        rangeEnd <= rangeTo) ||
                   (Math.Min(rangeStart, rangeEnd) <= rangeFrom &&
                        Math.Max(rangeStart, rangeEnd) >= rangeTo))
            {
                // The message names the conflicting row, and the return leaves the dialog open.
                MessageService.ShowInformation(
                    StringTable.GetString(-1790065590) +
                    ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734))) +
                    StringTable.GetString(-1790366228));
                return;
            }
        }

        // A reversed entry is stored with its bounds swapped, so Notes always holds the lower
        // address.
        bool диапазон_обратный = rangeEnd < rangeStart;

        // Проверки пройдены. Обновляем данные.
        record.Title = nameBox.Text;
        record.SortOrder = 0;
        record.GroupId = branchCombo.GetSelectedKey();
        record.IsActive = false;
        record.Notes = диапазон_обратный ? rangeEndBox.Text :
                                           rangeStartBox.Text;
        record.Reference = диапазон_обратный ? rangeStartBox.Text :
                                               rangeEndBox.Text;
        record.ParentId = 0;
        record.StatusCode = 0;
        // The count is inclusive in either order. For example, 10 to 1 gives 10 − 1 + 1 = 10
        // addresses, the same as 1 to 10.
        record.TypeId = диапазон_обратный
                        ? rangeStart - rangeEnd + 1
                          : rangeEnd - rangeStart + 1;
        record.Description = descriptionBox.Text;

        // создать или обновить запись
        if (recordId == 0)
        {
            // Both the insert and the update are followed by appending the record id to
            // assignments.
            record.RecordId = DataRecord.GetNewId();
            record.SaveRecord(true, true);
        }
        else record.UpdateRecord(true, true);

        // занести в список добавленных
        ArrayUtils.Append(ref assignments, new AssignmentItem()
                       {
                            dnm = record.RecordId,
                            dnn = 148,
                       }, false);

        // Закрываем окно.
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Обработчик события "Изменилось значение текущего текстового поля".
    /// </summary>
    /// <param name="e">Отправитель сигнала.</param>
    /// <param name="f">EventArgs.</param>
    private void NameBox_TextChanged(object e, EventArgs f)
    {
        // Runs the same uniqueness check as SaveAndClose on every text change, with
        // ValidationMode.Silent instead of ShowMessage.
        DBIO.ValidateTextInputWithPrompt(nameBox, tableName, StringTable.GetString(-1790399734),
                           recordId, StringTable.GetString(-1790065531),
                           StringTable.GetString(-1790065630), false, ValidationMode.Silent);
    }

    /// <summary>
    /// Обработчик события на вход в контрол конца диапазона
    /// </summary>
    /// <param name="e">Отправитель сигнала.</param>
    /// <param name="f">EventArgs.</param>
    private void RangeEndBox_Enter(object e, EventArgs f)
    {
        // Puts the caret after any text already in the box, such as the part copied from the start
        // box.
        rangeEndBox.SelectionStart = rangeEndBox.Text.Length;
    }

    /// <summary>
    /// Освобождает ресурсы, занятые формой.
    /// </summary>
    /// <param name="e">Если значение true, освобождаются управляемые ресурсы;
    /// в противном случае - false.</param>
    protected override void Dispose(bool e)
    {
        if (e && components != null) {components.Dispose();}
        base.Dispose(e);
    }
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpRangeEditDialog));
        this.cancelButton = new System.Windows.Forms.Button();
        this.rangeEndBox = new ValidatedTextBox2(this.components);
        this.rangeStartBox = new ValidatedTextBox2(this.components);
        this.browseBranchButton = new System.Windows.Forms.Button();
        this.subdivisionCheck = new System.Windows.Forms.CheckBox();
        this.branchCombo = new SelectionComboBox(this.components);
        this.infoIcon = new System.Windows.Forms.PictureBox();
        this.descriptionBox = new ValidatedTextBox2(this.components);
        this.notesLabel = new System.Windows.Forms.Label();
        this.nameBox = new ValidatedTextBox2(this.components);
        this.okButton = new System.Windows.Forms.Button();
        System.Windows.Forms.Label toAddressLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label fromAddressLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label titleLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();

        ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).BeginInit();
        this.SuspendLayout();
        // 
        // toAddressLabel
        // 
        toAddressLabel.Location = new System.Drawing.Point(164, 119);
        toAddressLabel.Name = StringTable.GetString(-1790259615);
        toAddressLabel.Size = new System.Drawing.Size(128, 16);
        toAddressLabel.TabIndex = 8;
        toAddressLabel.Text = StringTable.GetString(-1790051717);
        // 
        // fromAddressLabel
        // 
        fromAddressLabel.Location = new System.Drawing.Point(8, 119);
        fromAddressLabel.Name = StringTable.GetString(-1790233645);
        fromAddressLabel.Size = new System.Drawing.Size(128, 16);
        fromAddressLabel.TabIndex = 6;
        fromAddressLabel.Text = StringTable.GetString(-1790168047);
        // 
        // titleLabel
        // 
        titleLabel.AutoSize = true;
        titleLabel.Location = new System.Drawing.Point(27, 8);
        titleLabel.Name = StringTable.GetString(-1790257507);
        titleLabel.Size = new System.Drawing.Size(51, 15);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.GetString(-1790364587);
        // 
        // nameLabel
        // 
        nameLabel.Location = new System.Drawing.Point(8, 63);
        nameLabel.Name = StringTable.GetString(-1790300747);
        nameLabel.Size = new System.Drawing.Size(128, 16);
        nameLabel.TabIndex = 4;
        nameLabel.Text = StringTable.GetString(-1790368182);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(229, 272);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new System.Drawing.Size(80, 25);
        this.cancelButton.TabIndex = 13;
        this.cancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // rangeEndBox
        // 
        this.rangeEndBox.AcceptsReturn = true;
        this.rangeEndBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
        this.rangeEndBox.SetDataType(ValidatedTextBox2.InputKind.IpAddress);
        this.rangeEndBox.SetInitialText(null);
        this.rangeEndBox.SetForceHidden(false);
        this.rangeEndBox.SetRequired(true);
        this.rangeEndBox.Location = new System.Drawing.Point(164, 137);
        this.rangeEndBox.MaxLength = 100;
        this.rangeEndBox.Name = StringTable.GetString(-1790065260);
        this.rangeEndBox.SetDataKey(StringTable.GetString(-1790399734));
        this.rangeEndBox.Size = new System.Drawing.Size(145, 21);
        this.rangeEndBox.TabIndex = 9;
        this.rangeEndBox.Enter += new System.EventHandler(this.RangeEndBox_Enter);
        this.rangeEndBox.KeyDown += new System.Windows.Forms.KeyEventHandler((object e, System.Windows.Forms.KeyEventArgs f) =>
        {
            if (autoFillEnd) autoFillEnd = false;
        });
        // 
        // rangeStartBox
        // 
        this.rangeStartBox.AcceptsReturn = true;
        this.rangeStartBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
        this.rangeStartBox.SetDataType(ValidatedTextBox2.InputKind.IpAddress);
        this.rangeStartBox.SetInitialText(null);
        this.rangeStartBox.SetForceHidden(false);
        this.rangeStartBox.SetRequired(true);
        this.rangeStartBox.Location = new System.Drawing.Point(8, 137);
        this.rangeStartBox.MaxLength = 100;
        this.rangeStartBox.Name = StringTable.GetString(-1790065180);
        this.rangeStartBox.SetDataKey(StringTable.GetString(-1790399734));
        this.rangeStartBox.Size = new System.Drawing.Size(145, 21);
        this.rangeStartBox.TabIndex = 7;
        this.rangeStartBox.TextChanged += new System.EventHandler((object e, EventArgs f) =>
        {
            if (!autoFillEnd) return;
            string[] octets = rangeStartBox.Text.Split(new char[] { '.' });
            if (octets.Length > 3 && octets[3].Length > 0) return;
            rangeEndBox.Text = rangeStartBox.Text;
        });
        // 
        // browseBranchButton
        // 
        this.browseBranchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.browseBranchButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.browseBranchButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap133()));
        this.browseBranchButton.Location = new System.Drawing.Point(285, 24);
        this.browseBranchButton.Name = StringTable.GetString(-1790064675);
        this.browseBranchButton.Size = new System.Drawing.Size(24, 24);
        this.browseBranchButton.TabIndex = 3;
        this.browseBranchButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.browseBranchButton.UseVisualStyleBackColor = true;
        this.browseBranchButton.Click += new System.EventHandler((object e, EventArgs f) =>
        {
            EntityEditor.EditEntityWithItems(EntityEditor.EntityKind.Филиал, ref branchCombo, ref assignments);
        });
        // 
        // subdivisionCheck
        // 
        this.subdivisionCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.subdivisionCheck.AutoSize = true;
        this.subdivisionCheck.Checked = true;
        this.subdivisionCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.subdivisionCheck.Location = new System.Drawing.Point(120, 7);
        this.subdivisionCheck.Name = StringTable.GetString(-1790064845);
        this.subdivisionCheck.Size = new System.Drawing.Size(162, 19);
        this.subdivisionCheck.TabIndex = 2;
        this.subdivisionCheck.Text = StringTable.GetString(-1790301005);
        this.subdivisionCheck.CheckedChanged += new System.EventHandler(this.RefreshBranches);
        // 
        // branchCombo
        // 
        this.branchCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.branchCombo.BackColor = System.Drawing.Color.White;
        this.branchCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.branchCombo.DropDownWidth = 269;
        this.branchCombo.FormattingEnabled = true;
        this.branchCombo.Location = new System.Drawing.Point(8, 26);
        this.branchCombo.Margin = new System.Windows.Forms.Padding(0);
        this.branchCombo.MaxDropDownItems = 20;
        this.branchCombo.Name = StringTable.GetString(-1790064880);
        this.branchCombo.Size = new System.Drawing.Size(269, 22);
        this.branchCombo.TabIndex = 1;
        // 
        // infoIcon
        // 
        this.infoIcon.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap30()));
        this.infoIcon.Location = new System.Drawing.Point(8, 8);
        this.infoIcon.Name = StringTable.GetString(-1790257621);
        this.infoIcon.Size = new System.Drawing.Size(16, 16);
        this.infoIcon.TabIndex = 64;
        this.infoIcon.TabStop = false;
        // 
        // descriptionBox
        // 
        this.descriptionBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.descriptionBox.SetInitialText(null);
        this.descriptionBox.SetForceHidden(false);
        this.descriptionBox.Location = new System.Drawing.Point(8, 189);
        this.descriptionBox.MaxLength = 1000;
        this.descriptionBox.Multiline = true;
        this.descriptionBox.Name = StringTable.GetString(-1790274833);
        this.descriptionBox.SetDataKey(StringTable.GetString(-1790397200));
        this.descriptionBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.descriptionBox.Size = new System.Drawing.Size(301, 77);
        this.descriptionBox.TabIndex = 11;
        // 
        // notesLabel
        // 
        this.notesLabel.Location = new System.Drawing.Point(8, 173);
        this.notesLabel.Name = StringTable.GetString(-1790259502);
        this.notesLabel.Size = new System.Drawing.Size(128, 16);
        this.notesLabel.TabIndex = 10;
        this.notesLabel.Text = StringTable.GetString(-1790365255);
        // 
        // nameBox
        // 
        this.nameBox.AcceptsReturn = true;
        this.nameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.nameBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
        this.nameBox.SetInitialText(null);
        this.nameBox.SetForceHidden(false);
        this.nameBox.SetRequired(true);
        this.nameBox.Location = new System.Drawing.Point(8, 81);
        this.nameBox.MaxLength = 100;
        this.nameBox.Name = StringTable.GetString(-1790259540);
        this.nameBox.SetDataKey(StringTable.GetString(-1790399734));
        this.nameBox.Size = new System.Drawing.Size(301, 21);
        this.nameBox.TabIndex = 5;
        this.nameBox.TextChanged += new System.EventHandler(this.NameBox_TextChanged);
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Location = new System.Drawing.Point(143, 272);
        this.okButton.Name = StringTable.GetString(-1790274861);
        this.okButton.Size = new System.Drawing.Size(80, 25);
        this.okButton.TabIndex = 12;
        this.okButton.Text = StringTable.GetString(-1790275037);
        this.okButton.Click += new System.EventHandler(this.SaveAndClose);
        // 
        // IpRangeEditDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(318, 304);
        this.Controls.Add(this.rangeEndBox);
        this.Controls.Add(this.rangeStartBox);
        this.Controls.Add(toAddressLabel);
        this.Controls.Add(fromAddressLabel);
        this.Controls.Add(this.browseBranchButton);
        this.Controls.Add(this.subdivisionCheck);
        this.Controls.Add(this.branchCombo);
        this.Controls.Add(titleLabel);
        this.Controls.Add(this.infoIcon);
        this.Controls.Add(this.descriptionBox);
        this.Controls.Add(this.notesLabel);
        this.Controls.Add(nameLabel);
        this.Controls.Add(this.nameBox);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(500, 400);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(330, 343);
        this.Name = StringTable.GetString(-1790064796);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790064796);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveAndClose));
        this.Load += new System.EventHandler(this.IpRangeEditDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
