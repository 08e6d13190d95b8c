/// <summary>What a report window is opened for: the report, its value and who asks.</summary>
public struct ContextInfo
{
    public long iml; // flags of the report group
    public long imm; // report id
    public object imn; // the value the report is opened with
    public PropertyBag imr; // report variables
    public string imt; // author
    public long imu; // user id
    public bool imv; // all items allowed
    public long[] imw; // the items allowed when imv is false
}
