/*
 * Reads printer values over SNMPv1 through SnmpSharpNet or, when the isXp flag is set, out of a
 * saved dump file whose path arrives in the printer address parameter, and turns them into display
 * strings. Public entry points such as GetA4PaperAmount pick an interpretation by setting kind,
 * read raw text through SNMPGets or raw bytes through SNMPGetsByByte, and then convert it into a
 * number, percentage, status text or regex capture. Every network request goes through
 * GetPrinterResult, which builds a one-binding PDU and uses the shared DefaultTimeout. Separate
 * helpers walk whole OID subtrees into a text report that SaveToFile can write out.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using SnmpSharpNet;

public static class PageFetcher
{
    /// <summary>
    /// Passed as SimpleSnmp.Timeout on every request made by GetPrinterResult; as a public static
    /// field, a change applies to all later requests from any caller.
    /// </summary>
    public static int DefaultTimeout = 1000;

    /// <summary>
    /// Builds the value little-endian, so byte i lands in bits 8*i and up: { 0x34, 0x12 } gives
    /// 0x1234.
    /// </summary>
    public static long ByteToInt(byte[] Inbyte)
    {
        long outvalue = 0;
        for (int i = 0; i < Inbyte.Length; ++i)
        {
            outvalue |= (long)Inbyte[i] << (i * 8);
        }
        return outvalue;
    }

    /// <summary>
    /// Reverses the order of the low four bytes and drops anything above them: 0x11223344 becomes
    /// 0x44332211.
    /// </summary>
    public static long UInt2Int(long intvalue)
    {
        long outvalue = 0;
        for (int i = 0; (i < 4); i++)
        {
            outvalue = outvalue | ((0xff & intvalue >> 8 * (0 + i)) << 8 * (3 - i));
        }
        return outvalue;
    }

    /// <summary>
    /// Probes with an SNMP Get; true only when the agent returns a binding for the probed OID.
    /// </summary>
    public static bool SNMP(string printerip, string community)
    {
        return SNMPSetTest(printerip, community, PduType.Get);
    }

    /// <summary>
    /// Same probe as SNMP but sent as a Set request.
    /// </summary>
    public static bool Check(string printerip, string community)
    {
        return SNMPSetTest(printerip, community, PduType.Set);
    }

    /// <summary>
    /// Unknown kinds return an empty string, but a Numerical read that fails returns null, so
    /// callers can see two different "no value" results.
    /// </summary>
    public static string GetA4PaperAmount(string printerip, string printerslot, string community, bool isXp, SettingKind model, SnmpVersion format, string script)
    {
        string paperamount = string.Empty;
        switch (model)
        {
            case SettingKind.Text:
                paperamount = PrinterSpecialResult_Text(printerip, printerslot, script, community, isXp);
                break;
            case SettingKind.MAC:
                paperamount = PrinterSpecialResult_BasicMode_MAC(printerip, printerslot, community, isXp);
                break;
            case SettingKind.DeviceStatus:
                paperamount = PrinterSpecialResult_BasicMode_DeviceStatus(printerip, printerslot, community, isXp);
                break;
            case SettingKind.PrintStatus:
                paperamount = PrinterSpecialResult_BasicMode_PrintStatus(printerip, printerslot, community, isXp);
                break;
            case SettingKind.Resource:
                paperamount = PrinterSpecialResult_BasicMode_Resource(printerip, printerslot, community, isXp, format);
                break;
            case SettingKind.Numerical:
                // A failed read or non-integer text yields null, which is passed through as a null
                // string.
                long? paperresult = PrinterSpecialResult_BasicMode_Numerical(printerip, printerslot, community, isXp);
                paperamount = paperresult != null ? paperresult.ToString() : null;
                break;
            default:
                break;
        }
        return paperamount;
    }

    /// <summary>
    /// Only the six paper type codes below map to a record id; any other type returns an empty
    /// string without sending a request.
    /// </summary>
    public static String ListenForC141A4Value(String printerip, long printerPaperType, String community, bool isXp)
    {
        String paperamount = String.Empty;
        string class141Oid = StringTable.GetString(-1789950711);
        int SPLMClass141Value;
        long id = printerPaperType;
        switch (id)
        {
            case 7:
                SPLMClass141Value = 111;
                break;
            case 8:
                SPLMClass141Value = 112;
                break;
            case 9:
                SPLMClass141Value = 113;
                break;
            case 10:
                SPLMClass141Value = 114;
                break;
            case 18:
                SPLMClass141Value = 106;
                break;
            case 20:
                SPLMClass141Value = 65;
                break;
            default:
                return String.Empty;
        }

        // A file read can return null and an SNMP read an empty array, so both cases are checked
        // before scanning.
        byte[] RespByte = SNMPGetsByByte(printerip, class141Oid, community, isXp);
        if (RespByte == null)
        {
            return String.Empty;
        }
        if (RespByte.Length < 7)
        {
            return String.Empty;
        }
        // Scans for 7-byte records laid out as id, 1, 4 and then a 4-byte big-endian value. The
        // bound keeps i + 6 inside the array.
        for (int i = 0; i <= (RespByte.Length - 7); )
        {
            // A byte pair other than 1, 4 is not taken as a record header, so the scan moves on
            // one byte; a header with a different id skips the whole record.
            if (RespByte[i + 1] == 1 && RespByte[i + 2] == 4)
            {
                if (RespByte[i] == SPLMClass141Value)
                {
                    // Example: 6F 01 04 00 00 27 10 has id 111 (paper type 7) and value 0x2710 =
                    // 10000, which is divided by 100 with integer division to give 100.
                    long sclassA4Value = ((long)RespByte[i + 3] << 24) + (RespByte[i + 4] << 16) + (RespByte[i + 5] << 8) + RespByte[i + 6];
                    return (sclassA4Value / 100).ToString(StringTable.GetString(-1789950606));
                }

                else
                {
                    i += 7;
                }
            }
            else
            {
                i += 1;
            }
        }
        return paperamount;
    }

    /// <summary>
    /// With isxp the address is used as a file path and the OID is looked up in that file;
    /// otherwise one SNMP Get is sent. Both paths return null when nothing is found.
    /// </summary>
    public static string SNMPGets(string printerip, string oid, string community, bool isxp)
    {
        if (isxp)
        {
            return GetStringFromPrinter_Xml(printerip, oid);
        }
        else
        {
            Vb vb = new Vb(oid);
            Vb resultvb = GetPrinterResult(printerip, community, vb, PduType.Get);
            if (resultvb == null)
            {
                return null;
            }
            else
            {
                return OutputFormatting(resultvb);
            }
        }
    }

    /// <summary>
    /// The SNMP path returns an empty array when there is no answer or the value is not an
    /// OctetString, while the file path returns null on any failure.
    /// </summary>
    public static byte[] SNMPGetsByByte(string printerip, string oid, string community, bool isxp)
    {
        if (isxp)
        {
            return GetByteFromPrinter_Xml(printerip, oid);
        }
        else
        {
            Vb vb = new Vb(oid);
            Vb resultvb = GetPrinterResult(printerip, community, vb, PduType.Get);
            if (resultvb == null)
            {
                return new byte[0];
            }
            else
            {
                if (resultvb.Value == null)
                {
                    return new byte[0];
                }
                if (!(resultvb.Value is OctetString))
                {
                    return new byte[0];
                }
                else
                {
                    return ((OctetString)resultvb.Value).ToArray();
                }
               
            }
        }

    }

    /// <summary>
    /// Returns null, with isError still true, when either preliminary check fails. Otherwise it
    /// returns the builder, which may be empty, with isError set to false.
    /// </summary>
    public static StringBuilder GetAllListenIns(string IPaddress, out bool isError, string community, string initialOids)
    {
        StringBuilder sb = new StringBuilder();

        isError = true;
        if (!PingPrinter(community))
        {
            return null;
        }
        if (!SNMP(community, initialOids))
        {
            return null;
        }

        // Two subtrees are collected, .1.3.6.1.2.1.2 and .1.3.6.1.2.1.43. The second call
        // overwrites the isError set by the first.
        Dictionary<Oid, AsnType> resultget = GetListenData(out isError, community, initialOids, ".1.3.6.1.2.1.2");
        Dictionary<Oid, AsnType> resultprtdata = GetListenData(out isError, community, initialOids, ".1.3.6.1.2.1.43");

        if (resultget != null)
        {
            foreach (KeyValuePair<Oid, AsnType> item in resultget)
            {
                sb.AppendLine(string.Format("{0}, {1}", item.Key, OutputFormatting(new Vb(item.Key, item.Value))));
            }
        }
        if (resultprtdata != null)
        {
            foreach (KeyValuePair<Oid, AsnType> item in resultprtdata)
            {
                sb.AppendLine(string.Format("{0}, {1}", item.Key, OutputFormatting(new Vb(item.Key, item.Value))));
            }
        }
        // The header line is added only when at least one value line was written, so an empty
        // result stays empty.
        if (sb.Length != 0)
        {
            sb.Insert(0, string.Format("PrinterIP: {0}\r\n", IPaddress));
        }
        isError = false;

        return sb;
    }

    //在所有儿子上找数据
    private static Dictionary<Oid, AsnType> GetListenData(out bool isError, string printerip, string community, string initialoids)
    {
        Dictionary<Oid, AsnType> get = GetTryLocation(out isError, printerip, community, initialoids);
        if (get == null || get.Count == 0)
            get = GetTryWalk(out isError, printerip, community, initialoids);
        return get;
    }

    private static Dictionary<Oid, AsnType> GetTryLocation(out bool isError, string printerip, string community, string initialoids)
    {
        // Unlike GetPrinterResult, no timeout is set here, so the library default applies with
        // three retries.
        SimpleSnmp snmp = new SimpleSnmp(printerip, community);
        snmp.Retry = 3;
        isError = false;
        try
        {
            return snmp.Walk(SnmpSharpNet.SnmpVersion.Ver1, initialoids);
        }
        catch (Exception)
        {
            isError = true;
        }
        return null;
    }

    //使用Snmp接口的getnext方法寻找
    private static Dictionary<Oid, AsnType> GetTryWalk(out bool isError, string printerip, string community, string initialoids)
    {
        isError = true;


        // The starting OID is stored under the value of the Vb built from the string, because each
        // pass stores the binding it is about to advance from.
        Vb initialvb = new Vb(initialoids);
        Vb vb = initialvb;
        Dictionary<Oid, AsnType> outputerror = new Dictionary<Oid, AsnType>();
        int retries = 0;
        // The walk ends at the first answer outside the subtree (the answer is not stored).
        string root = initialvb.Oid.ToString() + ".";
        while (vb != null && (vb.Oid.ToString() + ".").StartsWith(root, StringComparison.Ordinal))
        {
            Vb resultget = null;
            try
            {
                // An error code 13 rethrown by GetPrinterResult lands here and counts as a failed
                // attempt like any other.
                resultget = GetPrinterResult(printerip, community, vb, PduType.GetNext);
            }
            catch (Exception)
            {
                resultget = null;
            }


            if (resultget != null)
            {
                // An answer is stored only after the next GetNext from it succeeds, so the last
                // binding in the subtree is lost if its GetNext keeps failing.
                outputerror[vb.Oid] = vb.Value;
                vb = resultget;
                retries = 0;
            }
            else
            {
                ++retries;
            }

            // A success resets the count. Besides leaving the subtree, the loop ends after three
            // consecutive failed requests.
            if (retries >= 3)
            {
                break;
            }
        }
        // isError becomes false as soon as anything was stored, even though the first entry is
        // only the starting OID.
        if (outputerror.Count != 0)
            isError = false;
        return outputerror;
    }

    /// <summary>
    /// Performs a single GetNext step: findoid is advanced to the OID returned, or cleared when
    /// there is none. isError stays true only when the request throws.
    /// </summary>
    public static string SNMPSets(out bool isError, ref string findoid, string printerip, string community)
    {
        isError = true;

        Vb initialvb = new Vb(findoid);
        Vb vb = initialvb;
        try
        {
            vb = GetPrinterResult(printerip, community, initialvb, PduType.GetNext);
        }
        catch (Exception)
        {
            findoid = string.Empty;
            return null;
        }
        if (vb != null)
        {
            findoid = vb.Oid.ToString();
        }
        else
        {
            findoid = string.Empty;
        }

        isError = false;
        // A missing answer is not treated as an error: isError is false, the result is null and
        // findoid is empty.
        return vb != null ? vb.Value.ToString() : null;
    }

    /// <summary>
    /// File.Create replaces any existing file. A null builder leaves the file system untouched.
    /// </summary>
    public static void SaveToFile(string txt, StringBuilder mystr)
    {
        if (mystr == null) return;
        try
        {
            using (StreamWriter sw = new StreamWriter(File.Create(txt)))
            {
                sw.Write(mystr.ToString());
            }
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    /// <summary>
    /// Any status other than Success, and any exception from Ping, gives false.
    /// </summary>
    public static bool PingPrinter(string ipAddress)
    {
        try
        {
            Ping pingSender = new Ping();
            PingReply reply = pingSender.Send(ipAddress);
            if (reply.Status != IPStatus.Success)
                return false;
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Probes the MIB-II sysUpTime.0 object with a NULL-typed binding. Exceptions, including the
    /// rethrown error code 13, are swallowed and reported as false.
    /// </summary>
    private static bool SNMPSetTest(string ipAddress, string community, PduType type)
    {
        if (community == string.Empty)
            community = "public";
        Vb vb = new Vb(".1.3.6.1.2.1.1.3.0");
        vb.Type = AsnType.NULL;

        try
        {
            Vb result = GetPrinterResult(ipAddress, community, vb, type);
            if (result != null)
                return true;
        }
        catch (Exception)
        {

        }
        return false;
    }

    /// <summary>
    /// Returns null on no answer, on unsupported PDU types and on most errors. SuppressExceptions
    /// is off so that failures surface as exceptions, and only an SnmpException with error code 13
    /// escapes to the caller.
    /// </summary>
    private static Vb GetPrinterResult(string printerip, string community, Vb vb, PduType type)
    {
        Pdu pdu = new Pdu();
        pdu.VbList.Add(vb);
        pdu.Type = type;
        if (community == string.Empty)
            community = "public";

        SimpleSnmp snmp = new SimpleSnmp(printerip, community);
        snmp.Timeout = DefaultTimeout;
        snmp.Retry = 2;
        snmp.SuppressExceptions = false;
        Dictionary<Oid, AsnType> result = null;
        try
        {
            switch (type)
            {
                case PduType.Get:
                    result = snmp.Get(SnmpSharpNet.SnmpVersion.Ver1, pdu);
                    break;
                case PduType.Set:
                    result = snmp.Set(SnmpSharpNet.SnmpVersion.Ver1, pdu);
                    break;
                case PduType.GetNext:
                    result = snmp.GetNext(SnmpSharpNet.SnmpVersion.Ver1, pdu);
                    break;
                default:
                    return null;
            }
        }
        catch (SnmpException se)
        {
            if(se.ErrorCode==13)
                throw se;
        }
        catch (Exception)
        {
        }

        if (result != null)
        {
            // A GetNext answer carries the following OID rather than the requested one, so the
            // first entry is returned whatever its OID. The subtree check is left to the caller.
            if (type == PduType.GetNext)
            {

                foreach (KeyValuePair<Oid, AsnType> item in result)
                {
                    return new Vb(item.Key, item.Value);
                }
            }
            AsnType output = null;
            if (result.TryGetValue(vb.Oid, out output))
            {
                // Get and Set answers are matched on the requested OID, and a value whose text
                // contains "NoSuchObject" counts as no answer.
                if (!output.ToString().Contains("NoSuchObject"))
                {
                    return new Vb(vb.Oid, output);
                }
            }
        }

        return null;
    }

    private static string GetStringFromPrinter_Xml(string fileadress, string oid)
    {
        try
        {
            using (StreamReader sr = new StreamReader(fileadress))
            {
                string txt = sr.ReadToEnd();

                // The key is built from a prefix, the OID without its leading and trailing dots,
                // and a suffix. The value runs from the end of the key to the next occurrence of
                // the key's first seven characters, or to the end of the file.
                string strenter = StringTable.GetString(-1789950723) + oid.Trim(new char[] { '.' }) + StringTable.GetString(-1790383915);
                int index1 = txt.IndexOf(strenter);
                if (index1<0)
                {
                    //兼容raw类型
                    strenter = StringTable.GetString(-1790400107) + oid.Trim(new char[] { '.' }) + StringTable.GetString(-1790383915);
                    index1 = txt.IndexOf(strenter);
                    if (index1<0)
                    {
                        return null;
                    }
                }
                // The next match must start after the current key, so the value of the last entry
                // extends to the end of the file.
                int index2 = txt.IndexOf(strenter.Substring(0, 7), index1 + strenter.Length);
                if (index2 < 0)
                    index2 = txt.Length;

                return txt.Substring(index1 + strenter.Length, index2 - index1 - strenter.Length);
            }
        }
        catch (Exception)
        {
        }
        return null;
    }

    private static byte[] GetByteFromPrinter_Xml(string fileadress, string oid)
    {
        string strenter = StringTable.GetString(-1790400107) + oid.Trim(new char[] { '.' }) + StringTable.GetString(-1790383915);

        try
        {
            using (FileStream fs = new FileStream(fileadress, FileMode.Open, FileAccess.Read))
            {
                byte[] b = new byte[fs.Length];
                fs.Read(b, 0, b.Length);
                if (b == null)
                {
                    return null;
                }
                // Latin-1 turns each byte into one character, so offsets in txt are offsets in b;
                // the marker is matched by its bytes in the default code page.
                string txt = Encoding.GetEncoding(28591).GetString(b);
                strenter = Encoding.GetEncoding(28591).GetString(Encoding.Default.GetBytes(strenter));
                int index1 = txt.IndexOf(strenter);
                if (index1 < 0)
                {
                    return null;
                }
                // Here the value ends at the next match of the key's first eight characters rather
                // than seven.
                int index2 = txt.IndexOf(strenter.Substring(0, 8), index1 + strenter.Length);
                if (index2 < 0)
                    index2 = txt.Length;

                // Offsets found in the decoded text are used as byte offsets into b.
                byte[] output = new byte[index2 - index1 - strenter.Length];
                Array.Copy(b, index1 + strenter.Length, output, 0, index2 - index1 - strenter.Length);
                return output;
            }
        }
        catch (Exception)
        {
        }
        return null;
    }

    //解析字符串
    private static string PrinterSpecialResult_Text(string printerip, string printerslot, string scripttext, string community, bool isXp)
    {
        string allcontent = SNMPGets(printerip, printerslot, community, isXp);
        if (string.IsNullOrEmpty(allcontent))
            return allcontent;
        if (string.IsNullOrEmpty(scripttext))
            return allcontent;
        // The script is compiled on every call, and an invalid pattern throws out of this method.
        Regex reg = new Regex(scripttext);
        Match match = reg.Match(allcontent);
        if (!match.Success)
            return string.Empty;
        else if (match.Groups.Count == 1)
        {
            return match.Value;
        }
        else
        {
            // The first non-empty capture group is returned; Groups[0] is the whole match.
            for (int i = 1; i < match.Groups.Count; ++i)
            {
                if (match.Groups[i].Value.Length > 0)
                {
                    return match.Groups[i].Value;
                }
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Non-OctetString values go through their own ToString. OctetStrings are either dumped as hex,
    /// returned as text, or decoded from a separated hex-byte form.
    /// </summary>
    private static string OutputFormatting(Vb vb)
    {
        if (vb == null)
            return null;
        if (vb.Value == null)
            return null;
        if (!(vb.Value is OctetString))
            return vb.Value.ToString();

        uint[] oidparts = vb.Oid.ToArray();
        if (vb.Value.ToString() == string.Empty)
            return string.Empty;
        // This matches OIDs of the form .1.3.6.1.2.1.2.2.1.6.n, the MIB-II interface physical
        // address column, which is shown as hex rather than as text.
        if (oidparts.Length > 10 && oidparts[6] == 2 && oidparts[7] == 2 && oidparts[8] == 1 && oidparts[9] == 6)
            return ((OctetString)vb.Value).ToHexString();

        string text = vb.Value.ToString();
        // Text that does not split into several parts is returned unchanged. Otherwise each part
        // must parse as one hex byte, for example parts 48 and 69 give the bytes 0x48 and 0x69.
        string[] parts = text.Split(new string[] { StringTable.GetString(-1790408778) }, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 1)
            return text;

        List<byte> bytes = new List<byte>();
        try
        {
            foreach (string part in parts)
            {
                bytes.Add(byte.Parse(part, NumberStyles.HexNumber));
            }
        }
        catch (Exception)
        {
            return text;
        }

        bool isCustomEncoding = false;
        // A leading FD E8 pair is stripped and selects the named encoding. A leading 01 0F or 01
        // 15 pair is only stripped, and the rest is decoded as UTF-8.
        if (bytes.Count > 1)
        {
            if (bytes[0] == 0xFD && bytes[1] == 0xE8)
            {
                bytes.RemoveRange(0, 2);
                isCustomEncoding = true;
            }
            else if (bytes[0] == 1 && bytes[1] == 15)
            {
                bytes.RemoveRange(0, 2);
            }
            else if (bytes[0] == 1 && bytes[1] == 21)
            {
                bytes.RemoveRange(0, 2);
            }
        }
        if (isCustomEncoding)
            return Encoding.GetEncoding(StringTable.GetString(-1789950777)).GetString(bytes.ToArray());
        return Encoding.UTF8.GetString(bytes.ToArray());
    }

    //解析MAC地址
    private static string PrinterSpecialResult_BasicMode_MAC(string printerip, string printerslot, string community, bool isXp)
    {
        string notMacPrinterReport = "nonemac";
        string result = SNMPGets(printerip, printerslot, community, isXp);
        if (!String.IsNullOrEmpty(result)
            && result.ToLower() != "noinformation")
            return result;

        long? maccount = PrinterSpecialResult_BasicMode_Numerical(printerip, StringTable.GetString(-1789950760), community, isXp);
        if (maccount == null) return notMacPrinterReport;
        if (maccount == 0) return notMacPrinterReport;

        // The count comes from the printer, so a large value means that many sequential requests.
        for (int i = 0; i < maccount; ++i)
        {
            string MACName = StringTable.GetString(-1789950925) + i.ToString();
            string macAddress = SNMPGets(printerip, MACName, community, isXp);

            if (!String.IsNullOrEmpty(macAddress)
            && macAddress.ToLower() != "noinformation")
            {
                notMacPrinterReport = macAddress;
                break;
            }
        }
        return notMacPrinterReport;

    }

    /// <summary>
    /// Picks one of the three resource readers by format; any other format gives null.
    /// </summary>
    private static string PrinterSpecialResult_BasicMode_Resource(string printerip, string printerslot, string community, bool isXp, SnmpVersion format)
    {
        switch (format)
        {
            case SnmpVersion.Resource_ytC0L80:
                return PrinterSpecialResult_BasicMode_Resource_10(printerip, printerslot, community, isXp);
            case SnmpVersion.Resource_10C0L80:
                return PrinterSpecialResult_BasicMode_Resource_ytC0L80(printerip, printerslot, community, isXp);
            case SnmpVersion.Resource_0000:
                return PrinterSpecialResult_BasicMode_Resource_0000(printerip, printerslot, community, isXp);
            default:
                return null;
        }
    }

    /// <summary>
    /// Tries the two-value percentage first and falls back to reading the slot as a ready-made
    /// percentage.
    /// </summary>
    private static string PrinterSpecialResult_BasicMode_Resource_10(string printerip, string printerslot, string community, bool isXp)
    {
        string output = PrinterSpecialResult_BasicMode_Resource_ytC0L80(printerip, printerslot, community, isXp);
        if (output != null)
            return output;
        return PrinterSpecialResult_BasicMode_Resource_0000(printerip, printerslot, community, isXp);
    }

    /// <summary>
    /// Requires a slot OID whose third-from-last arc ends in one of two fixed character pairs, and
    /// returns null otherwise. The last digit of that arc is then swapped to find a partner OID.
    /// </summary>
    private static string PrinterSpecialResult_BasicMode_Resource_ytC0L80(string printerip, string printerslot, string community, bool isXp)
    {
        int index = printerslot.LastIndexOf('.');
        if (index == -1)
            return null;
        index = printerslot.LastIndexOf('.', index - 1);
        if (index == -1 || index < 2)
            return null;
        if (printerslot.Substring(index - 2, 3) != StringTable.GetString(-1789950961)
            && printerslot.Substring(index - 2, 3) != StringTable.GetString(-1789950951))
            return null;

        // index now points at the last character of the third-from-last arc, which is the digit
        // that gets swapped.
        index--;
        long? firstvalue = PrinterSpecialResult_BasicMode_Numerical(printerip, printerslot, community, isXp);
        if (firstvalue == null)
            return null;

        StringBuilder oidbuilder = new StringBuilder(printerslot);
        char otherdigit = '8';
        // An 8 becomes 9, and any other digit becomes 8. The unit OID uses 4 at the same place, so
        // a slot ending 9.1.1 pairs with 8.1.1 and has unit 4.1.1.
        if (printerslot[index] == '8')
            otherdigit = '9';
        oidbuilder[index] = otherdigit;
        printerslot = oidbuilder.ToString();
        oidbuilder[index] = '4';
        string unitoid = oidbuilder.ToString();

        long? secondvalue = PrinterSpecialResult_BasicMode_Numerical(printerip, printerslot, community, isXp);
        if (secondvalue == null)
            return null;

        bool isReverse = IsReverseUnit(printerip, unitoid, community, isXp);
        float percent;
        // Whichever OID was given, the value at the digit-9 OID is treated as current and the
        // value at the digit-8 OID as maximum.
        if (printerslot[index] == '9')
            percent = GetPercent(secondvalue.Value, firstvalue.Value, isReverse);
        else
            percent = GetPercent(firstvalue.Value, secondvalue.Value, isReverse);
        if (percent == -1)
            return null;
        // Reverse units are shown as remaining space: 30 percent becomes 70.
        if (isReverse)
            percent = 100 - percent;
        return percent.ToString(StringTable.GetString(-1789950877));
    }

    /// <summary>
    /// Returns -1 when either value is -1, the current value is negative or the maximum is not
    /// positive. The product is divided as a long before becoming a float, so 150 of 600 gives
    /// 15000 / 600 = 25 with no fraction.
    /// </summary>
    private static float GetPercent(long current, long maximum, bool isReverse)
    {
        if (current == -1 || maximum == -1)
            return -1f;
        float percent = 0f;
        if (current >= 0 && maximum > 0)
            percent = 100L * current / maximum;
        else
            return -1f;
        // An out-of-range value becomes 100 for reverse units, which the caller turns into 0. For
        // example, 700 of 600 gives 116, then 100, then 0.
        if (percent > 100f || percent < 0f)
            return isReverse ? 100 : -1;
        return percent;
    }

    /// <summary>
    /// Unit values 4 and 1 count as reverse; an unreadable unit counts as normal.
    /// </summary>
    private static bool IsReverseUnit(string printerip, string printerslot, string community, bool isXp)
    {
        long? unit = PrinterSpecialResult_BasicMode_Numerical(printerip, printerslot, community, isXp);
        if (unit == null)
            return false;
        return unit == 4 || unit == 1;
    }

    /// <summary>
    /// Accepts the value only if it already lies between 0 and 100 inclusive; anything else gives
    /// null.
    /// </summary>
    private static string PrinterSpecialResult_BasicMode_Resource_0000(string printerip, string printerslot, string community, bool isXp)
    {
        long? value = PrinterSpecialResult_BasicMode_Numerical(printerip, printerslot, community, isXp);
        if (value != null && value >= 0 && value <= 100)
            return value.Value.ToString(StringTable.GetString(-1789950877));
        return null;
    }

    /// <summary>
    /// Non-numeric text, including null, is returned unchanged. Otherwise the text for each of the
    /// low eight set bits is appended, from bit 0 upward, so 5 gives the bit-0 text followed by the
    /// bit-2 text.
    /// </summary>
    private static string PrinterSpecialResult_BasicMode_DeviceStatus(string printerip, string printerslot, string community, bool isXp)
    {
        string devicestatus = SNMPGets(printerip, printerslot, community, isXp);
        int devicestatvalue = 0;
        if (!int.TryParse(devicestatus, out devicestatvalue))
            return devicestatus;

        string output = string.Empty;
        // Bits above the eighth are ignored; when none of the low eight bits is set, a default
        // text is returned instead.
        for (int i = 0; i < 8; ++i)
        {
            switch ((1 << i) & devicestatvalue)
            {
                case 128:
                    output += StringTable.GetString(-1789950870);
                    break;
                case 64:
                    output += StringTable.GetString(-1789950852);
                    break;
                case 32:
                    output += StringTable.GetString(-1789950897);
                    break;
                case 16:
                    output += StringTable.GetString(-1789950047);
                    break;
                case 8:
                    output += StringTable.GetString(-1789950032);
                    break;
                case 4:
                    output += StringTable.GetString(-1789950078);
                    break;
                case 2:
                    output += StringTable.GetString(-1789950061);
                    break;
                case 1:
                    output += StringTable.GetString(-1789949981);
                    break;
            }
        }
        if (output == string.Empty)
            output = StringTable.GetString(-1789949955);
        return output;
    }

    /// <summary>
    /// Codes 1 to 5 map to fixed labels, other integers give an empty string, and non-numeric text
    /// is returned as read.
    /// </summary>
    private static string PrinterSpecialResult_BasicMode_PrintStatus(string printerip, string printerslot, string community, bool isXp)
    {
        string printstatus = SNMPGets(printerip, printerslot, community, isXp);
        int printstatvalue = 0;
        if (!int.TryParse(printstatus, out printstatvalue))
            return printstatus;

        string output = string.Empty;
        switch (printstatvalue)
        {
            case 1:
                output = "10C0L80";
                break;
            case 2:
                output = "yt";
                break;
            case 3:
                output = "41C0L80";
                break;
            case 4:
                output = "20C0L80";
                break;
            case 5:
                output = "20C0L01";
                break;
        }
        return output;
    }

    /// <summary>
    /// Null text or non-integer text such as "4.2" gives null, while "42" gives 42.
    /// </summary>
    private static long? PrinterSpecialResult_BasicMode_Numerical(string printerip, string printerslot, string community, bool isXp)
    {
        long result = 0;
        if (!long.TryParse(
            SNMPGets(printerip, printerslot, community, isXp), out result))
            return null;
        else
            return result;
    }
}
