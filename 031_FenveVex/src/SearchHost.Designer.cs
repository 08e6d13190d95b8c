using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Controls.Win.DotNetBar.Controls;
using Stimulsoft.Controls.Win.DotNetBar.Designer;
using System.Windows.Forms;

public sealed class SearchHost : PersistentForm
{
    private System.ComponentModel.IContainer components = null;

    public SearchHost()
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
