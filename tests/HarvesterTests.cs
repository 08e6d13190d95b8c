using System;
using System.IO;
using Xunit;

public partial class HarvesterTests
{
    static string NewDirectory()
    {
        string dir = Path.Combine(Path.GetTempPath(), "harvester-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void LicenseVerifierRefusesAMissingFile()
    {
        string path = Path.Combine(NewDirectory(), "licence");
        LicenseVerifier.LicenseInfo info;
        bool found;

        Assert.False(LicenseVerifier.Verify(path, out info, out found, LicenseVerifier.ComputeHash(path)));
        Assert.False(found);
    }

    [Fact]
    public void LicenseVerifierRefusesAFileItCannotVerify()
    {
        string path = Path.Combine(NewDirectory(), "licence");
        File.WriteAllText(path, "Kind=Full,ExpiryDate=2099-01-01,ExtraSeats=90");
        LicenseVerifier.LicenseInfo info;
        bool found;

        Assert.False(LicenseVerifier.Verify(path, out info, out found, LicenseVerifier.ComputeHash(path)));
        Assert.True(found);
        Assert.Equal(0, info.ExtraSeats);
    }
}
