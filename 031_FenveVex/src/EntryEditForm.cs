/*
 * A dialog that creates, edits or copies one ChangeRecord. The caller fills Preferences with the
 * record id, a copy flag and a default Amount before showing it. On Load the dialog positions
 * itself, binds the category combo, then either clears the fields or loads the record. The
 * selected category drives which fields are enabled. OK validates, rejects a duplicate on insert,
 * saves, writes the current time to a setting and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class EntryEditForm : PersistentForm
{
    Button cancelButton;
    Button okButton;
    /// <summary>
    /// Keeps SearchBox_TextChanged and UpdateControlStates from running until SetInitialValues has
    /// bound the combo and read the parameters.
    /// </summary>
    bool isLoaded;
    public PropertyBag Preferences = new PropertyBag();
    /// <summary>
    /// Zero means the save inserts a new record.
    /// </summary>
    long editId;
    bool copyMode;
    ChangeRecord record = new ChangeRecord();
    System.ComponentModel.IContainer components = null;
    Label categoryLabel;
    ValidatedTextBox2 searchBox;
    private ContextMenuStrip ContextShowDataRange;
    private ToolStripMenuItem CMenuShainCDPP;
    private ToolStripMenuItem CMenuShainCDMM;
    private ToolStripMenuItem CMenuShainCDClear;
    SelectionComboBox categoryBox;
    Label nameLabel;
    ValidatedTextBox2 noteBox;
    Label searchLabel;
    ValidatedTextBox2 nameBox;
    private CheckBox CheckBoxSaiban;
    Button editNoteButton;

    public EntryEditForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    //フォームロード時
    private void Form_Load(object e_sender, System.EventArgs a)
    {

        Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
        SetInitialValues(); //コントロールに値の初期値セット
        InitializeControls(); //コントロール初期化

    }

    /// <summary>
    ///  コントロールに値のセット
    /// </summary>
    private void SetInitialValues()
    {
        //パラメータ取得
        editId = ValueConverter.ToInt64(Preferences.TryGet(StringTable.GetString(-1790394107)), 0L);
        copyMode = ValueConverter.ToBool(Preferences.Get(StringTable.GetString(-1790379545)));

        categoryBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790127663), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

        Text = (!((editId != 0L) && (!copyMode)) ? StringTable.GetString(-1790127961) : StringTable.GetString(-1790127858));

        // Set only after Bind, so selection changes raised while binding do not run
        // UpdateControlStates early. InitializeControls calls it explicitly at its end.
        isLoaded = true;
    }

    /// <summary>
    /// コントロールの初期化
    /// </summary>
    private void InitializeControls()
    {
        if (editId == 0L)
        {
            categoryBox.SetCurrentKey(1L);
            nameBox.ResetValue(string.Empty);
            noteBox.ResetValue(string.Empty);
            // For a new entry, Amount comes from Preferences and defaults to 0. It is used in the
            // duplicate check and the owner-kind test.
            record.Amount = ValueConverter.ToInt64(Preferences.TryGet(StringTable.GetString(-1790394710)), 0L);
        }
        else
        {
            record.Load(editId);
            categoryBox.SetCurrentKey(record.Limit); //区分
            nameBox.ResetValue(record.Code);
            noteBox.ResetValue(record.Description);

            CheckBoxSaiban.Enabled = record.Limit == 1L;
            // Checking the box raises CheckedChanged, which runs UpdateControlStates and enables
            // noteBox for category kind 1.
            CheckBoxSaiban.Checked = record.Description != string.Empty;

            // A copy loads the source values and then resets editId, so OK inserts a new record
            // and runs the duplicate check.
            if (copyMode)
                editId = 0L;
        }

        // okButton_Click repeats this test because the shortcut handler calls it directly.
        if (!MovementReports.IsOpen(125L)) okButton.Enabled = false;
        UpdateControlStates(this, new System.EventArgs());
    }

    /// <summary>
    /// キー入力より検索
    /// </summary>
    private void SearchBox_TextChanged(object e_sender, System.EventArgs e)
    {

        if (!isLoaded) return;
        string kuku = string.Empty;
        // Empty search text gives an empty filter, so the combo reloads without a filter. The
        // dropdown opens only when the change came from searchBox.
        if (searchBox.Text.Length > 0) kuku = TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0L);
        categoryBox.DroppedDown = false;
        categoryBox.LoadItems(kuku, false, StringTable.GetString(-1790399734));
        categoryBox.ShowDropDown(e_sender == (object)searchBox);

        if (categoryBox.Items.Count > 0 & (e_sender is ValidatedTextBox2)) ((ValidatedTextBox2)e_sender).Cursor = Cursors.Default;

    }

    private void UpdateControlStates(object e_sender, System.EventArgs e)
    {
        if (!isLoaded) return;
        Int64 key = categoryBox.GetSelectedKey();
        Int64 kind = DbRecord2.GetAmount(key);
        CheckBoxSaiban.Enabled = kind == 1L;
        noteBox.Enabled = ((kind == 1L) && CheckBoxSaiban.Checked);
        editNoteButton.Enabled = ((kind == 1L) && CheckBoxSaiban.Checked);
        Int64 ownerKind = DataRecord2.GetKindById(record.Amount);
        // Name editing is blocked for kind 6, or when both the category kind and the owner kind
        // are 3 and the key is 7 to 10, 18 or 20. For example, key 9 is blocked and key 11 is not.
        bool enabled = !((kind == 3L) && (ownerKind == 3L) && ((((key >= 7L) && (key <= 10L)) || (key == 18L)) || (key == 20L))) && (kind != 6L);
        nameBox.Enabled = enabled;
        nameBox.SetShowClearButton(enabled);
        nameLabel.Enabled = enabled;
    }

    /// <summary>
    ///  登録ボタン押下
    /// </summary>
    private void okButton_Click(object e_sender, System.EventArgs e)
    {

        if (!MovementReports.IsOpen(125L) || (!okButton.Enabled))
            return;

        //コンボボックス入力値チェック
        if (!categoryBox.ValidateSelection()) return;

        //NotNullチェック
        if (!nameBox.Validate())
            return;

        if (editId == 0L)
        {
            // Only on insert: any existing row with the same Amount and category key stops the
            // save with an error.
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409995), StringTable.GetString(-1790412142) + record.Amount.ToString() + StringTable.GetString(-1790127890) + categoryBox.GetSelectedKey().ToString(), false) > 0L) //存在チェック
            {
                MessageService.ShowError(StringTable.GetString(-1790127929));
                return;
            }
        }



        record.Limit = categoryBox.GetSelectedKey();
        record.Code = nameBox.Text;
        // The note is saved only when the checkbox is enabled and checked; otherwise an empty
        // string replaces any earlier note.
        record.Description = ((CheckBoxSaiban.Enabled && CheckBoxSaiban.Checked) ? noteBox.Text : string.Empty);

        //新規登録
        if (editId == 0L)
        {
            record.Id = ChangeRecord.MaxId();
            record.SaveRecord(true, true);
        }
        else
            record.SaveRecordAndCount(true, true);

        ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130290), System.DateTime.Now.ToString(StringTable.GetString(-1790130194))); //処理成功の場合更新日時を更新

        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();

    }

    private void editNoteButton_Click(object sender, EventArgs e)
    {
        // Cancel leaves noteBox unchanged. Any other result copies back the edited pattern.
        RegexTesterDialog dialog = new RegexTesterDialog();
        dialog.EnteredPattern = noteBox.Text;
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
        noteBox.Text = dialog.EnteredPattern;
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// デザイナサポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm));
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.nameLabel = new System.Windows.Forms.Label();
        this.ContextShowDataRange = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.CMenuShainCDPP = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuShainCDMM = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuShainCDClear = new System.Windows.Forms.ToolStripMenuItem();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.searchLabel = new System.Windows.Forms.Label();
        this.CheckBoxSaiban = new System.Windows.Forms.CheckBox();
        this.editNoteButton = new System.Windows.Forms.Button();
        this.categoryBox = new SelectionComboBox(this.components);
        this.searchBox = new ValidatedTextBox2(this.components);
        this.nameBox = new ValidatedTextBox2(this.components);
        this.noteBox = new ValidatedTextBox2(this.components);
        this.ContextShowDataRange.SuspendLayout();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.cancelButton.Location = new System.Drawing.Point(287, 184);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new System.Drawing.Size(80, 25);
        this.cancelButton.TabIndex = 10;
        this.cancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // okButton
        // 
        this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.okButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.okButton.Location = new System.Drawing.Point(201, 184);
        this.okButton.Name = StringTable.GetString(-1790274861);
        this.okButton.Size = new System.Drawing.Size(80, 25);
        this.okButton.TabIndex = 9;
        this.okButton.Text = StringTable.GetString(-1790275037);
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // nameLabel
        // 
        this.nameLabel.Location = new System.Drawing.Point(12, 64);
        this.nameLabel.Name = StringTable.GetString(-1790128108);
        this.nameLabel.Size = new System.Drawing.Size(235, 16);
        this.nameLabel.TabIndex = 4;
        this.nameLabel.Text = StringTable.GetString(-1790128027);
        // 
        // ContextShowDataRange
        // 
        this.ContextShowDataRange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.CMenuShainCDPP,
        this.CMenuShainCDMM,
        this.CMenuShainCDClear});
        this.ContextShowDataRange.Name = StringTable.GetString(-1790126192);
        this.ContextShowDataRange.ShowImageMargin = false;
        this.ContextShowDataRange.ShowItemToolTips = false;
        this.ContextShowDataRange.Size = new System.Drawing.Size(343, 70);
        // 
        // CMenuShainCDPP
        // 
        this.CMenuShainCDPP.Name = StringTable.GetString(-1790126110);
        this.CMenuShainCDPP.Size = new System.Drawing.Size(342, 22);
        this.CMenuShainCDPP.Text = StringTable.GetString(-1790126141);
        // 
        // CMenuShainCDMM
        // 
        this.CMenuShainCDMM.Name = StringTable.GetString(-1790126236);
        this.CMenuShainCDMM.Size = new System.Drawing.Size(342, 22);
        this.CMenuShainCDMM.Text = StringTable.GetString(-1790126272);
        // 
        // CMenuShainCDClear
        // 
        this.CMenuShainCDClear.Name = StringTable.GetString(-1790126359);
        this.CMenuShainCDClear.Size = new System.Drawing.Size(342, 22);
        this.CMenuShainCDClear.Text = StringTable.GetString(-1790126397);
        // 
        // categoryLabel
        // 
        this.categoryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.categoryLabel.Location = new System.Drawing.Point(103, 9);
        this.categoryLabel.Name = StringTable.GetString(-1790300814);
        this.categoryLabel.Size = new System.Drawing.Size(86, 16);
        this.categoryLabel.TabIndex = 2;
        this.categoryLabel.Text = StringTable.GetString(-1790362291);
        // 
        // searchLabel
        // 
        this.searchLabel.Location = new System.Drawing.Point(12, 9);
        this.searchLabel.Name = StringTable.GetString(-1790274941);
        this.searchLabel.Size = new System.Drawing.Size(67, 16);
        this.searchLabel.TabIndex = 0;
        this.searchLabel.Text = StringTable.GetString(-1790286110);
        // 
        // CheckBoxSaiban
        // 
        this.CheckBoxSaiban.AutoSize = true;
        this.CheckBoxSaiban.Location = new System.Drawing.Point(12, 121);
        this.CheckBoxSaiban.Name = StringTable.GetString(-1790128062);
        this.CheckBoxSaiban.Size = new System.Drawing.Size(244, 19);
        this.CheckBoxSaiban.TabIndex = 6;
        this.CheckBoxSaiban.Text = StringTable.GetString(-1790263170);
        this.CheckBoxSaiban.UseVisualStyleBackColor = true;
        this.CheckBoxSaiban.CheckedChanged += new System.EventHandler(this.UpdateControlStates);
        // 
        // editNoteButton
        // 
        this.editNoteButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.editNoteButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.editNoteButton.Location = new System.Drawing.Point(287, 144);
        this.editNoteButton.Name = StringTable.GetString(-1790262325);
        this.editNoteButton.Size = new System.Drawing.Size(80, 25);
        this.editNoteButton.TabIndex = 8;
        this.editNoteButton.Text = StringTable.GetString(-1790262309);
        this.editNoteButton.Click += new System.EventHandler(this.editNoteButton_Click);
        // 
        // categoryBox
        // 
        this.categoryBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.categoryBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
        this.categoryBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.categoryBox.DropDownWidth = 261;
        this.categoryBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.categoryBox.SetRequiredFlag(true);
        this.categoryBox.Location = new System.Drawing.Point(106, 25);
        this.categoryBox.Margin = new System.Windows.Forms.Padding(0);
        this.categoryBox.MaxDropDownItems = 20;
        this.categoryBox.Name = StringTable.GetString(-1790263265);
        this.categoryBox.Size = new System.Drawing.Size(261, 22);
        this.categoryBox.TabIndex = 3;
        this.categoryBox.SelectedIndexChanged += new System.EventHandler(this.UpdateControlStates);
        // 
        // searchBox
        // 
        this.searchBox.BackColor = System.Drawing.Color.White;
        this.searchBox.SetInitialText(null);
        this.searchBox.SetForceHidden(false);
        this.searchBox.Location = new System.Drawing.Point(12, 26);
        this.searchBox.Name = StringTable.GetString(-1790128043);
        this.searchBox.SetDataKey(string.Empty);
        this.searchBox.Size = new System.Drawing.Size(78, 21);
        this.searchBox.TabIndex = 1;
        this.searchBox.TextChanged += new System.EventHandler(this.SearchBox_TextChanged);
        // 
        // nameBox
        // 
        this.nameBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.nameBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
        this.nameBox.SetInitialText(null);
        this.nameBox.SetForceHidden(false);
        this.nameBox.SetShowClearButton(true);
        this.nameBox.Location = new System.Drawing.Point(12, 81);
        this.nameBox.MaxLength = 50;
        this.nameBox.Name = StringTable.GetString(-1790127194);
        this.nameBox.SetDataKey(string.Empty);
        this.nameBox.Size = new System.Drawing.Size(355, 21);
        this.nameBox.TabIndex = 5;
        // 
        // noteBox
        // 
        this.noteBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.noteBox.BackColor = System.Drawing.Color.White;
        this.noteBox.SetInitialText(null);
        this.noteBox.SetForceHidden(false);
        this.noteBox.Location = new System.Drawing.Point(12, 146);
        this.noteBox.MaxLength = 100;
        this.noteBox.Name = StringTable.GetString(-1790126566);
        this.noteBox.SetDataKey(string.Empty);
        this.noteBox.Size = new System.Drawing.Size(269, 21);
        this.noteBox.TabIndex = 7;
        // 
        // EntryEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(379, 219);
        this.Controls.Add(this.CheckBoxSaiban);
        this.Controls.Add(this.categoryBox);
        this.Controls.Add(this.categoryLabel);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.editNoteButton);
        this.Controls.Add(this.searchLabel);
        this.Controls.Add(this.nameLabel);
        this.Controls.Add(this.searchBox);
        this.Controls.Add(this.nameBox);
        this.Controls.Add(this.noteBox);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(800, 546);
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790127177);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790127210);
        this.Load += new System.EventHandler(this.Form_Load);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.okButton_Click));
        this.ContextShowDataRange.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
