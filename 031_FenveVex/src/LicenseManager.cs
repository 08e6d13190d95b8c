/*
 * Checks a license stored in the registry against a hash of the machine's hardware description,
 * and produces the encoded description for export. IsLicenseValid unwraps and decrypts the stored
 * text with CipherShift and LicenseCipherKey. It then compares the result with the Base64 MD5 of
 * the XML serialization of a new HWInfo. GetEncodedHardwareInfo serializes the same kind of
 * HWInfo, then wraps and encrypts it with ExportShift and ExportKey. HardwareMatches and
 * ParseHardwareInfo compare and read HWInfo values apart from that path.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using JalviVex;

public static class LicenseManager
{
    public static string LicenseValueName = StringTable.GetString(-1790047940);
    public static string LicenseCipherKey = StringTable.GetString(-1790047985);
    public static string ExportKey = StringTable.GetString(-1790047971);
    /// <summary>
    /// The shifts are handed to FileHelper2 as given. Changing either one changes how stored or
    /// exported text is transformed.
    /// </summary>
    public static int CipherShift = 17;
    public static int ExportShift = 155;

    public static bool IsLicenseValid()
    {
        string strLicense = RegistryStore.GetString(LicenseValueName);
        // An empty stored value is not a license, and no decryption is attempted.
        if (strLicense == string.Empty) return false;
        strLicense = CryptoHelper.DecryptText(FileHelper2.ReturnPathWithoutFlag(strLicense, CipherShift, 1), LicenseCipherKey);
        // The comparison is against whatever a newly constructed HWInfo serializes to, so any
        // change in that XML text changes the hash.
        string strHWInfo = SerializeHardwareInfo(CreateEmptyHardwareInfo());
        MD5 md5 = MD5.Create();
        string strHash = string.Empty;
        try
        {
            strHash = Convert.ToBase64String(md5.ComputeHash(Encoding.UTF8.GetBytes(strHWInfo)));
        }
        catch
        {
            return false;
        }
        // Only an exact string match passes. For example, a Base64 hash that differs only in
        // letter case fails.
        return strHash == strLicense;
    }

    public static bool SaveLicense(string p_License)
    {
        // The value is written before it is checked, so an invalid license stays in the registry
        // while false is returned.
        RegistryStore.SetValue2(LicenseValueName, p_License, false);
        return IsLicenseValid();
    }

    public static bool HardwareMatches(HWInfo p_Current, HWInfo p_Registered)
    {
        // A registered set with no boards, no processors and no disks never matches.
        if (p_Registered.BaseBoardInfos.Length == 0 && p_Registered.DiskDriveInfos.Length == 0 && p_Registered.ProcessorInfos.Length == 0) return false;

        // Every registered item must have an exact field-by-field twin among the current items,
        // and extra current hardware is allowed. Example: a registration with one disk passes on a
        // machine with that disk plus a new one, while a replaced board fails.
        foreach (BaseBoardInfo registered in p_Registered.BaseBoardInfos)
        {
            bool blnFound = false;
            foreach (BaseBoardInfo current in p_Current.BaseBoardInfos)
            {
                if (current.Manufacturer == registered.Manufacturer && current.Product == registered.Product && current.SerialNumber == registered.SerialNumber)
                {
                    blnFound = true;
                    break;
                }
            }
            if (!blnFound) return false;
        }

        foreach (ProcessorInfo registered in p_Registered.ProcessorInfos)
        {
            bool blnFound = false;
            foreach (ProcessorInfo current in p_Current.ProcessorInfos)
            {
                if (current.Caption == registered.Caption && current.Description == registered.Description && current.Name == registered.Name && current.ProccessorID == registered.ProccessorID)
                {
                    blnFound = true;
                    break;
                }
            }
            if (!blnFound) return false;
        }

        foreach (DiskDriveInfo registered in p_Registered.DiskDriveInfos)
        {
            bool blnFound = false;
            foreach (DiskDriveInfo current in p_Current.DiskDriveInfos)
            {
                if (current.Caption == registered.Caption && current.Model == registered.Model && current.SerialNumber == registered.SerialNumber && current.Signature == registered.Signature)
                {
                    blnFound = true;
                    break;
                }
            }
            if (!blnFound) return false;
        }

        return true;
    }

    public static HWInfo ParseHardwareInfo(string p_Xml)
    {
        HWInfo hwInfo = new HWInfo();
        XmlSerializer serializer = new XmlSerializer(hwInfo.GetType());
        try
        {
            StringReader reader = new StringReader(p_Xml);
            try
            {
                // DTDs are refused and no resolver is set, so the XML cannot pull in external
                // entities or files.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                {
                    hwInfo = (HWInfo)serializer.Deserialize(xmlReader);
                }
            }
            catch
            {
                // A parse failure shows an error and still returns the empty HWInfo created above,
                // not null.
                MessageService.ShowError(StringTable.GetString(-1790046638));
            }
            reader.Close();
        }
        catch
        {
            // Null comes back only when something outside the inner handler throws, e.g. a null
            // p_Xml, which the StringReader constructor rejects.
            return null;
        }
        return hwInfo;
    }

    public static HWInfo CreateEmptyHardwareInfo()
    {
        HWInfo hwInfo = new HWInfo();
        return hwInfo;
    }

    public static string SerializeHardwareInfo(HWInfo p_Info)
    {
        // The serializer is built outside the try, so a null p_Info throws to the caller instead
        // of returning empty text.
        XmlSerializer serializer = new XmlSerializer(p_Info.GetType());
        try
        {
            StringWriter writer = new StringWriter();
            try
            {
                serializer.Serialize(writer, p_Info);
            }
            catch
            {
                // After a failed Serialize, the method shows an error and returns whatever had
                // been written so far.
                MessageService.ShowError(StringTable.GetString(-1790047847));
            }
            writer.Close();
            return writer.ToString();
        }
        catch
        {
            return string.Empty;
        }
    }

    public static string GetEncodedHardwareInfo()
    {
        // Export runs in the reverse order of IsLicenseValid: serialize, then
        // FileHelper2.ReturnPathAsIs with ExportShift, then encrypt with ExportKey.
        return CryptoHelper.EncryptText(FileHelper2.ReturnPathAsIs(SerializeHardwareInfo(CreateEmptyHardwareInfo()), ExportShift, 3, true), ExportKey, null);
    }
}
