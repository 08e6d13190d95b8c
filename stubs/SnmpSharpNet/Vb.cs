// Stand-in for SnmpSharpNet's Vb: one variable binding (OID and value; no value is sent as Null).
namespace SnmpSharpNet
{
    public class Vb
    {
        public Oid Oid;
        public AsnType Value;

        public Vb(string oid)
        {
            Oid = new Oid(oid);
        }

        public Vb(Oid oid, AsnType value)
        {
            Oid = oid;
            Value = value;
        }

        /// <summary>Sets the value's type; only Null (AsnType.NULL) is set by callers.</summary>
        public byte Type
        {
            set { Value = new AsnType(value, new byte[0]); }
        }
    }
}
