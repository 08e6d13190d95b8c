/*
 * Extends the parent-control designer so that, when the designed control is a SplitPanelControl,
 * its top and bottom panels each become separately editable containers in the designer.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using ExtControls;

public sealed class ChildPanelDesigner : ParentControlDesigner
{
    public ChildPanelDesigner()
    {
    }

    public override void Initialize(IComponent component)
    {
        base.Initialize(component);
        if (!(Control is SplitPanelControl)) return;
        this.EnableDesignMode(((SplitPanelControl)this.Control).GetTopPanel(), StringTable.GetString(-1790045088));
        this.EnableDesignMode(((SplitPanelControl)this.Control).GetBottomPanel(), StringTable.GetString(-1790045073));
    }
}
