// Stand-in for SnmpSharpNet's AsnType: an SNMP value as BER tag and content octets. Numeric types
// (INTEGER, Counter32, Gauge32, TimeTicks, Counter64) print in decimal, Null as "Null", others as hex.
namespace SnmpSharpNet
{
    public class AsnType
    {
        public static byte NULL = 0x05;

        internal readonly byte Tag;
        internal byte[] Data;

        internal AsnType(byte tag, byte[] data)
        {
            Tag = tag;
            Data = data;
        }

        public override string ToString()
        {
            switch (Tag)
            {
                case 0x02:
                    return Ber.ToLong(Data).ToString();
                case 0x41:
                case 0x42:
                case 0x43:
                case 0x46:
                    return Ber.ToUnsigned(Data).ToString();
                case 0x05:
                    return "Null";
                default:
                    return OctetString.Hex(Data);
            }
        }
    }
}
