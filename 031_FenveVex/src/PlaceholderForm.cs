/*
 * An empty form with an empty constructor; disposing it frees the optional components container,
 * then the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;


public sealed class PlaceholderForm : Form
{
    private IContainer components = null;

    public PlaceholderForm()
    {
    }

    protected override void Dispose(bool disposing)
    {
        // The shown code leaves components null, so this branch only runs if something assigns it.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
