using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Order dialog (Record2 rows); its callers pass the record id and copy flag, or the id of the
/// linked table, through tee.
/// </summary>
public sealed class OrderDialog : PersistentForm
{
    public PropertyBag tee = new PropertyBag();
    internal Button okButton;
    internal Button cancelButton;

    public OrderDialog()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    private void InitializeComponent()
    {
        okButton = new Button();
        cancelButton = new Button();
        this.SuspendLayout();
        okButton.DialogResult = DialogResult.OK;
        okButton.Location = new Point(214, 12);
        okButton.Name = "okButton";
        okButton.Size = new Size(78, 28);
        okButton.TabIndex = 0;
        okButton.Text = StringTable.GetString(-1790275037);
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(296, 12);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new Size(78, 28);
        cancelButton.TabIndex = 1;
        cancelButton.Text = StringTable.GetString(-1790274611);
        this.AcceptButton = okButton;
        this.CancelButton = cancelButton;
        this.ClientSize = new Size(384, 52);
        this.Controls.Add(okButton);
        this.Controls.Add(cancelButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OrderDialog";
        this.ShowInTaskbar = false;
        this.ResumeLayout(false);
    }
}
