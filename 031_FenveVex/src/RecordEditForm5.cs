/*
 * A dialog that adds or shows one allocation record. The caller fills Values before showing it.
 * Load reads the record id and delete flag from Values, picks the title, and fills the title box
 * and three checkboxes from Values for a new record or from the loaded RecordEntity otherwise.
 * Typing a title runs a duplicate check. OK validates the input, copies the controls into moAlloc,
 * and either inserts with a new id or updates and then syncs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

public sealed class RecordEditForm5 : PersistentForm
{
    /// <summary>
    /// 0 means the dialog saves a new record. After a logically deleted record is loaded, this is
    /// reset to 0, so saving inserts a new record with the deleted one's values.
    /// </summary>
    long lngMixOutgoId;
    bool isDelete;

    internal CheckBox OptionThreeBox;
    internal CheckBox chkIsPrint;
    internal ValidatedTextBox2 TitleBox;
    internal Button SaveButton;
    internal Button DismissButton;
    internal CheckBox OptionFourBox;

    /// <summary>
    /// Load reads the keys マッコー払出ID, 削除フラグ and the flag and name entries from this bag.
    /// </summary>
    public PropertyBag Values = new PropertyBag();

    RecordEntity moAlloc = new RecordEntity();

    IContainer components = null;

    public RecordEditForm5()
    {
        InitializeComponent();
        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    void RecordEditForm5_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

        ChangeModeControl();
        ChangeModeText();
    }

    void ChangeModeControl()
    {
        lngMixOutgoId = ValueConverter.ToInt64(Values.Get("マッコー払出ID"), 0);
        isDelete = ValueConverter.ToBool(Values.Get("削除フラグ"));
        Text = (lngMixOutgoId != 0 && !isDelete) ? "マッコー配賦の編集" : "新規マッコー配賦の追加";
        // 変更不可時
        if (!MovementReports.IsOpen(10))
        {
            SaveButton.Enabled = false;
        }
    }

    void ChangeModeText()
    {
        if (lngMixOutgoId == 0)
        {
            TitleBox.ResetValue(ValueConverter.ToStringOrEmpty(Values.Get(StringTable.GetString(-1790399734))));
            chkIsPrint.Checked = ValueConverter.ToBool(Values.Get("出札印字フラグ"));
            OptionThreeBox.Checked = ValueConverter.ToBool(Values.Get("内訳必要フラグ"));
            OptionFourBox.Checked = ValueConverter.ToBool(Values.Get("全額金額指定フラグ"));
        }
        else
        {
            // Fills moAlloc from the stored record. Saving then reuses that same instance.
            moAlloc.Load(lngMixOutgoId);

            TitleBox.ResetValue(moAlloc.Label);
            chkIsPrint.Checked = moAlloc.IsEnabled;
            OptionThreeBox.Checked = moAlloc.IsDefault;
            OptionFourBox.Checked = moAlloc.IsArchived;
            // 論理削除時
            if (lngMixOutgoId != 0 && isDelete)
            {
                lngMixOutgoId = 0;
            }
        }
        // A positive id left at this point is an existing record that is not deleted. It disables
        // SaveButton, and because btnOK_Click checks Enabled, the shortcut cannot save either.
        if (lngMixOutgoId > 0)
        {
            SaveButton.Enabled = false;
        }
    }

    void TitleBox_TextChanged(object sender, EventArgs e)
    {
        string strExclude = string.Empty;
        if (!isDelete && lngMixOutgoId != 0)
        {
            strExclude = StringTable.GetString(-1790350060) + lngMixOutgoId.ToString();
        }
        // Escaped title text forms the filter. When editing a record that is not deleted, the
        // current id is excluded so the record does not match itself. Any match marks the box
        // invalid, and nothing here clears that mark.
        string strWhere = StringTable.GetString(-1790257525) + TemplateText.EscapeSpecialCharacters(TitleBox.Text) + StringTable.GetString(-1790401964)
                        + (strExclude != string.Empty ? StringTable.GetString(-1790397364) + strExclude : string.Empty);
        if (DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790400714), strWhere, true) > 0)
        {
            TitleBox.MarkInvalid();
        }
    }

    void btnOK_Click(object sender, EventArgs e)
    {
        // Both the button and the shortcut come here. The Enabled check covers the shortcut, which
        // bypasses a disabled button.
        if (!MovementReports.IsOpen(10) || !SaveButton.Enabled)
        {
            return;
        }
        // 必要入力
        if (!ControlHelpers.AllValid(this.Controls))
        {
            return;
        }
        // 重複チェック
        if (!DBIO.ValidateTextInputWithPrompt(TitleBox, StringTable.GetString(-1790400714), StringTable.GetString(-1790399734), lngMixOutgoId, "このマッコー払出名は既に存在しています。", string.Empty, false, ValidationMode.Visible))
        {
            return;
        }
        moAlloc.Label = TitleBox.Text;
        moAlloc.IsEnabled = chkIsPrint.Checked;
        moAlloc.IsDefault = OptionThreeBox.Checked;
        moAlloc.IsArchived = OptionFourBox.Checked;

        // A new record gets the next id, and its created and updated times are both set to now. An
        // update changes only the updated time and then runs SyncSourceData.
        if (lngMixOutgoId == 0)
        {
            moAlloc.RecordId = RecordEntity.GetNextId();
            moAlloc.CreatedAt = new DateTime?(DateTime.Now);
            moAlloc.UpdatedAt = moAlloc.CreatedAt;
            moAlloc.Save(true, true);
        }
        else
        {
            moAlloc.UpdatedAt = new DateTime?(DateTime.Now);
            moAlloc.Update(true, true);
            DataSyncHelper.SyncSourceData(ref DBIO.MainConnection);
        }
        DialogResult = DialogResult.OK;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        components = new Container();
        OptionThreeBox = new CheckBox();
        chkIsPrint = new CheckBox();
        TitleBox = new ValidatedTextBox2(components);
        SaveButton = new Button();
        DismissButton = new Button();
        OptionFourBox = new CheckBox();
        Label lblName = new Label();
        SuspendLayout();
        // lblName
        lblName.AutoSize = true;
        lblName.Location = new Point(12, 9);
        lblName.Name = StringTable.GetString(-1790300747);
        lblName.Size = new Size(63, 15);
        lblName.TabIndex = 0;
        lblName.Text = StringTable.GetString(-1790368182);
        // OptionThreeBox
        OptionThreeBox.AutoSize = true;
        OptionThreeBox.Location = new Point(12, 82);
        OptionThreeBox.Name = StringTable.GetString(-1790008662);
        OptionThreeBox.Size = new Size(200, 19);
        OptionThreeBox.TabIndex = 3;
        OptionThreeBox.Text = StringTable.GetString(-1790008703);
        OptionThreeBox.UseVisualStyleBackColor = true;
        // chkIsPrint
        chkIsPrint.AutoSize = true;
        chkIsPrint.Location = new Point(12, 55);
        chkIsPrint.Name = StringTable.GetString(-1790008582);
        chkIsPrint.Size = new Size(175, 19);
        chkIsPrint.TabIndex = 2;
        chkIsPrint.Text = StringTable.GetString(-1790268529);
        chkIsPrint.UseVisualStyleBackColor = true;
        // TitleBox
        TitleBox.AcceptsReturn = true;
        TitleBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        TitleBox.BackColor = Color.FromArgb(225, 240, 255);
        TitleBox.SetInitialText(null);
        TitleBox.SetForceHidden(false);
        TitleBox.SetRequired(true);
        TitleBox.Location = new Point(12, 26);
        TitleBox.MaxLength = 50;
        TitleBox.Name = StringTable.GetString(-1790062225);
        TitleBox.SetDataKey(StringTable.GetString(-1790399734));
        TitleBox.Size = new Size(340, 21);
        TitleBox.TabIndex = 1;
        TitleBox.TextChanged += new EventHandler(TitleBox_TextChanged);
        // SaveButton
        SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        SaveButton.Location = new Point(186, 151);
        SaveButton.Name = StringTable.GetString(-1790274861);
        SaveButton.Size = new Size(80, 25);
        SaveButton.TabIndex = 4;
        SaveButton.Text = StringTable.GetString(-1790275037);
        SaveButton.Click += new EventHandler(btnOK_Click);
        // DismissButton
        DismissButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        DismissButton.DialogResult = DialogResult.Cancel;
        DismissButton.Location = new Point(272, 151);
        DismissButton.Name = StringTable.GetString(-1790274567);
        DismissButton.Size = new Size(80, 25);
        DismissButton.TabIndex = 5;
        DismissButton.Text = StringTable.GetString(-1790274611);
        // OptionFourBox
        OptionFourBox.AutoSize = true;
        OptionFourBox.Location = new Point(12, 109);
        OptionFourBox.Name = StringTable.GetString(-1790008622);
        OptionFourBox.Size = new Size(197, 19);
        OptionFourBox.TabIndex = 6;
        OptionFourBox.Text = StringTable.GetString(-1790268478);
        OptionFourBox.UseVisualStyleBackColor = true;
        // RecordEditForm5
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = DismissButton;
        ClientSize = new Size(364, 192);
        Controls.Add(OptionFourBox);
        Controls.Add(OptionThreeBox);
        Controls.Add(chkIsPrint);
        Controls.Add(lblName);
        Controls.Add(TitleBox);
        Controls.Add(SaveButton);
        Controls.Add(DismissButton);
        Font = new Font(StringTable.GetString(-1790406819), 9f);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(370, 174);
        Name = StringTable.GetString(-1790008792);
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790008792);
        Load += new EventHandler(RecordEditForm5_Load);
        AddShortcutPressed(new ShortcutPressedHandler(btnOK_Click));
        ResumeLayout(false);
        PerformLayout();
    }
}
