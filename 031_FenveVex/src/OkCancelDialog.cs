using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The dialogs whose screens stand nowhere in the sources (EntryDialog, EntryEditDialog, OrderDialog,
/// ImportProgressForm, BatchFetchForm, EntryDialog2): OK, when the dialog may offer it, and Cancel,
/// attached to the main connection's window state.
/// </summary>
public abstract class OkCancelDialog : PersistentForm
{
    internal Button okButton;
    internal Button cancelButton;

    protected OkCancelDialog(string name, bool offersOk)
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
        if (offersOk)
        {
            this.AcceptButton = okButton;
            this.Controls.Add(okButton);
        }
        this.CancelButton = cancelButton;
        this.ClientSize = new Size(384, 52);
        this.Controls.Add(cancelButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = name;
        this.ShowInTaskbar = false;
        this.ResumeLayout(false);
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }
}
