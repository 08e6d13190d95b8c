/// <summary>
/// Holds one host's label, protocol, port and retry count as plain fields.
/// </summary>
public sealed class HostOptions
{
    public string Label = string.Empty;
    public ColumnType Protocol = ColumnType.INT;
    public int Port = 0;
    public int Retries = 0;
}
