/*
 * Value key that treats two instances as equal when Id, Code (ordinal string comparison) and
 * Revision all match. The hash joins the three as text, so equal keys hash alike.
 */
using System;

public struct CompositeKey2
{
    public long Id;
    public string Code;
    public long Revision;

    public override bool Equals(object obj)
    {
        if (!(obj is CompositeKey2))
            return false;

        CompositeKey2 other = (CompositeKey2)obj;

        if ((Id != other.Id) || (!string.Equals(Code, other.Code)) || (!Revision.Equals(other.Revision)))
            return false;

        return true;
    }

    public override int GetHashCode()
    {
        return (Id.ToString() + Code + Revision.ToString()).GetHashCode();
    }
}
