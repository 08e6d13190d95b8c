using Xunit;

// Number parsing and search conditions built from user text.
public partial class DataLayerTests
{
    [Fact]
    public void ToDoubleKeepsTheMinusOfANumberBetweenMinusOneAndZero()
    {
        Assert.Equal(-0.5, ValueConverter.ToDouble("-0.5", 0d));
    }

    [Fact]
    public void SearchTermNegatesOnlyItsOwnPart()
    {
        string negation = StringTable.GetString(-1790039448);
        string a = "f" + StringTable.GetString(-1790039440) + "a" + StringTable.GetString(-1790039487);
        string b = "f" + StringTable.GetString(-1790039440) + negation.Substring(1) + "b" + StringTable.GetString(-1790039487);
        Assert.Equal(a + StringTable.GetString(-1790039521) + StringTable.GetString(-1790039466) + b + StringTable.GetString(-1790397752),
            TemplateText.BuildLinkGrid("a;" + negation + "b", "f", " and ", 0L));
    }
}
