using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ControlsTests
{
    /// <summary>
    /// Selecting the id that is already selected (as SetOriginalId does after a pick) keeps it.
    /// </summary>
    [Fact]
    public void LookupListKeepsTheSelectedIdWhenItIsSelectedAgain()
    {
        using (Container container = new Container())
        {
            LookupListBox list = new LookupListBox(container);
            list.AddItem(5L, "Hall");
            list.AddItem(7L, "Office");
            list.SelectById(7L);
            list.SetOriginalId(7L);
            Assert.Equal(7L, list.GetSelectedId());
        }
    }

    /// <summary>
    /// The picker preselects the caller's text and finds rows by a search word with capitals.
    /// </summary>
    [Fact]
    public void ItemPickerPreselectsItsTextAndSearchesWordsWithCapitals()
    {
        PropertyBag laser = new PropertyBag(), ink = new PropertyBag();
        laser.Set("id", 1L); laser.Set("name", "Laser Printer");
        ink.Set("id", 2L); ink.Set("name", "Ink Printer");
        ExtControls.DBIO.MainConnection = new EmptyDatabase();
        using (ItemPickerDialog dialog = new ItemPickerDialog() { SourceRows = new[] { laser, ink }, ValueField = "id", DisplayField = "name", SelectedDisplay = "Ink Printer" })
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(ItemPickerDialog).GetMethod("__CommonSearch_Load", flags).Invoke(dialog, new object[] { dialog, System.EventArgs.Empty });
            ListBox matches = (ListBox)typeof(ItemPickerDialog).GetField("_lbMatches", flags).GetValue(dialog);
            Assert.Equal("Ink Printer", matches.SelectedItem);

            ((TextBox)typeof(ItemPickerDialog).GetField("_txtSearch", flags).GetValue(dialog)).Text = "Laser";
            Assert.Equal(new object[] { "Laser Printer" }, matches.Items.Cast<object>());
        }
        ExtControls.DBIO.MainConnection = null;
    }
}
