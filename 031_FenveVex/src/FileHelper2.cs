/*
 * Reads whole text files, returning null instead of throwing, and screens a file by comparing a
 * digest of it against a fixed table of strings. ReadAllText is the single read path:
 * TryLoadFileInfo calls it after a File.Exists check and treats an empty or failed read as a miss.
 * The other helpers hand back their input or a constant, and FileInfoRecord is only produced in
 * its default state.
 */
using System;
using System.Text;
using System.IO;
public static class FileHelper2
{
    /// <summary>
    /// Returns path unchanged; offset, count and flag do not affect the result.
    /// </summary>
    public static string ReturnPathAsIs(string path, int offset, int count, bool flag)
    {
        return path;
    }
    /// <summary>
    /// Same as ReturnPathAsIs without the flag: the result is always the path passed in.
    /// </summary>
    public static string ReturnPathWithoutFlag(string path, int offset, int count)
    {
        return path;
    }
    /// <summary>
    /// Returns null when the reader cannot be created (for example a missing file or bad path) and
    /// null when reading fails, so callers cannot tell an error from a null path; an empty file
    /// yields an empty string.
    /// </summary>
    public static string ReadAllText(string path)
    {
        StreamReader reader;
        string text;
        try
        {
            // Set to null before the inner try so the variable is definitely assigned for the
            // compiler.
            reader = null;
            try
            {
                reader = new StreamReader(path);
            }
            catch
            {
                return null;
            }
            text = reader.ReadToEnd();
            reader.Close();
        }
        catch
        {
            return null;
        }
        return text;
    }
    /// <summary>
    /// Returns true only when the file exists and ReadAllText gives back non-empty text; info is
    /// always left as default(FileInfoRecord), so no field of it is ever filled here, and exists
    /// reports File.Exists even when the result is false.
    /// </summary>
    public static bool TryLoadFileInfo(string path, out FileInfoRecord info, out bool exists, bool strict)
    {
        info = default(FileInfoRecord);
        exists = File.Exists(path);
        if (!exists)
            return false;
        string content = ReadAllText(path);
        // A file that exists but is empty or unreadable counts as a failure, so true implies at
        // least one character was read.
        if (String.IsNullOrEmpty(content))
            return false;
        return true;
    }
    /// <summary>
    /// Returns true for every input; none of the arguments is examined.
    /// </summary>
    public static bool ValidateFileInfo(FileInfoRecord info, string path, bool strict)
    {
        return true;
    }
    /// <summary>
    /// Lower-cases the value CryptoHelper.FileHash gives for path and returns true only when it
    /// matches none of the StringTable entries below, so a single match is enough to make the
    /// result false.
    /// </summary>
    public static bool IsAllowedExtension(string path)
    {
        bool allowed = false;
        string value = CryptoHelper.FileHash(path).ToLower();
        if (value != StringTable.GetString(-1790040926) && value != StringTable.GetString(-1790040949) && value != StringTable.GetString(-1790040848) && value != StringTable.GetString(-1790040871) && value != StringTable.GetString(-1790041026) && value != StringTable.GetString(-1790040985) && value != StringTable.GetString(-1790041012) && value != StringTable.GetString(-1790040139) && value != StringTable.GetString(-1790040166) && value != StringTable.GetString(-1790040125) && value != StringTable.GetString(-1790040280) && value != StringTable.GetString(-1790040303) && value != StringTable.GetString(-1790040202) && value != StringTable.GetString(-1790040225) && value != StringTable.GetString(-1790040444) && value != StringTable.GetString(-1790040339) && value != StringTable.GetString(-1790040366) && value != StringTable.GetString(-1790040517) && value != StringTable.GetString(-1790040480) && value != StringTable.GetString(-1790040503) && value != StringTable.GetString(-1790041682) && value != StringTable.GetString(-1790041705) && value != StringTable.GetString(-1790041604) && value != StringTable.GetString(-1790041819) && value != StringTable.GetString(-1790041846) && value != StringTable.GetString(-1790041741) && value != StringTable.GetString(-1790041768) && value != StringTable.GetString(-1790041983) && value != StringTable.GetString(-1790041882) && value != StringTable.GetString(-1790041905) && value != StringTable.GetString(-1790042060) && value != StringTable.GetString(-1790042083) && value != StringTable.GetString(-1790042046) && value != StringTable.GetString(-1790041173) && value != StringTable.GetString(-1790041200) && value != StringTable.GetString(-1790041095) && value != StringTable.GetString(-1790041122) && value != StringTable.GetString(-1790041337) && value != StringTable.GetString(-1790041236) && value != StringTable.GetString(-1790041259) && value != StringTable.GetString(-1790041414) && value != StringTable.GetString(-1790041373) && value != StringTable.GetString(-1790041400) && value != StringTable.GetString(-1790041551) && value != StringTable.GetString(-1790041578) && value != StringTable.GetString(-1790041473) && value != StringTable.GetString(-1790038620) && value != StringTable.GetString(-1790038643) && value != StringTable.GetString(-1790038542) && value != StringTable.GetString(-1790038565) && value != StringTable.GetString(-1790038784) && value != StringTable.GetString(-1790038679) && value != StringTable.GetString(-1790038706) && value != StringTable.GetString(-1790038857) && value != StringTable.GetString(-1790038884) && value != StringTable.GetString(-1790038843) && value != StringTable.GetString(-1790038998) && value != StringTable.GetString(-1790039021) && value != StringTable.GetString(-1790038920) && value != StringTable.GetString(-1790038111) && value != StringTable.GetString(-1790038138) && value != StringTable.GetString(-1790038033) && value != StringTable.GetString(-1790038060) && value != StringTable.GetString(-1790038211))
            allowed = true;
        return allowed;
    }
    /// <summary>
    /// Plain value record of file metadata; as a struct its default has null strings, zero sizes
    /// and DateTime.MinValue times, which is exactly what TryLoadFileInfo hands out.
    /// </summary>
    public struct FileInfoRecord
    {
        public String FileName;
        public String FullPath;
        public DateTime CreatedTime;
        public Int64 Size;
        public DateTime LastWriteTime;
        public String Title;
        public Int64 Offset;
        public bool IsHidden;
        public String Comment;
        public bool IsReadOnly;
    }
}
