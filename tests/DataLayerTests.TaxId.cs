using System.Reflection;
using Xunit;

public partial class DataLayerTests
{
    /// <summary>
    /// The upgrade step that splits a combined tax-ID field: the digits go to the ID column and the
    /// rest to the name.
    /// </summary>
    [Fact]
    public void UpgradeSplitsATaxIdFieldIntoItsNumberAndName()
    {
        MethodInfo split = typeof(CommandHandlers).GetMethod("SplitTaxIdField", BindingFlags.NonPublic | BindingFlags.Static);
        PropertyBag row = new PropertyBag();
        row.Set(StringTable.GetString(-1790322779), "7701234567 Acme");
        PropertyBag written = new PropertyBag();

        split.Invoke(null, new object[] { row, written, -1790322779, -1790322772, -1790322758 });

        Assert.Equal("7701234567", written.Get(StringTable.GetString(-1790322779)));
        Assert.Equal("Acme", written.Get(StringTable.GetString(-1790322772)));
    }
}
