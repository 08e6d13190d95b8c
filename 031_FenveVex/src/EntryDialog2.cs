using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Dialog that opens a repair for one piece moved out of stock. Its callers pass the equipment,
/// storage, date and source object through rig and read the repair id from rif after OK. How the
/// repair is written stands nowhere in the sources, so the dialog offers no OK: an OK with rif 0
/// would make the caller record a movement into repair 0.
/// </summary>
public sealed class EntryDialog2 : PersistentForm
{
    public PropertyBag rig = new PropertyBag();
    public long rif;
    internal Button cancelButton;

    public EntryDialog2()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    private void InitializeComponent()
    {
        cancelButton = new Button();
        this.SuspendLayout();
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(296, 12);
        cancelButton.Name = "cancelButton";
        cancelButton.Size = new Size(78, 28);
        cancelButton.TabIndex = 0;
        cancelButton.Text = StringTable.GetString(-1790274611);
        this.CancelButton = cancelButton;
        this.ClientSize = new Size(384, 52);
        this.Controls.Add(cancelButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EntryDialog2";
        this.ShowInTaskbar = false;
        this.ResumeLayout(false);
    }
}
