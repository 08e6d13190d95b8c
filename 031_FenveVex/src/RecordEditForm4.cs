/*
 * Provides a small dialog that edits one record's title and kind through a DataRecord2 instance, a
 * DataRecord class that maps one table row to fields and logs changes, and an upgrade step. The
 * caller fills StateBag with ky_ID and ky_Readonly before showing the dialog. The Load handler
 * then runs InitUI and UpdateUI, and the Save button or keyboard shortcut runs btn_OK_Click. A
 * nonzero id opened read-only is saved as a new record that receives copies of the source's
 * records.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ExtControls;
// ReSharper disable InvokeAsExtensionMethod
// ReSharper disable BadBracesSpacing
// ReSharper disable CyclomaticComplexity
// ReSharper disable SuggestUseVarKeywordEvident

public sealed class RecordEditForm4 : PersistentForm
{   private long recordId;
    private long sourceId;
    private bool isReadOnly;
    internal Button CloseButton;
    internal Button SaveButton;
    internal Label NameLabel;
    internal ValidatedTextBox2 NameBox;
    private ContextMenuStrip contextMenu;
    private ToolStripMenuItem firstMenuItem;
    private ToolStripMenuItem secondMenuItem;
    private ToolStripMenuItem thirdMenuItem;
    private GroupBox typeGroup;
    private RadioButton rad_Num;
    private RadioButton rad_DataR;
    private RadioButton rad_tekst;
    private RadioButton rad_Num1;
    /// <summary>
    /// Must be filled before the form loads, because InitUI reads it from the Load handler.
    /// </summary>
    public PropertyBag StateBag = new PropertyBag();
    private DataRecord2 lvb1 = new DataRecord2();
    private IContainer components = null;

    public RecordEditForm4()
    {   InitializeComponent();
        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }   //RecordEditForm4

    private void InitUI()
    {   recordId = ValueConverter.ToInt64(StateBag.TryGet("ky_ID"), 0);
        isReadOnly = ValueConverter.ToBool(StateBag.Get("ky_Readonly"));
        this.Text = recordId != 0 && !isReadOnly ? @"Редактиране на стойност" : @"Преглед на стойност";
    }   //InitUI

    private void UpdateUI()
    {   if (recordId == 0)
            NameBox.ResetValue("");
        else
        {   lvb1.Load(recordId);
            NameBox.ResetValue(lvb1.Title);
            // Kind 0 selects rad_tekst, 1 rad_DataR, 3 rad_Num1, and any other value rad_Num,
            // which btn_OK_Click saves as 2; a stored kind of 5 is therefore rewritten as 2 on
            // save.
            if      (lvb1.Kind == 0) rad_tekst.Checked = true;
            else if (lvb1.Kind == 1) rad_DataR.Checked = true;
            else if (lvb1.Kind == 3) rad_Num1.Checked  = true;
            else rad_Num.Checked = true;
            // Turns a read-only view into save-as-copy: with recordId 0, btn_OK_Click inserts a
            // new record and then copies sourceId's records to it.
            if (isReadOnly)
            {   sourceId = recordId;
                recordId = 0;
            }
        }   //else if (recordId == 0)
        // Checked again in btn_OK_Click because the keyboard shortcut calls that handler directly,
        // bypassing the disabled button.
        if (!MovementReports.IsOpen(123)) SaveButton.Enabled = false;
    }   //UpdateUI

    /// <summary>
    /// Runs the same check as the save path but in Silent mode; saving repeats it in Prompt mode
    /// and stops on false.
    /// </summary>
    private void txe_Value_TextChanged(object sender, EventArgs e)
    {   DBIO.ValidateTextInputWithPrompt(NameBox, StringTable.GetString(-1790410110), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790130120), string.Empty, false, ValidationMode.Silent);
    }   //txe_Value_TextChanged

    private void btn_OK_Click(object sender, EventArgs e)
    {   if (!MovementReports.IsOpen(123) || !SaveButton.Enabled) return;
        // Both the text box's own validation and the database-backed check must pass before
        // anything is written.
        if (!NameBox.Validate()) return;
        if (!DBIO.ValidateTextInputWithPrompt(NameBox, StringTable.GetString(-1790410110), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790130120), string.Empty, false, ValidationMode.Prompt)) return;
        lvb1.Title = NameBox.Text;
        // Inverse of the mapping in UpdateUI; rad_Num is the fallback and stores 2.
        if      (rad_tekst.Checked) lvb1.Kind = 0;
        else if (rad_DataR.Checked) lvb1.Kind = 1; 
        else if (rad_Num1 .Checked) lvb1.Kind = 3; 
        else lvb1.Kind = 2;      //numeric
        if (recordId == 0)
        {   lvb1.Id = DataRecord2.GetNextId();
            if (!lvb1.TrySave(true, true, true)) return;
            // Runs only after the insert, so that lvb1.Id already holds the new id when the
            // source's records are copied to it.
            if (isReadOnly) DataRecord2.CopyRecordsToOwner(sourceId, lvb1.Id);
        }   //if (recordId == 0)
        else
        {   lvb1.SaveRecords(true, true, true);
        }   //else if (recordId == 0)
        // Reached after either save path; the current time is written as HH:mm:ss, e.g. 14:05:09,
        // into a setting whose key comes from the string table.
        DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1790130290), DateTime.Now.ToString("HH:mm:ss"));
        // Tells the caller the record was saved; the Cancel button closes with DialogResult.Cancel
        // instead.
        DialogResult = DialogResult.OK; 
        Close();
    }  //btn_OK_Click

    protected override void Dispose(bool disposing)
    {   if (disposing && components != null)
        {   components.Dispose();
        }
        base.Dispose(disposing);
    }   //Dispose

    /// <summary>
    /// In the Load handler set up below, InitUI must run before UpdateUI, since UpdateUI depends on
    /// recordId and isReadOnly.
    /// </summary>
    private void InitializeComponent()
    {   components = new Container();
        var resources = new ComponentResourceManager(typeof(RecordEditForm4));
        CloseButton = new Button();
        SaveButton = new Button();
        NameLabel = new Label();
        contextMenu = new ContextMenuStrip(components);
        firstMenuItem = new ToolStripMenuItem();
        secondMenuItem = new ToolStripMenuItem();
        thirdMenuItem = new ToolStripMenuItem();
        NameBox = new ValidatedTextBox2(components);
        typeGroup = new GroupBox();
        rad_Num = new RadioButton();
        rad_DataR = new RadioButton();
        rad_tekst = new RadioButton();
        rad_Num1 = new RadioButton();
        contextMenu.SuspendLayout();
        typeGroup.SuspendLayout();
        SuspendLayout();
        CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        CloseButton.DialogResult = DialogResult.Cancel;
        CloseButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
        CloseButton.Location = new System.Drawing.Point(230, 204);
        CloseButton.Name = StringTable.GetString(-1790274567);
        CloseButton.Size = new System.Drawing.Size(80, 25);
        CloseButton.TabIndex = 4;
        CloseButton.Text = @"Отказ";
        SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        SaveButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
        SaveButton.Location = new System.Drawing.Point(144, 204);
        SaveButton.Name = StringTable.GetString(-1790274861);
        SaveButton.Size = new System.Drawing.Size(80, 25);
        SaveButton.TabIndex = 3;
        SaveButton.Text = StringTable.GetString(-1790275037);
        SaveButton.Click += btn_OK_Click;
        NameLabel.Location = new System.Drawing.Point(12, 13);
        NameLabel.Name = StringTable.GetString(-1790274876);
        NameLabel.Size = new System.Drawing.Size(235, 16);
        NameLabel.TabIndex = 0;
        NameLabel.Text = StringTable.GetString(-1790368182);
        contextMenu.Items.AddRange(new ToolStripItem[] { firstMenuItem, secondMenuItem, thirdMenuItem });
        contextMenu.Name = StringTable.GetString(-1790126192);
        contextMenu.ShowImageMargin = false;
        contextMenu.ShowItemToolTips = false;
        contextMenu.Size = new System.Drawing.Size(343, 70);
        firstMenuItem.Name = StringTable.GetString(-1790126110);
        firstMenuItem.Size = new System.Drawing.Size(342, 22);
        firstMenuItem.Text = StringTable.GetString(-1790126141);
        secondMenuItem.Name = StringTable.GetString(-1790126236);
        secondMenuItem.Size = new System.Drawing.Size(342, 22);
        secondMenuItem.Text = StringTable.GetString(-1790126272);
        thirdMenuItem.Name = StringTable.GetString(-1790126359);
        thirdMenuItem.Size = new System.Drawing.Size(342, 22);
        thirdMenuItem.Text = StringTable.GetString(-1790126397);
        NameBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        NameBox.BackColor = Color.FromArgb(225, 240, 255);
        NameBox.SetInitialText(null);
        NameBox.SetForceHidden(false);
        NameBox.SetShowClearButton(true);
        NameBox.Location = new System.Drawing.Point(12, 30);
        NameBox.Name = StringTable.GetString(-1790259540);
        NameBox.SetDataKey(string.Empty);
        NameBox.Size = new System.Drawing.Size(298, 21);
        NameBox.TabIndex = 1;
        NameBox.TextChanged += txe_Value_TextChanged;
        typeGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        typeGroup.Controls.Add(rad_Num1);
        typeGroup.Controls.Add(rad_Num);
        typeGroup.Controls.Add(rad_DataR);
        typeGroup.Controls.Add(rad_tekst);
        typeGroup.Location = new System.Drawing.Point(12, 67);
        typeGroup.Name = StringTable.GetString(-1790260881);
        typeGroup.Size = new System.Drawing.Size(298, 125);
        typeGroup.TabIndex = 2;
        typeGroup.TabStop = false;
        typeGroup.Text = StringTable.GetString(-1790127451);
        rad_Num.AutoSize = true;
        rad_Num.Location = new System.Drawing.Point(9, 70);
        rad_Num.Name = StringTable.GetString(-1790127382);
        rad_Num.Size = new System.Drawing.Size(95, 19);
        rad_Num.TabIndex = 2;
        rad_Num.Text = StringTable.GetString(-1790363546);
        rad_Num.UseVisualStyleBackColor = true;
        rad_DataR.AutoSize = true;
        rad_DataR.Location = new System.Drawing.Point(9, 45);
        rad_DataR.Name = StringTable.GetString(-1790127420);
        rad_DataR.Size = new System.Drawing.Size(137, 19);
        rad_DataR.TabIndex = 1;
        rad_DataR.Text = StringTable.GetString(-1790363585);
        rad_DataR.UseVisualStyleBackColor = true;
        rad_tekst.AutoSize = true;
        rad_tekst.Checked = true;
        rad_tekst.Location = new System.Drawing.Point(9, 20);
        rad_tekst.Name = StringTable.GetString(-1790127398);
        rad_tekst.Size = new System.Drawing.Size(50, 19);
        rad_tekst.TabIndex = 0;
        rad_tekst.TabStop = true;
        rad_tekst.Text = StringTable.GetString(-1790363579);
        rad_tekst.UseVisualStyleBackColor = true;
        rad_Num1.AutoSize = true;
        rad_Num1.Location = new System.Drawing.Point(9, 95);
        rad_Num1.Name = StringTable.GetString(-1790127570);
        rad_Num1.Size = new System.Drawing.Size(65, 19);
        rad_Num1.TabIndex = 3;
        rad_Num1.Text = StringTable.GetString(-1790127609);
        rad_Num1.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = CloseButton;
        ClientSize = new System.Drawing.Size(322, 239);
        Controls.Add(typeGroup);
        Controls.Add(CloseButton);
        Controls.Add(SaveButton);
        Controls.Add(NameBox);
        Controls.Add(NameLabel);
        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(800, 546);
        MinimizeBox = false;
        Name = StringTable.GetString(-1790127595);
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790127506);
        Load += (sender, e) =>
        {   Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
            InitUI();
            UpdateUI();
        };
        AddShortcutPressed(new ShortcutPressedHandler(btn_OK_Click));
        contextMenu.ResumeLayout(false);
        typeGroup.ResumeLayout(false);
        typeGroup.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }   //InitializeComponent

} //class RecordEditForm4

/*-------------------------------------------------*/
public sealed class DataRecord
{   public long RecordId;          public long SortOrder;
    public long GroupId;           public bool IsActive;
    public string Title;           public string Notes;
    public string Reference;       public long ParentId;
    public long StatusCode;        public long TypeId;
    public string Description;

    /// <summary>
    /// Starting from the unset sentinel lets SaveRecord tell a new record apart and assign it an
    /// id.
    /// </summary>
    public DataRecord()
    {   RecordId = Sentinels.GetUnsetValue();
    }   //DataRecord

    /// <summary>
    /// Reads one row by its key column and fills every field, converting missing values to empty
    /// strings or 0; returns this so calls can chain.
    /// </summary>
    public DataRecord LoadById(long varKyID)
    {   RecordId = varKyID;  
        var x1 = DBIO.ReadRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790379731), varKyID, StringTable.GetString(-1790399220), true);
        Title       = ValueConverter.ToStringOrEmpty(x1.Get(StringTable.GetString(-1790399734)));
        SortOrder   = ValueConverter.ToInt64(x1.Get(StringTable.GetString(-1790399848)), 0);
        GroupId     = ValueConverter.ToInt64(x1.Get(StringTable.GetString(-1790407846)), 0);
        IsActive    = ValueConverter.ToBool(x1.Get(StringTable.GetString(-1790366480)));
        Notes       = ValueConverter.ToStringOrEmpty(x1.Get(StringTable.GetString(-1790322932)));
        Reference   = ValueConverter.ToStringOrEmpty(x1.Get(StringTable.GetString(-1790322877)));
        ParentId    = ValueConverter.ToInt64(x1.Get(StringTable.GetString(-1790366468)), 0); 
        StatusCode  = ValueConverter.ToInt64(x1.Get(StringTable.GetString(-1790366515)), 0); 
        TypeId      = ValueConverter.ToInt64(x1.Get(StringTable.GetString(-1790426014)), 0);
        Description = ValueConverter.ToStringOrEmpty(x1.Get(StringTable.GetString(-1790397200))); 
        return this;
    }   //LoadById

    /// <summary>
    /// With IsOne false it reloads the stored row with the same RecordId and formats the old title
    /// against the new one, so it must run before the database changes; UpdateRecord and
    /// DeleteRecord call it first for that reason.
    /// </summary>
    public string BuildSummary(bool IsOne)
    {   var zst = new StringBuilder();
        if (IsOne)
            zst.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Title));
        else
        {   //get old data       
            var oldkyob = new DataRecord();
            oldkyob.LoadById(RecordId);
            zst.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Title, oldkyob.Title));
        }   //if (!IsOne)
        return zst.ToString();
    }   //BuildSummary

    /// <summary>
    /// Uses the same column keys as LoadById plus the key column, so a saved record reads back into
    /// the same fields.
    /// </summary>
    private PropertyBag BuffKy ()
    {   var z1 = new PropertyBag();
        z1.Set(StringTable.GetString(-1790399220), RecordId);
        z1.Set(StringTable.GetString(-1790399734), Title);
        z1.Set(StringTable.GetString(-1790399848), SortOrder);
        z1.Set(StringTable.GetString(-1790407846), GroupId);
        z1.Set(StringTable.GetString(-1790366480), IsActive);
        z1.Set(StringTable.GetString(-1790322932), Notes);
        z1.Set(StringTable.GetString(-1790322877), Reference);
        z1.Set(StringTable.GetString(-1790366468), ParentId);
        z1.Set(StringTable.GetString(-1790366515), StatusCode);
        z1.Set(StringTable.GetString(-1790426014), TypeId);
        z1.Set(StringTable.GetString(-1790397200), Description);
        return z1;
    }   //BuffKy

    /// <summary>
    /// Inserts the row, first assigning GetNewId when RecordId is still unset, and writes an Added
    /// note only when the insert succeeds and LogOn is set.
    /// </summary>
    public bool SaveRecord(bool LogOn, bool Year_iId)
    {   if (RecordId == Sentinels.GetUnsetValue()) RecordId = GetNewId();
        var q1 = BuffKy ();
        var z1 = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790379731), q1, Year_iId);
        if (z1 && LogOn)
            new DatabaseRecord(DatabaseRecord.RecordKind.KeyValue, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790365895) + BuildSummary(true));
        return z1;
    }   //SaveRecord

    public int UpdateRecord (bool LogOn, bool Year_iId)
    {   string ViewStr = string.Empty;
        if (LogOn) ViewStr = BuildSummary(false);
        int z1 = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790379731), BuffKy(), StringTable.GetString(-1790399220), Year_iId);
        // Logs only when at least one row changed; the summary captured beforehand holds the old
        // title.
        if (z1 > 0 && LogOn) 
            new DatabaseRecord(DatabaseRecord.RecordKind.KeyValue, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790365886) + ViewStr);
        return z1;
    }   //UpdateRecord

    /// <summary>
    /// Logs a Deleted note whenever the delete succeeds; there is no LogOn switch here, so the
    /// summary is always built.
    /// </summary>
    public bool DeleteRecord (bool Year_iId)
    {   string ViewStr = BuildSummary(false);
        bool z1 = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790379731), RecordId, false, Year_iId);
        if (z1)
            new DatabaseRecord(DatabaseRecord.RecordKind.KeyValue, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790366065) + ViewStr);
        return z1;
    }   //DeleteRecord

    /// <summary>
    /// Looks up only the Title column for the given key.
    /// </summary>
    public static string FindNameById(ref DbConnection pdb, long ArtNumID_n)
    {   return DBIO.GetStringField(ref pdb, StringTable.GetString(-1790379731), ArtNumID_n, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }   //FindNameById

    public static string FindName(long ArtNumID_n) 
    {   return FindNameById(ref DBIO.MainConnection, ArtNumID_n);
    }   //FindName

    /// <summary>
    /// CountRecords, GetNextOrder and GetNewId each call a different DBIO helper on the key column
    /// and narrow its long result to int.
    /// </summary>
    public static int CountRecords()
    {   return (int) DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790379731), StringTable.GetString(-1790399220), string.Empty);
    }   //CountRecords

    public static int GetNextOrder()
    {   return (int) DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790379731), StringTable.GetString(-1790399220), string.Empty);
    }   //GetNextOrder

    public static int GetNewId()
    {   return (int) DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790379731), StringTable.GetString(-1790399220), string.Empty);
    }   //GetNewId

    public static int CountAllRecords()
    {   return CountMatching(string.Empty);
    }   //CountAllRecords

    /// <summary>
    /// CountAllRecords reaches here with an empty key name.
    /// </summary>
    public static int CountMatching(string KeyName_n)
    {   return (int) DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790379731), KeyName_n, true);
    }   //CountMatching

} //class DataRecord
/*--*/
public sealed class DatabaseUpgradeStep : UpgradeStepBase
{
    public string Description = string.Empty;
    public bool IsRequired = true;

    public DatabaseUpgradeStep()
    {
    }

    protected override bool IsProviderUnset()
    {   return DBIO.ProviderKind == DatabaseKind.None;
    }   //IsProviderUnset

    /// <summary>
    /// The hard cast means MainConnection must be an OleDbConnection, or this throws
    /// InvalidCastException; the loaded schema goes into the inherited nez field.
    /// </summary>
    protected override bool LoadTables()
    {   nez = DBIO.LoadTableSchema((OleDbConnection)DBIO.MainConnection);
        return true;
    }   //LoadTables

    protected override bool __nc5f06df9b73bacea6ef2a5ef()
    {   return true;
    }

} //class DatabaseUpgradeStep
/*--*/
