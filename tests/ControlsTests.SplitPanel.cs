using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ControlsTests
{
    /// <summary>
    /// After the top panel was shown alone, showing both panels docks it to the top again, above
    /// the splitter and the bottom panel.
    /// </summary>
    [Fact]
    public void ShowBothPanelsDocksTheTopPanelToTheTop()
    {
        using (ExtControls.SplitPanelControl split = new ExtControls.SplitPanelControl())
        {
            split.ShowTopOnly();
            split.ShowBothPanels();
            Panel top = (Panel)typeof(ExtControls.SplitPanelControl).GetField("topPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(split);
            Assert.Equal(DockStyle.Top, top.Dock);
        }
    }
}
