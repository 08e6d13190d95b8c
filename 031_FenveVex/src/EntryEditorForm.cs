/*
 * A dialog that creates, renames or copies one PersistentRecord name, plus static helpers for id
 * lists and link rows. On Load it places itself near the mouse, then ReadSettings reads the id and
 * mode from Attributes, then ShowCurrentName fills the text box. ShowCurrentName relies on mmUpdID
 * already being set by ReadSettings. On OK the name is checked and saved: an id of 0 inserts a new
 * record and links it to every MS_TSheetID in DMap_Sheet, and any other id updates the loaded
 * record in place.
 */
using ExtControls;
using System;
using System.Windows.Forms;


public sealed class EntryEditorForm : PersistentForm
{
    /// <summary>
    /// When true together with a nonzero id, the dialog loads that record's name but saves it as a
    /// new record.
    /// </summary>
    private bool mmUpdMode = false;
    /// <summary>
    /// Zero means the dialog inserts a new record, and any other value means it updates the loaded
    /// record.
    /// </summary>
    private long mmUpdID;
    internal Button OkButton;
    /// <summary>
    /// The new modifier hides Form.CancelButton, so InitializeComponent assigns base.CancelButton
    /// separately to keep the Esc key working.
    /// </summary>
    internal new Button CancelButton;
    internal Label PromptLabel;
    internal ValidatedTextBox2 ValueBox;
    public PropertyBag Attributes = new PropertyBag();
    private PersistentRecord sm = new PersistentRecord();
	private System.ComponentModel.IContainer components = null;
    

    public EntryEditorForm()
	{
		InitializeComponent();
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.defaultLoginUser);
	}

    private void ReadSettings()
    {
        mmUpdID = ValueConverter.ToInt32(Attributes.Get("-1"), 0);
        mmUpdMode = ValueConverter.ToBool(Attributes.Get("-1789480028"));
        // The edit title is shown only for an existing id outside copy mode, so copy mode gets the
        // same title as a brand-new entry.
        if (mmUpdID != 0 & !(mmUpdMode))
            Text = "ラベル編集";
        else
            Text = "ラベル新規作成";
        ValueBox.ApplyConstraints(ValidatedTextBox2.InputKind.CheckIllegalT, true, 50);
        // Leaves the dialog viewable but unable to save while MovementReports.IsOpen(-7) is false.
        if ((!MovementReports.IsOpen(-7)))
            OkButton.Enabled = false;
    }

    private void ShowCurrentName()
    {
        if (mmUpdID == 0)
        {
            ValueBox.ResetValue(string.Empty);
        }
        else
        {
            sm.LoadById(mmUpdID);
            ValueBox.ResetValue(sm.recordName);
            // Clearing the id after loading sends OkButton_Click down the insert branch, so copy
            // mode saves the loaded name under a fresh id.
            if (mmUpdMode)
                mmUpdID = 0;
        }
    }

    /// <summary>
    /// Concatenates every key name, cuts at the last ';' and parses the pieces, so "1;2;" and "3;"
    /// become "1;2;3" and then 1, 2 and 3.
    /// </summary>
    public static long[] GetAllIds()
    {
        string[] col;
        string buf = string.Empty;

        col = DBIO.Hooks.GetKeyNames();

        foreach (string s in col)
            buf += s;
        if (string.IsNullOrEmpty(buf))
            return new long[0]; // exit when no data is selected.

        //default : [0;1;2;3;4;...;xxx;] contains ";" on the end
        // end with ";" so you have to remove it at first or afterward.
        buf = buf.Remove(buf.LastIndexOf(';'));
        string[] lst = buf.Split(new[] { ';' });
        return ArrayUtils.ParseLongs(lst);
    }

    public static long[] GetIdsFor(long slctV)
    {
        string tmp = DBIO.Hooks.GetLabelById(slctV);
        if (string.IsNullOrEmpty(tmp))
            return new long[0];
        // The trailing ';' is removed only when present, so "4;7;" and "4;7" both give 4 and 7.
        if (tmp.EndsWith(";"))
            tmp = tmp.Remove(tmp.LastIndexOf(";"));
        string[] tID = tmp.Split(new[] { ';' });
        return ArrayUtils.ParseLongs(tID);
    }

    /// <summary>
    /// Maps tSId to a key through GetValueById, then updates the link for that item and key,
    /// inserting it when the update touches no rows.
    /// </summary>
    public static void AddLink(long slctV, long tSId, Category2 mode)
    {
        //for updating DataMap_Sheet & DataMap_Value
        long tempID = DBIO.Hooks.GetValueById(tSId);
        LinkRecord s = new LinkRecord();
        LinkRecord.KeyPair indx;
        indx = default(LinkRecord.KeyPair);
        indx.ItemId = slctV;
        indx.Key = tempID;
        LinkRecord ds = s.Apply(indx);
        ds.Category = mode;

        if (ds.Update() == 0)
            ds.Insert();
    }

    private void OkButton_Click(object sender, System.EventArgs e)
    {
        if (!ValueBox.Validate())
            return;
        // Notice same data exists in the table.
        if (!DBIO.ValidateTextInputWithPrompt(ValueBox, "_取りまとめ", "SM_name", mmUpdID,
            "同じ名称の取りまとめが存在します。\r\nそれでもよろしいですか？", string.Empty, false, ValidationMode.Confirm))
            return;

        sm.recordName = ValueBox.Text;

        if (mmUpdID == 0)
        {
            long newId = PersistentRecord.NextRecordId();
            // A -1 result is treated as an empty table, so the first record gets id 1.
            if (newId == -1)
                newId = 1;
            sm.recordId = newId;
            sm.Insert();
            // Every new record gets one Strict link per sheet id read here.
            long[] col = DBIO.ReadLongValues(ref DBIO.MainConnection, "DMap_Sheet", "MS_TSheetID", true);
            Category2 mode = Category2.Strict;
            foreach (long i in col)
            {
                LinkRecord link = new LinkRecord();
                link.ItemId = sm.recordId;
                link.Category = mode;
                link.Key = i;
                link.Insert();
            }
        }
        else
            sm.Update();
        // Setting OK before Close lets the caller tell a save apart from the Cancel button's
        // Cancel result.
        DialogResult = DialogResult.OK;
        Close();
    }

    private void ValueBox_TextChanged(object sender, EventArgs e)
    {
        string othrSql = string.Empty;
        // Outside copy mode, an existing record's own SM_ID is excluded from the match.
        if (!mmUpdMode & mmUpdID != 0)
            othrSql = " AND SM_ID<>" + mmUpdID;
        // A count above zero means another record already has this name, and the box colour is
        // changed to show it.
        if (PersistentRecord.CountByName(StringTable.GetString(-1790409410) + TemplateText.NormalizeSeparator(ValueBox.Text) + StringTable.GetString(-1790401964) + (othrSql != string.Empty ? StringTable.GetString(-1790397364) + othrSql : string.Empty)) > 0)
            ValueBox.UpdateBackColor();
    }

    protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

    /// <summary>
    /// Load runs positioning, ReadSettings and ShowCurrentName in that order, and the shortcut
    /// handler routes to OkButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.OkButton = new System.Windows.Forms.Button();
        this.CancelButton = new System.Windows.Forms.Button();
        this.PromptLabel = new System.Windows.Forms.Label();
        this.ValueBox = new ValidatedTextBox2(this.components);
        this.SuspendLayout();
        //
        //OkButton
        //
        this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.OkButton.Location = new System.Drawing.Point(125, 67);
        this.OkButton.Name = "cmdOK";
        this.OkButton.Size = new System.Drawing.Size(80, 25);
        this.OkButton.TabIndex = 12;
        this.OkButton.Text = "OK";
        this.OkButton.Click += new System.EventHandler(OkButton_Click);
        //
        //CancelButton
        //
        this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Location = new System.Drawing.Point(211, 67);
        this.CancelButton.Name = "cmdESC";
        this.CancelButton.Size = new System.Drawing.Size(80, 25);
        this.CancelButton.TabIndex = 13;
        this.CancelButton.Text = "キャンセル";
        //
        //PromptLabel
        //
        this.PromptLabel.AutoSize = true;
        this.PromptLabel.Location = new System.Drawing.Point(12, 11);
        this.PromptLabel.Name = "Label1";
        this.PromptLabel.Size = new System.Drawing.Size(63, 15);
        this.PromptLabel.TabIndex = 10;
        this.PromptLabel.Text = "取りまとめ名";
        //
        //ValueBox
        //
        this.ValueBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
        this.ValueBox.SetDataType(ValidatedTextBox2.InputKind.CheckIllegalT);
        this.ValueBox.SetInitialText(null);
        this.ValueBox.SetForceHidden(false);
        this.ValueBox.Location = new System.Drawing.Point(12, 30);
        this.ValueBox.Name = "mmName";
        this.ValueBox.SetDataKey("");
        this.ValueBox.SetShowClearButton(true);
        this.ValueBox.Size = new System.Drawing.Size(279, 21);
        this.ValueBox.TabIndex = 11;
        this.ValueBox.TextChanged += new System.EventHandler(ValueBox_TextChanged);
        //
        //EntryEditorForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new System.Drawing.Size(303, 102);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.CancelButton);
        this.Controls.Add(this.PromptLabel);
        this.Controls.Add(this.ValueBox);
        this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DMmGroup";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "取りまとめ作成";
        this.Load += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
            ReadSettings();
            ShowCurrentName();
        });
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OkButton_Click));
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
