/*
 * Holds one database location (its kind, folder, file name and port) together with a title, a
 * description and flags, and converts it to and from semicolon-separated text. BuildPath and
 * ParsePath turn the path part into text and back, and both branch on Kind, so Kind must be set
 * before ParsePath runs. Parse splits a whole entry, decides Kind first, and then fills the path,
 * title, description and flags. ToEntryString writes an entry back out from the same fields.
 */
using System;

public sealed class ResourceLocator
{
    public string Title;
    public string Description;
    /// <summary>
    /// Zero means no port; BuildPath then omits the ";port" suffix.
    /// </summary>
    public int Port;
    public bool IsReadOnly;
    public bool IsDefault;
    public bool IsFlagged;
    /// <summary>
    /// With None, BuildPath and ToEntryString return empty and ParsePath changes nothing.
    /// </summary>
    public DatabaseKind Kind = DatabaseKind.None;
    public string FolderPath = string.Empty;
    public string FileName = string.Empty;

    public ResourceLocator()
    {
    }

    public string GetKindName() => KindToName(Kind);

    public string BuildPath()
    {
        if (this.Kind == DatabaseKind.Access || this.Kind == DatabaseKind.Csv || this.Kind == DatabaseKind.Excel)
        {
            // Trailing backslashes are trimmed before one is added, so FolderPath "C:\Data\" plus
            // FileName "f" gives "C:\Data\f", never a double separator.
            return this.FolderPath.TrimEnd(new char[] {'\\'}) + "\\" + FileName;
        }
        else if (this.Kind == DatabaseKind.SqlServer || this.Kind == DatabaseKind.PostgreSql)
        {
            // For example, folder "srv", file "inst" and port 1433 give "srv\inst;1433".
            if (this.Port == 0)
                return this.FolderPath.TrimEnd(new char[] {'\\'}) + "\\" + FileName;
            else
                return this.FolderPath.TrimEnd(new char[] {'\\'}) + "\\" + FileName + ";" + this.Port.ToString();
        }
        else
            return string.Empty;
    }

    public void ParsePath(string value)
    {
        int posb, posl;
        // File kinds keep the backslash on the folder: "C:\Data\f" splits into "C:\Data\" and "f".
        // With no backslash, posb is -1, so the folder is empty and the whole value becomes
        // FileName.
        if (this.Kind == DatabaseKind.Access || this.Kind == DatabaseKind.Csv || this.Kind == DatabaseKind.Excel)
        {
            posb = value.LastIndexOf("\\");
            this.FolderPath = value.Substring(0, posb + 1).TrimStart();
            this.FileName = value.Substring(posb + 1).TrimEnd();
        }
        else if (this.Kind == DatabaseKind.SqlServer || this.Kind == DatabaseKind.PostgreSql)
        {
            posb = value.LastIndexOf("\\");
            posl = value.LastIndexOf(";");
            // For server kinds the backslash is dropped from the folder. With no backslash, posb
            // is -1, so the folder is empty.
            this.FolderPath = value.Substring(0, Math.Max(posb, 0)).TrimStart();

            // A semicolon only ends the file name when it comes after the last backslash. For
            // "srv\inst;1433", posb is 3 and posl is 8, so FileName is "inst".
            if (posl > posb)
                this.FileName = value.Substring(posb + 1, posl - posb - 1).TrimEnd();
            else
                this.FileName = value.Substring(posb + 1).TrimEnd();

            // The port needs at least one character after the semicolon, and that text must be an
            // integer; otherwise the port is 0.
            if (posl > posb && value.Length - posl > 1 && StringUtils.IsIntegerText(value.Substring(posl + 1)))
                this.Port = ValueConverter.ToInt32(value.Substring(posl + 1), 0);
            else
                this.Port = 0;

            if (this.Port < 0 || this.Port > 65535)
                this.Port = 0;
        }
    }

    public string ToEntryString()
    {
        if (this.Kind == DatabaseKind.Access || this.Kind == DatabaseKind.Csv || this.Kind == DatabaseKind.Excel)
            return StringTable.GetString(-1790036316) + this.FolderPath.TrimEnd(new char[] {'\\'}) + "\\" + FileName;
        else if (this.Kind == DatabaseKind.SqlServer)
            return string.Format(StringTable.GetString(-1790036303), BuildPath(), Title, Description, IsReadOnly, IsDefault);
        else if (this.Kind == DatabaseKind.PostgreSql)
            return string.Format(StringTable.GetString(-1790036337), BuildPath(), Title, Description, IsDefault);
        else
            return string.Empty;
    }

    public void Parse(string value)
    {
        // Empty input leaves every field unchanged.
        if (value == null || value == string.Empty)
            return;

        string[] parts = value.Split(new char[] {';'});
        // A leading kind tag is removed, so parts[0] becomes the path.
        if (parts[0] == StringTable.GetString(-1790036244) || parts[0] == StringTable.GetString(-1790036234) || parts[0] == StringTable.GetString(-1790036288))
        {
            this.Kind = parts[0] == StringTable.GetString(-1790036244) ? DatabaseKind.Access : parts[0] == StringTable.GetString(-1790036234) ? DatabaseKind.SqlServer : DatabaseKind.PostgreSql;
            ArrayUtils.RemoveFirst<string>(ref parts);
        }
        else
        {
            // Without a tag, the kind is inferred from how the path ends: a match gives Access,
            // and anything else gives SqlServer.
            this.Kind = parts[0].TrimEnd().ToLower().EndsWith(StringTable.GetString(-1790403812)) ? DatabaseKind.Access : DatabaseKind.SqlServer;
        }

        ParsePath(parts.Length != 0 ? parts[0].Trim() : string.Empty);
        this.Title = parts.Length > 1 ? parts[1].Trim() : string.Empty;
        // Unlike Title, Description is not trimmed.
        this.Description = parts.Length > 2 ? parts[2] : string.Empty;
        this.IsReadOnly = parts.Length > 3 ? ValueConverter.ToBool(parts[3]) : false;
        this.IsDefault = parts.Length > 4 ? ValueConverter.ToBool(parts[4]) : false;
    }

    /// <summary>
    /// Csv, Excel and None map to an empty string.
    /// </summary>
    public static string KindToName(DatabaseKind kind)
    {
        switch (kind)
        {
            case DatabaseKind.Access:
                return StringTable.GetString(-1790398362);
            case DatabaseKind.SqlServer:
                return StringTable.GetString(-1790398345);
            case DatabaseKind.PostgreSql:
                return StringTable.GetString(-1790398396);
        }
        return string.Empty;
    }
}
