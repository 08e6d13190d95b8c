/*
 * An IComparer for types constrained to gl that orders items by __n096d1a42efcc4022e315f691,
 * largest value first.
 */
using System.Collections.Generic;

//========================================================================================================================
public sealed class MetricComparer<T0> : System.Collections.Generic.IComparer<T0> where T0 : gl
{
	//================================================================================================================
	public MetricComparer()
	{
	}
	public int Compare(T0 ByOne , T0 OfSecond)
	{
		// A larger value returns -1 and so sorts earlier: comparing 5 with 3 gives -1, and 5 comes
		// first.
		if (ByOne.__n096d1a42efcc4022e315f691() < OfSecond.__n096d1a42efcc4022e315f691())			return 1;
		else if (ByOne.__n096d1a42efcc4022e315f691() > OfSecond.__n096d1a42efcc4022e315f691())		return -1;
		else 																return 0;
	}
}
