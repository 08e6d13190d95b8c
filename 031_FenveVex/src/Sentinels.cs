/*
 * Supplies -999999 as the value that marks an unset ID. Record2 relies on it to decide when Save
 * generates one.
 */
using System.Data.Common;

//========================================================================================================================
public sealed class Sentinels
{
	//================================================================================================================
	public Sentinels()
	{
	}
	public static long GetUnsetValue()
	{
		return -999999;
	}
}
