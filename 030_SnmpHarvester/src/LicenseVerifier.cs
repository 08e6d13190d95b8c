using System;
using System.IO;
using System.Security.Cryptography;

/// <summary>
/// Stands in for the licence-file verifier, which is not in the sources. The file's signature check
/// and its key are missing and none is made here, so no file can be verified: Verify reports
/// whether the file is there and refuses every file.
/// </summary>
public static class LicenseVerifier
{
    public struct LicenseInfo
    {
        public string Kind;
        public DateTime ExpiryDate;
        public long ExtraSeats;
    }

    /// <summary>
    /// MD5 of the file's bytes, empty when there is no file.
    /// </summary>
    public static string ComputeHash(string path)
    {
        if (!File.Exists(path)) return string.Empty;
        using (MD5 md5 = MD5.Create())
            return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(path)));
    }

    public static bool Verify(string path, out LicenseInfo info, out bool found, string hash)
    {
        info = default(LicenseInfo);
        found = File.Exists(path);
        return false;
    }
}
