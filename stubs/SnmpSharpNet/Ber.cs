// Stand-in for SnmpSharpNet's message coding: BER encoding and decoding of SNMPv1 messages
// (SEQUENCE { version, community, PDU { request-id, error-status, error-index, varbinds } }).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

[assembly: InternalsVisibleTo("SnmpAgent")]
[assembly: InternalsVisibleTo("Tests")]

namespace SnmpSharpNet
{
    internal static class Ber
    {
        internal const PduType Response = (PduType)0xA2;

        internal static byte[] Encode(string community, PduType type, int requestId, int errorStatus, int errorIndex, IList<Vb> vbs)
        {
            MemoryStream list = new MemoryStream();
            foreach (Vb vb in vbs)
            {
                AsnType value = vb.Value ?? new AsnType(AsnType.NULL, new byte[0]);
                Write(list, 0x30, Join(Tlv(0x06, vb.Oid.Data), Tlv(value.Tag, value.Data)));
            }
            byte[] pdu = Tlv((byte)type, Join(Tlv(0x02, Int(requestId)), Tlv(0x02, Int(errorStatus)), Tlv(0x02, Int(errorIndex)), Tlv(0x30, list.ToArray())));
            return Tlv(0x30, Join(Tlv(0x02, Int(0)), Tlv(0x04, Encoding.ASCII.GetBytes(community)), pdu));
        }

        /// <summary>Decodes a message; throws on malformed input.</summary>
        internal static Pdu Decode(byte[] data, int length, out string community)
        {
            byte tag;
            int p = 0;
            byte[] message = Read(data, ref p, length, out tag);
            p = 0;
            Read(message, ref p, message.Length, out tag);
            community = Encoding.ASCII.GetString(Read(message, ref p, message.Length, out tag));
            byte[] body = Read(message, ref p, message.Length, out tag);
            Pdu pdu = new Pdu();
            pdu.Type = (PduType)tag;
            p = 0;
            pdu.RequestId = (int)ToLong(Read(body, ref p, body.Length, out tag));
            pdu.ErrorStatus = (int)ToLong(Read(body, ref p, body.Length, out tag));
            pdu.ErrorIndex = (int)ToLong(Read(body, ref p, body.Length, out tag));
            byte[] list = Read(body, ref p, body.Length, out tag);
            p = 0;
            while (p < list.Length)
            {
                byte[] vb = Read(list, ref p, list.Length, out tag);
                int q = 0;
                Oid oid = new Oid(Read(vb, ref q, vb.Length, out tag));
                byte[] value = Read(vb, ref q, vb.Length, out tag);
                pdu.VbList.Add(new Vb(oid, tag == 0x04 ? new OctetString(value) : tag == 0x06 ? new Oid(value) : new AsnType(tag, value)));
            }
            return pdu;
        }

        internal static byte[] Int(long value)
        {
            List<byte> bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)value);
                value >>= 8;
            } while (!(value == 0 && bytes[0] < 0x80) && !(value == -1 && bytes[0] >= 0x80));
            return bytes.ToArray();
        }

        internal static byte[] Unsigned(ulong value)
        {
            List<byte> bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)value);
                value >>= 8;
            } while (value != 0);
            if (bytes[0] >= 0x80)
                bytes.Insert(0, 0);
            return bytes.ToArray();
        }

        internal static long ToLong(byte[] content)
        {
            long value = content.Length > 0 && content[0] >= 0x80 ? -1 : 0;
            foreach (byte b in content)
                value = (value << 8) | b;
            return value;
        }

        internal static ulong ToUnsigned(byte[] content)
        {
            ulong value = 0;
            foreach (byte b in content)
                value = (value << 8) | b;
            return value;
        }

        internal static byte[] Tlv(byte tag, byte[] content)
        {
            MemoryStream stream = new MemoryStream();
            Write(stream, tag, content);
            return stream.ToArray();
        }

        private static void Write(MemoryStream stream, byte tag, byte[] content)
        {
            stream.WriteByte(tag);
            if (content.Length < 0x80)
            {
                stream.WriteByte((byte)content.Length);
            }
            else
            {
                byte[] length = Unsigned((ulong)content.Length);
                int skip = length[0] == 0 ? 1 : 0;
                stream.WriteByte((byte)(0x80 | (length.Length - skip)));
                stream.Write(length, skip, length.Length - skip);
            }
            stream.Write(content, 0, content.Length);
        }

        private static byte[] Join(params byte[][] parts)
        {
            MemoryStream stream = new MemoryStream();
            foreach (byte[] part in parts)
                stream.Write(part, 0, part.Length);
            return stream.ToArray();
        }

        private static byte[] Read(byte[] data, ref int p, int end, out byte tag)
        {
            tag = data[p++];
            int length = data[p++];
            if (length >= 0x80)
            {
                int count = length & 0x7F;
                if (count > 3)
                    throw new FormatException("BER length too long");
                length = 0;
                while (count-- > 0)
                    length = (length << 8) | data[p++];
            }
            if (length > end - p)
                throw new FormatException("BER length past the end");
            byte[] content = new byte[length];
            Array.Copy(data, p, content, 0, length);
            p += length;
            return content;
        }
    }
}
