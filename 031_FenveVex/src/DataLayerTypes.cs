using System.Collections.Generic;

/// <summary>
/// How a read value is converted, and what an empty read gives (DatabaseHelper.DefaultForKind).
/// </summary>
public enum ReadMode
{
    Text,
    Date,
    Boolean,
    Int64,
    Double,
    Time,
    DateTime,
    Currency,
    Integer = Int64,
    Normal = Text,
    Value = Text,
    Scalar = Text,
    String = Text,
    Single = Text,
    Exact = Text,
    Cached = Text
}

/// <summary>
/// The kind of statement a text starts with (TemplateText.GetLinkKind).
/// </summary>
public enum LinkKind
{
    Select,
    Insert,
    Update,
    Delete,
    Create,
    Alter,
    Drop,
    Procedure,
    Execute,
    Declare,
    Other
}

public enum RefreshMode
{
    None,
    Deleted
}

public enum ColumnType
{
    INT,
    FLOAT,
    REAL,
    DATE,
    TIME,
    OLEOBJECT
}

public enum RunMode
{
    Standard,
    Import,
    Migration
}

public enum StepState
{
    Wait,
    Progress,
    Completed,
    Skip,
    Failed
}

public enum ConnectStatus
{
    Failed,
    Connected
}

/// <summary>
/// A database table: its name and its columns (DBIO.LoadTableSchema).
/// </summary>
public sealed class PSDBTable
{
    public string TableName = string.Empty;
    public List<HostOptions> lstColumns = new List<HostOptions>();
    // No loader reads the key from the schema: it is the id column the records key on.
    public string KeyColumn = StringTable.GetString(-1790399220);

    /// <summary>The column names, comma-separated, as one quoted text (SchemaInstallerBase.RebuildTables).</summary>
    public string ColumnList()
    {
        List<string> names = new List<string>();
        foreach (HostOptions column in lstColumns)
            names.Add(column.Label);
        return "'" + string.Join(",", names) + "'";
    }
}

public interface IDatabaseStore
{
}

public interface gl
{
    long __n096d1a42efcc4022e315f691();
}

/// <summary>
/// One step of a database upgrade: whether a provider is set, and the table list it works on.
/// </summary>
public abstract class UpgradeStepBase
{
    protected List<PSDBTable> nez = new List<PSDBTable>();

    protected abstract bool IsProviderUnset();

    protected abstract bool LoadTables();

    protected abstract bool __nc5f06df9b73bacea6ef2a5ef();
}

/// <summary>
/// What a uniqueness check does when the value is taken (DBIO.ValidateTextInputWithPrompt): None
/// only marks the box, Inform also shows the message, Confirm asks whether to go on.
/// </summary>
public enum ValidationMode
{
    None,
    Inform,
    Confirm,

    Silent = None,
    Highlight = None,
    OnChange = None,
    OnInput = None,
    Interactive = None,
    Warn = None,
    Item1 = None,
    RefreshCheckSelfUsage = None,
    Message = Inform,
    ShowMessage = Inform,
    Notify = Inform,
    Strict = Inform,
    OnSave = Inform,
    Report = Inform,
    Block = Inform,
    Unique = Inform,
    Full = Inform,
    Prompt = Inform,
    Warning = Inform,
    Visible = Inform,
    Item3 = Inform,
    CheckDupTrimAreaCode = Inform,
    sin = Inform
}
