/*
 * Reads and accumulates a counter stored under a pair of keys. GetNextSequence builds filter text
 * from whichever keys are nonzero and reads one scalar through DBIO.GetLongScalar. UpsertCounter
 * adds an amount to the row for an exact key pair, or inserts that amount when no row exists.
 */
using DBIO = ExtControls.DBIO;

public static class SequenceCounter
{
	public static long GetNextSequence(long firstKey, long secondKey)
	{
		string filter = string.Empty;
		// A zero key is left out of the filter, so it matches any value. With (0, 0) there is no
		// filter; (5, 0) gives the prefix, the first-key clause and "5"; (5, 7) adds the joiner
		// and the second-key clause with "7".
		if (firstKey != 0 || secondKey != 0)
		{
			filter = StringTable.GetString(-1790349531);
			if (firstKey != 0)
			{
				filter = filter + StringTable.GetString(-1790426191) + firstKey.ToString();
				if (secondKey != 0) filter += StringTable.GetString(-1790397364);
			}
			if (secondKey != 0) filter = filter + StringTable.GetString(-1790425527) + secondKey.ToString();
		}
		return DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789941872) + filter, StringTable.GetString(-1790304148));
	}

	public static bool UpsertCounter(long firstKey, long secondKey, long amount)
	{
		PropertyBag values = new PropertyBag();
		values.Put(StringTable.GetString(-1790398552), firstKey);
		values.Put(StringTable.GetString(-1790379638), secondKey);
		// Existence is tested on both keys even when one is zero, unlike GetNextSequence, which
		// drops zero keys.
		if (DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790425110), StringTable.GetString(-1790426191) + firstKey.ToString() + StringTable.GetString(-1789941809) + secondKey.ToString(), true) > 0)
		{
			// The new value is the amount plus the current value read for this exact key pair. For
			// example, a stored 5 plus an amount of 3 gives 8.
			values.Put(StringTable.GetString(-1790426014), amount + DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789941872) + StringTable.GetString(-1790349531) + StringTable.GetString(-1790426191) + firstKey.ToString() + StringTable.GetString(-1790397364) + StringTable.GetString(-1790425527) + secondKey.ToString(), StringTable.GetString(-1790304148)));
			PropertyBag keys = new PropertyBag();
			keys.Put(StringTable.GetString(-1790398552), firstKey);
			keys.Put(StringTable.GetString(-1790379638), secondKey);
			// Success means exactly one row was changed.
			return DBIO.ExecuteRecordWithFilter(ref DBIO.MainConnection, StringTable.GetString(-1790425110), keys, values, true) == 1;
		}
		else
		{
			// A pair seen for the first time starts with the amount itself as its value.
			values.Put(StringTable.GetString(-1790426014), amount);
			return DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790425110), values, true);
		}
	}
}
