/// <summary>A compatibility of a model, a cartridge and a slot (compatibles).</summary>
public struct ContactRow
{
    public long hmu; // ModelId
    public long hmv; // CartridgeId
    public long hmw; // SlotId
}
