/*
 * A read-only viewer that steps through a list of record ids and shows one record at a time. The
 * caller fills Values with a starting id, a query, a row filter and a sort order before the form
 * loads. The Load handler reads them, runs the query once to build ids, shows the current record
 * and sets which navigation buttons are enabled. Each navigation button moves currentId within ids
 * and then repeats the show-and-update pair.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class RecordNavigatorForm : PersistentForm
{
    /// <summary>
    /// Read only in the Load handler, so entries added after the form has loaded have no effect.
    /// </summary>
    public PropertyBag Values = new PropertyBag();

    /// <summary>
    /// Key values in filter and sort order; navigation works by position in this array.
    /// </summary>
    private long[] ids = new long[] { };
    private long currentId = 0;
    
    private string query;
    private string filter;
    private string sort;
    
    #region Designer
    private System.ComponentModel.IContainer components = null;
    internal Label LabelCode;
    internal ValidatedTextBox2 TextId;
    internal ValidatedTextBox2 TextNotes;
    internal Label LabelNotes;
    internal Button ButtonClose;
    internal Label LabelDescription;
    internal ValidatedTextBox2 TextDescription;
    internal Label LabelTitle;
    internal ValidatedTextBox2 TextTitle;
    internal Label LabelUpdated;
    internal ValidatedTextBox2 TextUpdated;
    private Button buttonNext;
    private Button buttonPrevious;
    internal Label LabelSequence;
    internal ValidatedTextBox2 TextSequence;
    private GroupBox groupNavigate;
    internal Label LabelLinked;
    internal ValidatedTextBox2 TextLinked;
    private Button buttonFirst;
    private Button buttonLast;
    #endregion
    #region Initialize
    public RecordNavigatorForm()
    {
        InitializeComponent();

        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }
    #endregion

    #region Procedures
    private void ReadParameters()
    {
        this.currentId = ValueConverter.ToInt64(Values.Get(StringTable.GetString(-1790397433)), 0L);

        this.query = ValueConverter.ToStringOrEmpty(Values.Get(StringTable.GetString(-1790390547)));
        this.filter = ValueConverter.ToStringOrEmpty(Values.Get(StringTable.GetString(-1790390584)));
        this.sort = ValueConverter.ToStringOrEmpty(Values.Get(StringTable.GetString(-1790390534)));
    }

    private void LoadAll()
    {
        LoadIds();
        ShowRecord();
        UpdateNavigation();
    }

    private void LoadIds()
    {
        // Without a query the earlier list is kept, which for a new form is empty.
        if (this.query == null || this.query == string.Empty) return;

        // Cleared before the query, so a failure or an empty result leaves no ids.
        this.ids = new long[] { };
        DataSet ds = new DataSet();
        System.Data.Common.DataAdapter cda;
        DataRow[] rows;

        try
        {
            cda = ExtControls.DBIO.CreateDataAdapter(this.query, ExtControls.DBIO.MainConnection);
            cda.Fill(ds);

            if (ds.Tables.Count == 0) return;
            // The rows are filtered and sorted in memory by DataTable.Select, with filter as a row
            // expression and sort as the order.
            rows = ds.Tables[0].Select(this.filter, this.sort);
        }
        catch { return; }

        this.ids = new long[rows.Length];
        for (int i = 0; i <= rows.Length - 1; i++) this.ids[i] = ValueConverter.ToInt64(rows[i][StringTable.GetString(-1790399220)], 0L);
    }

    private void ShowRecord()
    {
        RecordDetail head = new RecordDetail().LoadById(this.currentId);

        // A missing date shows as empty text; otherwise it is formatted with a string-table
        // pattern.
        this.TextId.ResetValue(head.CreatedDate.HasValue ? head.CreatedDate.Value.ToString(StringTable.GetString(-1790259464)) : string.Empty);
        this.TextTitle.ResetValue(head.Suffix);
        this.TextSequence.ResetValue(head.Address);

        this.TextDescription.ResetValue(head.Label);
        this.TextUpdated.ResetValue(head.Prefix);
        this.TextLinked.ResetValue(head.City);
        this.TextNotes.ResetValue(head.Notes);
    }

    private void UpdateNavigation()
    {
        // With an empty list, or a currentId not in the list, only Previous and Next are disabled;
        // First and Last keep their state.
        if (ids.Length == 0)
        {
            buttonPrevious.Enabled = false;
            buttonNext.Enabled = false;
        }
        else
        {
            int i = Array.IndexOf(ids, currentId);

            if (i < 0)
            {
                buttonPrevious.Enabled = false;
                buttonNext.Enabled = false;
            }
            else
            {
                bool pre_folder = false;
                bool nxt_folder = false;

                // With ids {4,9,12}: at 9 all four buttons are enabled, at 4 First and Previous
                // are disabled, and at 12 Next and Last are.
                if (i > 0) pre_folder = true;
                if (i < ids.Length - 1) nxt_folder = true;

                this.buttonFirst.Enabled = pre_folder;
                this.buttonPrevious.Enabled = pre_folder;

                this.buttonNext.Enabled = nxt_folder;
                this.buttonLast.Enabled = nxt_folder;
            }
        }
    }

    private void ButtonNext_Click(object sender, EventArgs e)
    {
        // If currentId is missing from a non-empty list, i is -1 and the next record is ids[0]; an
        // empty list gives -1 >= -1 and returns.
        int i = Array.IndexOf(ids, currentId);
        if (i >= ids.Length - 1) return;

        this.currentId = ids[i + 1];
        ShowRecord();
        UpdateNavigation();
    }

    private void ButtonLast_Click(object sender, EventArgs e)
    {
        // Guards the empty list, where ids.Length - 1 would be -1.
        if (ids.Length == 0) return;

        this.currentId = ids[ids.Length - 1];
        ShowRecord();
        UpdateNavigation();
    }

    private void ButtonClose_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Previous and First use inline handlers here, and the Load handler runs ReadParameters before
    /// LoadAll, so Values is read only when the form loads.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordNavigatorForm));

        this.LabelCode = new Label();
        this.LabelNotes = new Label();
        this.ButtonClose = new Button();
        this.LabelDescription = new Label();
        this.LabelTitle = new Label();
        this.LabelUpdated = new Label();
        this.buttonNext = new Button();
        this.buttonPrevious = new Button();

        this.TextUpdated = new ValidatedTextBox2(this.components);
        this.TextTitle = new ValidatedTextBox2(this.components);
        this.TextDescription = new ValidatedTextBox2(this.components);
        this.TextId = new ValidatedTextBox2(this.components);
        this.TextNotes = new ValidatedTextBox2(this.components);
        this.LabelSequence = new Label();
        this.TextSequence = new ValidatedTextBox2(this.components);
        this.groupNavigate = new GroupBox();

        this.LabelLinked = new Label();
        this.TextLinked = new ValidatedTextBox2(this.components);

        this.buttonLast = new Button();
        this.buttonFirst = new Button();
        this.groupNavigate.SuspendLayout();
        this.SuspendLayout();
        // 
        // LabelCode
        // 
        this.LabelCode.Location = new System.Drawing.Point(12, 9);
        this.LabelCode.Name = StringTable.GetString(-1790274876);
        this.LabelCode.Size = new System.Drawing.Size(128, 16);
        this.LabelCode.TabIndex = 0;
        this.LabelCode.Text = StringTable.GetString(-1790274930);
        // 
        // LabelNotes
        // 
        this.LabelNotes.Location = new System.Drawing.Point(8, 221);
        this.LabelNotes.Name = StringTable.GetString(-1790259502);
        this.LabelNotes.Size = new System.Drawing.Size(128, 16);
        this.LabelNotes.TabIndex = 12;
        this.LabelNotes.Text = StringTable.GetString(-1790259679);
        // 
        // ButtonClose
        // 
        this.ButtonClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.ButtonClose.Location = new System.Drawing.Point(561, 421);
        this.ButtonClose.Name = StringTable.GetString(-1790274567);
        this.ButtonClose.Size = new System.Drawing.Size(80, 25);
        this.ButtonClose.TabIndex = 15;
        this.ButtonClose.Text = StringTable.GetString(-1790254816);
        this.ButtonClose.Click += ButtonClose_Click;
        // 
        // LabelDescription
        // 
        this.LabelDescription.Location = new System.Drawing.Point(147, 62);
        this.LabelDescription.Name = StringTable.GetString(-1790274729);
        this.LabelDescription.Size = new System.Drawing.Size(128, 16);
        this.LabelDescription.TabIndex = 6;
        this.LabelDescription.Text = StringTable.GetString(-1790259708);
        // 
        // LabelTitle
        // 
        this.LabelTitle.Location = new System.Drawing.Point(147, 9);
        this.LabelTitle.Name = StringTable.GetString(-1790259615);
        this.LabelTitle.Size = new System.Drawing.Size(128, 16);
        this.LabelTitle.TabIndex = 2;
        this.LabelTitle.Text = StringTable.GetString(-1790346354);
        // 
        // LabelUpdated
        // 
        this.LabelUpdated.Location = new System.Drawing.Point(12, 115);
        this.LabelUpdated.Name = StringTable.GetString(-1790274787);
        this.LabelUpdated.Size = new System.Drawing.Size(115, 16);
        this.LabelUpdated.TabIndex = 8;
        this.LabelUpdated.Text = StringTable.GetString(-1790259604);
        // 
        // buttonNext
        // 
        this.buttonNext.Image = LocalizedResources.GetBitmap52();
        this.buttonNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonNext.Location = new System.Drawing.Point(8, 80);
        this.buttonNext.Name = StringTable.GetString(-1790259639);
        this.buttonNext.Size = new System.Drawing.Size(126, 24);
        this.buttonNext.TabIndex = 2;
        this.buttonNext.Text = StringTable.GetString(-1790259624);
        this.buttonNext.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.buttonNext.UseVisualStyleBackColor = true;
        this.buttonNext.Click += ButtonNext_Click;
        // 
        // buttonPrevious
        // 
        this.buttonPrevious.Image = LocalizedResources.GetBitmap51();
        this.buttonPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonPrevious.Location = new System.Drawing.Point(8, 50);
        this.buttonPrevious.Name = StringTable.GetString(-1790260813);
        this.buttonPrevious.Size = new System.Drawing.Size(126, 24);
        this.buttonPrevious.TabIndex = 1;
        this.buttonPrevious.Text = StringTable.GetString(-1790260862);
        this.buttonPrevious.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.buttonPrevious.UseVisualStyleBackColor = true;
        this.buttonPrevious.Click += delegate(object sender, EventArgs e)
        {
            int i = Array.IndexOf(this.ids, currentId);
            if (i <= 0) return;

            this.currentId = ids[i - 1];
            this.ShowRecord();
            this.UpdateNavigation();
        };
        // 
        // TextUpdated
        // 
        this.TextUpdated.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
        this.TextUpdated.SetInitialText(null);
        this.TextUpdated.SetForceHidden(false);
        this.TextUpdated.Location = new System.Drawing.Point(11, 132);
        this.TextUpdated.Name = StringTable.GetString(-1790260833);
        this.TextUpdated.SetDataKey(string.Empty);
        this.TextUpdated.ReadOnly = true;
        this.TextUpdated.Size = new System.Drawing.Size(470, 21);
        this.TextUpdated.TabIndex = 9;
        // 
        // TextTitle
        // 
        this.TextTitle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
        this.TextTitle.SetInitialText(null);
        this.TextTitle.SetForceHidden(false);
        this.TextTitle.Location = new System.Drawing.Point(146, 26);
        this.TextTitle.Name = StringTable.GetString(-1790260746);
        this.TextTitle.SetDataKey(string.Empty);
        this.TextTitle.ReadOnly = true;
        this.TextTitle.Size = new System.Drawing.Size(335, 21);
        this.TextTitle.TabIndex = 3;
        // 
        // TextDescription
        // 
        this.TextDescription.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
        this.TextDescription.SetInitialText(null);
        this.TextDescription.SetForceHidden(false);
        this.TextDescription.Location = new System.Drawing.Point(146, 79);
        this.TextDescription.Name = StringTable.GetString(-1790260790);
        this.TextDescription.SetDataKey(string.Empty);
        this.TextDescription.ReadOnly = true;
        this.TextDescription.Size = new System.Drawing.Size(335, 21);
        this.TextDescription.TabIndex = 7;
        // 
        // TextId
        // 
        this.TextId.SetInitialText(null);
        this.TextId.SetForceHidden(false);
        this.TextId.Location = new System.Drawing.Point(11, 26);
        this.TextId.Name = StringTable.GetString(-1790260955);
        this.TextId.SetDataKey(string.Empty);
        this.TextId.ReadOnly = true;
        this.TextId.Size = new System.Drawing.Size(125, 21);
        this.TextId.TabIndex = 1;
        // 
        // TextNotes
        // 
        this.TextNotes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
        this.TextNotes.SetInitialText(null);
        this.TextNotes.SetForceHidden(false);
        this.TextNotes.Location = new System.Drawing.Point(11, 238);
        this.TextNotes.Multiline = true;
        this.TextNotes.Name = StringTable.GetString(-1790260936);
        this.TextNotes.SetDataKey(string.Empty);
        this.TextNotes.ReadOnly = true;
        this.TextNotes.ScrollBars = ScrollBars.Vertical;
        this.TextNotes.Size = new System.Drawing.Size(630, 175);
        this.TextNotes.TabIndex = 13;
        // 
        // LabelSequence
        // 
        this.LabelSequence.Location = new System.Drawing.Point(10, 62);
        this.LabelSequence.Name = StringTable.GetString(-1790274594);
        this.LabelSequence.Size = new System.Drawing.Size(88, 16);
        this.LabelSequence.TabIndex = 4;
        this.LabelSequence.Text = StringTable.GetString(-1790260975);
        // 
        // TextSequence
        // 
        this.TextSequence.SetInitialText(null);
        this.TextSequence.SetForceHidden(false);
        this.TextSequence.Location = new System.Drawing.Point(11, 79);
        this.TextSequence.Name = StringTable.GetString(-1790260964);
        this.TextSequence.SetDataKey(string.Empty);
        this.TextSequence.ReadOnly = true;
        this.TextSequence.Size = new System.Drawing.Size(125, 21);
        this.TextSequence.TabIndex = 5;
        // 
        // groupNavigate
        // 
        this.groupNavigate.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Right))));
        this.groupNavigate.Controls.Add(this.buttonFirst);
        this.groupNavigate.Controls.Add(this.buttonLast);
        this.groupNavigate.Controls.Add(this.buttonPrevious);
        this.groupNavigate.Controls.Add(this.buttonNext);
        this.groupNavigate.Location = new System.Drawing.Point(499, 12);
        this.groupNavigate.Name = StringTable.GetString(-1790260881);
        this.groupNavigate.Size = new System.Drawing.Size(142, 143);
        this.groupNavigate.TabIndex = 14;
        this.groupNavigate.TabStop = false;
        this.groupNavigate.Text = StringTable.GetString(-1790260865);
        // 
        // LabelLinked
        // 
        this.LabelLinked.Location = new System.Drawing.Point(9, 168);
        this.LabelLinked.Name = StringTable.GetString(-1790263181);
        this.LabelLinked.Size = new System.Drawing.Size(159, 16);
        this.LabelLinked.TabIndex = 10;
        this.LabelLinked.Text = StringTable.GetString(-1790261080);
        // 
        // TextLinked
        // 
        this.TextLinked.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
        this.TextLinked.SetInitialText(null);
        this.TextLinked.SetForceHidden(false);
        this.TextLinked.Location = new System.Drawing.Point(11, 185);
        this.TextLinked.Name = StringTable.GetString(-1790261097);
        this.TextLinked.SetDataKey(string.Empty);
        this.TextLinked.ReadOnly = true;
        this.TextLinked.ScrollBars = ScrollBars.Vertical;
        this.TextLinked.Size = new System.Drawing.Size(630, 21);
        this.TextLinked.TabIndex = 11;
        // 
        // buttonLast
        // 
        this.buttonLast.Image = LocalizedResources.GetBitmap16();
        this.buttonLast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonLast.Location = new System.Drawing.Point(8, 110);
        this.buttonLast.Name = StringTable.GetString(-1790261007);
        this.buttonLast.Size = new System.Drawing.Size(126, 24);
        this.buttonLast.TabIndex = 3;
        this.buttonLast.Text = StringTable.GetString(-1790261056);
        this.buttonLast.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.buttonLast.UseVisualStyleBackColor = true;
        this.buttonLast.Click += ButtonLast_Click;
        // 
        // buttonFirst
        // 
        this.buttonFirst.Image = LocalizedResources.GetBitmap15();
        this.buttonFirst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonFirst.Location = new System.Drawing.Point(8, 20);
        this.buttonFirst.Name = StringTable.GetString(-1790261029);
        this.buttonFirst.Size = new System.Drawing.Size(126, 24);
        this.buttonFirst.TabIndex = 0;
        this.buttonFirst.Text = StringTable.GetString(-1790261203);
        this.buttonFirst.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.buttonFirst.UseVisualStyleBackColor = true;
        this.buttonFirst.Click += delegate(object sender, EventArgs e)
        {
            if (ids.Length == 0) return;

            currentId = ids[0];
            ShowRecord();
            UpdateNavigation();
        };
        // 
        // RecordNavigatorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.ButtonClose;
        this.ClientSize = new System.Drawing.Size(653, 456);
        this.Controls.Add(this.TextLinked);
        this.Controls.Add(this.groupNavigate);
        this.Controls.Add(this.LabelSequence);
        this.Controls.Add(this.TextSequence);
        this.Controls.Add(this.LabelUpdated);
        this.Controls.Add(this.TextUpdated);
        this.Controls.Add(this.LabelTitle);
        this.Controls.Add(this.TextTitle);
        this.Controls.Add(this.LabelDescription);
        this.Controls.Add(this.TextDescription);
        this.Controls.Add(this.LabelCode);
        this.Controls.Add(this.TextId);
        this.Controls.Add(this.TextNotes);
        this.Controls.Add(this.LabelLinked);
        this.Controls.Add(this.LabelNotes);
        this.Controls.Add(this.ButtonClose);
        this.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.Icon = ((Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(1000, 800);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(661, 404);
        this.Name = StringTable.GetString(-1790261186);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790261229);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.ButtonClose_Click));
        this.Load += delegate(object sender, EventArgs e)
        {
            this.ReadParameters();
            this.LoadAll();
        };
        this.groupNavigate.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
