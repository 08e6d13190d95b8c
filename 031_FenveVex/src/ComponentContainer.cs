/*
 * A persistent form with no content of its own; its only state is an optional component container,
 * which is released during disposal.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed class ComponentContainer : PersistentForm
{
    private System.ComponentModel.IContainer components = null;

    public ComponentContainer()
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

}
