// Stand-in for SnmpSharpNet's Oid: an object identifier (also a value type), compared by its arcs;
// parsed with or without a leading dot, printed without one.
using System;
using System.Collections.Generic;
using System.IO;

namespace SnmpSharpNet
{
    public class Oid : AsnType
    {
        private readonly uint[] arcs;

        public Oid(string oid)
            : base(0x06, null)
        {
            string[] parts = oid.Trim('.').Split('.');
            arcs = new uint[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                arcs[i] = uint.Parse(parts[i]);
            MemoryStream content = new MemoryStream();
            content.WriteByte((byte)(arcs[0] * 40 + (arcs.Length > 1 ? arcs[1] : 0)));
            for (int i = 2; i < arcs.Length; i++)
            {
                int shift = 28;
                while (shift > 0 && (arcs[i] >> shift) == 0)
                    shift -= 7;
                for (; shift > 0; shift -= 7)
                    content.WriteByte((byte)(0x80 | (arcs[i] >> shift)));
                content.WriteByte((byte)(arcs[i] & 0x7F));
            }
            Data = content.ToArray();
        }

        internal Oid(byte[] data)
            : base(0x06, data)
        {
            List<uint> list = new List<uint>();
            uint first = data[0] < 80 ? data[0] / 40u : 2u;
            list.Add(first);
            list.Add(data[0] - first * 40);
            uint arc = 0;
            for (int i = 1; i < data.Length; i++)
            {
                arc = (arc << 7) | (uint)(data[i] & 0x7F);
                if ((data[i] & 0x80) == 0)
                {
                    list.Add(arc);
                    arc = 0;
                }
            }
            arcs = list.ToArray();
        }

        public uint[] ToArray()
        {
            return (uint[])arcs.Clone();
        }

        internal bool StartsWith(Oid root)
        {
            if (arcs.Length < root.arcs.Length)
                return false;
            for (int i = 0; i < root.arcs.Length; i++)
            {
                if (arcs[i] != root.arcs[i])
                    return false;
            }
            return true;
        }

        internal int CompareTo(Oid other)
        {
            for (int i = 0; i < arcs.Length && i < other.arcs.Length; i++)
            {
                if (arcs[i] != other.arcs[i])
                    return arcs[i] < other.arcs[i] ? -1 : 1;
            }
            return arcs.Length.CompareTo(other.arcs.Length);
        }

        public override bool Equals(object obj)
        {
            Oid other = obj as Oid;
            return other != null && CompareTo(other) == 0;
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (uint arc in arcs)
                hash = hash * 31 + (int)arc;
            return hash;
        }

        public override string ToString()
        {
            return string.Join(".", Array.ConvertAll(arcs, a => a.ToString()));
        }
    }
}
