using System.IO.Ports;


public sealed class HostPanelDesigner : System.Windows.Forms.Design.ParentControlDesigner
{
    public HostPanelDesigner()
    {
    }

    public override void Initialize(System.ComponentModel.IComponent e)
    {
        // Runs first because it sets Control, which is read below.
        base.Initialize(e);
        if (!(Control is DesignPanelHost)) return;
        // Each inner panel must be enabled separately before it accepts dropped controls.
        this.EnableDesignMode(((DesignPanelHost)Control).GetPanel1(), StringResolver.Resolve(-495882297));
        this.EnableDesignMode(((DesignPanelHost)Control).GetPanel2(), StringResolver.Resolve(-495882293));
    }
}
