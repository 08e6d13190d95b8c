using Xunit;

// The data layer's rules. Hidden strings come back as their ids (StringTable stand-in),
// so inputs that must hit a hidden keyword or prefix are built from the same table.
public partial class DataLayerTests
{
    [Fact]
    public void TranslateQuotesMixedCaseIdentifiersForPostgreSqlOnly()
    {
        string quote = StringTable.GetString(-1790366228);
        Assert.Equal(quote + "Name" + quote, QueryTranslator.Translate("Name", DatabaseKind.PostgreSql).Output);
        Assert.Equal("Name", QueryTranslator.Translate("Name", DatabaseKind.Access).Output);
        Assert.Equal("Name", QueryTranslator.Translate("Name", DatabaseKind.SqlServer).Output);
        Assert.Equal("name", QueryTranslator.Translate("name", DatabaseKind.PostgreSql).Output);
    }

    [Fact]
    public void TranslateWritesBooleanWordsAsOneAndZeroForSqlServer()
    {
        string trueWord = StringTable.GetString(-1790157179);
        string falseWord = StringTable.GetString(-1790157127);
        Assert.Equal("1", QueryTranslator.Translate(trueWord, DatabaseKind.SqlServer).Output);
        Assert.Equal("0", QueryTranslator.Translate(falseWord, DatabaseKind.SqlServer).Output);
        Assert.Equal(trueWord, QueryTranslator.Translate(trueWord, DatabaseKind.Access).Output);
    }

    [Fact]
    public void EncryptedConnectionTextParsesBackIntoTheSameServerLocator()
    {
        string password = StringTable.GetString(-1790403480);
        string plain = string.Join(";", StringTable.GetString(-1790036234), @"server\base", "user", "secret", StringTable.GetString(-1790157179), "x");
        string stored = CryptoHelper.EncryptText(plain, password, null);
        Assert.NotEqual(plain, stored);

        ResourceLocator locator = new ResourceLocator();
        locator.Parse(CryptoHelper.DecryptText(stored, password));
        Assert.Equal(DatabaseKind.SqlServer, locator.Kind);
        Assert.Equal("server", locator.FolderPath);
        Assert.Equal("base", locator.FileName);
        Assert.Equal("user", locator.Title);
        Assert.Equal("secret", locator.Description);
        Assert.True(locator.IsReadOnly);
        Assert.False(locator.IsDefault);
        Assert.Equal(@"server\base", locator.BuildPath());
    }

    [Fact]
    public void PathWithoutKindPrefixIsAccessWhenItEndsWithTheFileExtension()
    {
        ResourceLocator locator = new ResourceLocator();
        locator.Parse(@"C:\data\stock" + StringTable.GetString(-1790403812));
        Assert.Equal(DatabaseKind.Access, locator.Kind);
        Assert.Equal(@"C:\data\", locator.FolderPath);
        Assert.Equal(@"C:\data\stock" + StringTable.GetString(-1790403812), locator.BuildPath());
    }

    [Fact]
    public void LinkKindFollowsTheLeadingStatementWord()
    {
        Assert.Equal(LinkKind.Insert, TemplateText.GetLinkKind("  " + StringTable.GetString(-1789993717) + " x"));
        Assert.Equal(LinkKind.Delete, TemplateText.GetLinkKind(StringTable.GetString(-1790315082) + " x"));
        Assert.Equal(LinkKind.Other, TemplateText.GetLinkKind("x " + StringTable.GetString(-1789993717)));
    }
}
