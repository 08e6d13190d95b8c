/// <summary>A number with its name (report query types, named keys).</summary>
public struct CompositeKey
{
    public long KeyNumber;
    public string KeyName;
}
