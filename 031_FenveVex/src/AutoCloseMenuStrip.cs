/*
 * A context menu that stays open when an item is clicked while Control is held, so several items
 * can be picked in one go. Without Control it closes as usual.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ExtControls;

public sealed class AutoCloseMenuStrip: ContextMenuStrip {
    private IContainer components = null;

    public AutoCloseMenuStrip () {
      InitializeComponent ();
      return;
    }

    public AutoCloseMenuStrip (IContainer container) {
      container.Add (this);
      InitializeComponent ();
      return;
    }

    protected override void OnItemClicked (ToolStripItemClickedEventArgs e) {
      if (KeyStateHelper.IsKeyPressed (KeyStateHelper.AccessRight.Control)) AutoClose = false;
      base.OnItemClicked (e);
      // AutoClose is restored after the base handler runs, so the next click without Control
      // closes the menu again.
      AutoClose = true;
      return;
    }

    protected override void Dispose (bool disposing) {
      if (disposing && components != null) {
        components.Dispose ();
      }
      base.Dispose (disposing);
      return;
    }

    private void InitializeComponent () {
      components = new Container ();
      return;
    }
}
