/*
 * Maps a source id to a target id through a chain of up to five database lookups and returns the
 * first non-zero result. A zero source returns zero at once. The first lookup uses sourceId
 * directly. Each fallback first reads an intermediate key, from sourceId or from a key read
 * earlier, and then looks up the id by that key. If every step yields zero, the result is zero.
 */
using ExtControls;
using System.Data;

namespace FenveVex
{
	public sealed class IdResolver
	{
		public static long ResolveId(long sourceId)
		{
			bool flag = sourceId == 0L;
			long result;
			if (flag)
			{
				result = 0L;
			}
			else
			{
				// Direct lookup first; any non-zero value is returned without trying the chained
				// steps.
				long id = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789941979) + sourceId.ToString(), StringTable.GetString(-1790379638));
				bool flag2 = id != 0L;
				if (flag2)
				{
					result = id;
				}
				else
				{
					// Second attempt: fetch an intermediate key from sourceId, then look up the id
					// by that key. If the key is 0, the lookup still runs with it.
					long num = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789941898) + sourceId.ToString(), StringTable.GetString(-1790407702));
					id = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789942103) + num.ToString(), StringTable.GetString(-1790379638));
					bool flag3 = id != 0L;
					if (flag3)
					{
						result = id;
					}
					else
					{
						// num2 is kept because the fifth attempt derives its key from it instead
						// of from sourceId.
						long num2 = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789942022) + sourceId.ToString(), StringTable.GetString(-1790379565));
						id = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789942230) + num2.ToString(), StringTable.GetString(-1790379638));
						bool flag4 = id != 0L;
						if (flag4)
						{
							result = id;
						}
						else
						{
							long num3 = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789942145) + sourceId.ToString(), StringTable.GetString(-1790379745));
							id = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789943371) + num3.ToString(), StringTable.GetString(-1790379638));
							bool flag5 = id != 0L;
							if (flag5)
							{
								result = id;
							}
							else
							{
								// The last step goes two levels deep: num2 gives num4, and num4
								// gives the id.
								long num4 = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789943354) + num2.ToString(), StringTable.GetString(-1790407846));
								id = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1789943499) + num4.ToString(), StringTable.GetString(-1790379638));
								bool flag6 = id != 0L;
								if (flag6)
								{
									result = id;
								}
								else
								{
									result = 0L;
								}
							}
						}
					}
				}
			}
			return result;
		}
	}
}
