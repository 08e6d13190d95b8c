// Stand-in for SnmpSharpNet's OctetString: the value's bytes; printed as text when every byte is
// printable ASCII (or tab, CR, LF), else as upper-case hex pairs separated by spaces.
using System.Text;

namespace SnmpSharpNet
{
    public class OctetString : AsnType
    {
        internal OctetString(byte[] data)
            : base(0x04, data)
        {
        }

        public byte[] ToArray()
        {
            return (byte[])Data.Clone();
        }

        public string ToHexString()
        {
            return Hex(Data);
        }

        public override string ToString()
        {
            foreach (byte b in Data)
            {
                if ((b < 0x20 || b > 0x7E) && b != '\t' && b != '\r' && b != '\n')
                    return Hex(Data);
            }
            return Encoding.ASCII.GetString(Data);
        }

        internal static string Hex(byte[] data)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in data)
            {
                if (sb.Length > 0)
                    sb.Append(' ');
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
