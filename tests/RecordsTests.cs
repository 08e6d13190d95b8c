using Xunit;

// Records that FenveVex builds now; the tests of records whose files are still left out of its
// build (README: "Left out of the build") come with those files.
public partial class RecordsTests
{
    public RecordsTests()
    {
        OverrideStore.Overrides = new KeyedEntry[0];
    }

    [Fact]
    public void OverrideStoreReplacesTheValueOfTheSameKeyKindAndName()
    {
        OverrideStore.Upsert(7L, 1L, "name", "first");
        OverrideStore.Upsert(7L, 1L, "name", "second");
        OverrideStore.Upsert(7L, 1L, "other", "third");

        Assert.Equal(2, OverrideStore.Overrides.Length);
        Assert.Equal("second", OverrideStore.Overrides[0].Value);
        Assert.Equal("third", OverrideStore.Overrides[1].Value);
    }

    [Fact]
    public void OverrideStoreKeepsOneDateRangePerKeyWhateverItsName()
    {
        OverrideStore.Upsert(7L, 4L, "from", "a");
        OverrideStore.Upsert(7L, 4L, "to", "b");

        KeyedEntry entry = Assert.Single(OverrideStore.Overrides);
        Assert.Equal("from", entry.Name);
        Assert.Equal("b", entry.Value);
    }

    [Fact]
    public void OverrideStoreIgnoresKeyZero()
    {
        OverrideStore.SetOverride(0L, 1L, "a");

        Assert.Empty(OverrideStore.Overrides);
    }

    [Fact]
    public void RecipientListsAreTheSameInAnyOrder()
    {
        VersionKey a = new VersionKey { Revision = 1L, Branch = "a@127.0.0.1", Label = "A" };
        VersionKey b = new VersionKey { Revision = 2L, Branch = "b@127.0.0.1", Label = "B" };
        VersionKey renamed = new VersionKey { Revision = 2L, Branch = "b@127.0.0.1", Label = "C" };

        Assert.True(ArrayUtils.SameElements(new[] { a, b }, new[] { b, a }));
        Assert.False(ArrayUtils.SameElements(new[] { a, b }, new[] { renamed, a }));
    }
}
