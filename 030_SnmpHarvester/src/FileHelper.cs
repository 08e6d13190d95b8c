/*
 * Static file helpers: text written and read in code page 1251, a file copy, a lowercase hex MD5
 * digest and a check of the first 13 bytes against a fixed header. The write, copy and
 * header-check methods catch every exception and return false; the read and MD5 methods let
 * exceptions reach the caller.
 */
using System;
using System.IO;
using System.Text;

public static class FileHelper
{
    public static bool WriteTextFile(string file, string text)
    {
        // Same as WriteTextFileWithEncoding, with the encoding fixed to code page 1251.
        return WriteTextFileWithEncoding(file, text, Encoding.GetEncoding(1251));
    }

    public static bool WriteTextFileWithEncoding(string file, string text, Encoding enc)
    {
        try
        {
            // FileMode.Create truncates an existing file, so the old content is replaced rather
            // than appended to.
            FileStream fs = new FileStream(file, FileMode.Create);
            BinaryWriter sw = new BinaryWriter(fs, enc);
            // Writing a char array through BinaryWriter emits only the encoded characters, with no
            // length prefix of the kind Write(string) adds, so ReadTextFile can read the file back
            // as plain text.
            sw.Write(text.ToCharArray());
            sw.Close();
            fs.Close();
            return true;
        }
        catch
        {
            return false;
        }
    }

    public static string ReadTextFile(string file)
    {
        // The BinaryReader uses 1251, matching WriteTextFile. It asks for as many characters as the file
        // has bytes, and errors propagate to the caller.
        FileStream fs = new FileStream(file, FileMode.Open);
        System.IO.BinaryReader sr = new System.IO.BinaryReader(fs, Encoding.GetEncoding(1251));
        long len = fs.Length;
        // Code page 1251 uses one byte per character, so the file length in bytes equals the
        // number of characters to read.
        char[] bytes = sr.ReadChars((int)len);
        sr.Close();
        fs.Close();
        if (bytes != null)
        {
            return new string(bytes);
        }
        else
        {
            return string.Empty;
        }
    }

    public static bool CopyFileSafely(string source, string dest, bool overwrite)
    {
        try
        {
            System.IO.File.Copy(source, dest, overwrite);
            return true;
        }
        catch
        {
            return false;
        }
    }

    public static string ComputeFileMd5(string path)
    {
        System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
        using (System.IO.FileStream file = System.IO.File.OpenRead(path))
        {
            byte[] hash = md5.ComputeHash(file);
            // The 16-byte hash becomes 32 lowercase hex characters with the dashes from
            // BitConverter removed.
            return BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
        }
    }

    public static bool IsStandardFormatFile(string file)
    {
        try
        {
            // FileShare.ReadWrite lets the check read a file that another process still has open
            // for writing.
            System.IO.BinaryReader br = new System.IO.BinaryReader(System.IO.File.Open(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite));
            byte[] data = new byte[13];
            byte[] sample = new byte[] { 0, 1, 0, 0, 83, 116, 97, 110, 100, 97, 114, 100, 32 };
            br.Read(data, 0, 13);
            br.Close();
            // The 13 bytes read are compared with the sample through their Base64 forms. A shorter
            // file leaves trailing zeros in data and so fails to match.
            return (Convert.ToBase64String(data) == Convert.ToBase64String(sample));
        }
        catch
        {
            return false;
        }
    }
}
