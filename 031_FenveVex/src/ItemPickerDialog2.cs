/*
 * Shows a checkable tree of records and saves which of them are linked to one group, whose id
 * comes from Values. On Load the form is positioned near the mouse, then LoadTree runs and
 * LoadChecked follows. That order matters because LoadChecked builds its query from the groupId
 * that LoadTree sets. OkClick deletes the group's old links and inserts one row per checked node.
 */
using System; using System.IO; using System.Collections; using System.Collections.Generic; using System.Data; using System.Linq; using System.Text; using System.Threading; using System.Threading.Tasks; using System.Windows.Forms; using System.Windows.Forms.VisualStyles; using System.Drawing; using log4net; using ExcelDataReader;
public sealed class ItemPickerDialog2 : PersistentForm
{
    public PropertyBag Values = new PropertyBag();
    public long PreviousId = 0, ResultId = 0;
    private long groupId;
    private long[] linkedIds;
    private bool loaded = false;
    internal Button okButton, cancelButton;
    private CheckedTreeView treeView;
    private CheckBox clearCheckBox;
    private Label titleLabel;

    private long menuId = 150;
    private System.ComponentModel.IContainer components = null; //required by designer
    protected override void Dispose(bool e) { if (e && components != null) { components.Dispose(); } base.Dispose(e); }

    public ItemPickerDialog2()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    private void LoadTree()
    {
        // If there is no usable group value, groupId falls back to 0.
        groupId = ValueConverter.ToInt64(Values.Get(StringTable.GetString(-1790397433)), 0);
        PropertyBag[] oa = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790064777), true, true);
        treeView.ConfigureFromRows(oa, false, StringTable.GetString(-1790399220), StringTable.GetString(-1790399848), StringTable.GetString(-1790399734), StringTable.GetString(-1790407374));
        treeView.CheckBoxes = true;
        clearCheckBox.Checked = false;
        // Until this flag is set, the clear checkbox handler ignores changes, including the one
        // made just above.
        loaded = true;
    }
    private void LoadChecked()
    {
        linkedIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790398002) + groupId, StringTable.GetString(-1790398194), true);
        treeView.SetCheckedIds(linkedIds); treeView.CheckNodesById(linkedIds);
        // With a groupId of 0 or less, OK stays disabled, so no links can be written without a
        // group.
        if (groupId > 0) okButton.Enabled = MovementReports.IsOpen(menuId); else okButton.Enabled = false;
    }
    private void OkClick(object e, EventArgs f)
    {
        if (!MovementReports.IsOpen(menuId) || !okButton.Enabled) return;
        // If no checks changed, the dialog closes without writing and DialogResult is left unset.
        if (!treeView.HasCheckChanges()) { Close(); return; }
        // linkedIds is filled by LoadChecked, so this relies on Load having run first.
        if (linkedIds.Length > 0) ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409827), StringTable.GetString(-1790384120) + groupId.ToString(), true);
        long[] oa = treeView.GetCheckedNodeIds();
        if (oa.Length > 0)
        {
            PropertyBag om = new PropertyBag();
            om.Set(StringTable.GetString(-1790397276), groupId);
            foreach (long a in oa)
            {
                // One bag is reused for every insert: each pass overwrites only the id field, and
                // the group field set above stays.
                om.Set(StringTable.GetString(-1790398194), a);
                ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409827), om, true);
            }
        }
        ResultId = groupId;
        DialogResult = DialogResult.OK; Close();
    }

    /// <summary>
    /// Clear works as a one-shot button: it unchecks every node, then resets itself, and that reset
    /// does nothing when the handler runs again.
    /// </summary>
    private void InitializeComponent()
    {
        this.treeView = new CheckedTreeView();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.clearCheckBox = new System.Windows.Forms.CheckBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // clearCheckBox
        // 
        this.clearCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.clearCheckBox.AutoSize = true;
        this.clearCheckBox.Location = new System.Drawing.Point(12, 498);
        this.clearCheckBox.Name = StringTable.GetString(-1790065004);
        this.clearCheckBox.Size = new System.Drawing.Size(78, 19);
        this.clearCheckBox.TabIndex = 1;
        this.clearCheckBox.Text = StringTable.GetString(-1790159831);
        this.clearCheckBox.UseVisualStyleBackColor = true;
        this.clearCheckBox.CheckedChanged += new System.EventHandler((object e, System.EventArgs f) => {
            if (!loaded) return;
            if (clearCheckBox.Checked) treeView.CheckNodesById(new long[0]);
            clearCheckBox.Checked = false;
        });
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Location = new System.Drawing.Point(12, 9);
        this.titleLabel.Name = StringTable.GetString(-1790274941);
        this.titleLabel.Size = new System.Drawing.Size(155, 15);
        this.titleLabel.TabIndex = 4;
        this.titleLabel.Text = StringTable.GetString(-1790064959);
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Location = new System.Drawing.Point(234, 494);
        this.okButton.Name = StringTable.GetString(-1790274861);
        this.okButton.Size = new System.Drawing.Size(80, 25);
        this.okButton.TabIndex = 2;
        this.okButton.Text = StringTable.GetString(-1790275037);
        this.okButton.Click += new System.EventHandler(this.OkClick);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(320, 494);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new System.Drawing.Size(80, 25);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // treeView
        // 
        this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.treeView.SetConnection(null);
        this.treeView.SetTextColumn(StringTable.GetString(-1790399734));
        this.treeView.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
        this.treeView.FullRowSelect = true;
        this.treeView.SetIdColumn(StringTable.GetString(-1790399220));
        this.treeView.SetCheckedIds(new long[0]);
        this.treeView.Location = new System.Drawing.Point(10, 27);
        this.treeView.Name = StringTable.GetString(-1790064968);
        this.treeView.SetParentColumn(StringTable.GetString(-1790399848));
        this.treeView.ShowRootLines = false;
        this.treeView.Size = new System.Drawing.Size(389, 460);
        this.treeView.TabIndex = 0;
        //
        // ItemPickerDialog2
        //
        this.ClientSize = new System.Drawing.Size(409, 526);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.clearCheckBox);
        this.Controls.Add(this.treeView);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = ((System.Drawing.Icon) (new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerDialog2)).GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(500, 600);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(330, 550);
        this.Name = StringTable.GetString(-1790065100);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790065142);
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.Load += new System.EventHandler((object e, EventArgs f) => {
            this.Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
            LoadTree(); LoadChecked();
        });
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OkClick));
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
