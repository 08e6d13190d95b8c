using System;

/// <summary>A device model (models).</summary>
public struct ExtendedEntry
{
    public long ppm; // Id
    public long ppn; // VendorId
    public long ppo; // FormatId
    public long ppp; // PrintTypeId
    public long ppq; // ModelTypeId
    public string ppr; // Name
    public long pps; // ColorsCount
    public string ppt; // ColorsString
    public bool ppu; // RollSupport
    public string ppv; // PartNumber
    public bool ppw; // NoBorder
    public string ppy; // FavCartridgeIds
    public string ppz; // Barcode
    public long pqa; // ProfileId
    public string pqb; // IdentOid
    public string pqc; // IdentValue
    public string pqd; // Firmware
    public string ppx; // Description
    public DateTime pqe; // Added
    public DateTime pqf; // Updated
    public DateTime? pqg; // UserUpdated
}
