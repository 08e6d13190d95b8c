/*
 * Static helpers over one link table, whose name is read once in the static constructor. Each
 * method builds command text by joining StringTable fragments with the table name and numeric ids,
 * then runs it on DBIO.MainConnection. A link stores two ids in two fields and can be inserted,
 * deleted by pair or by single id, and checked for existence. Related item and document rows can
 * be read by id, with an optional filter.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using ExtControls;

public static class RecordLinks
{
	private static string tableName;

	static RecordLinks()
	{
		tableName = StringTable.GetString(-1790426750);
	}

	/// <summary>
	/// Runs a four-command script on the whole table. ClearLockFor runs the same script with its
	/// first two commands limited by id; its last two commands are identical to these.
	/// </summary>
	public static void ClearAllLocks()
	{
		string[] cmds = new string[]
		{
			StringTable.GetString(-1790347637) + RecordLinks.tableName,
			StringTable.GetString(-1790367654) + RecordLinks.tableName,
			StringTable.GetString(-1790366799) + RecordLinks.tableName + StringTable.GetString(-1790366846),
			StringTable.GetString(-1790366749)
		};
		DBIO.ExecuteScript(ref DBIO.MainConnection, cmds, true);
	}

	public static void ClearLockFor(long id)
	{
		string[] cmds = new string[]
		{
			StringTable.GetString(-1790347637) + RecordLinks.tableName + StringTable.GetString(-1790366724) + id.ToString(),
			StringTable.GetString(-1790367654) + RecordLinks.tableName + StringTable.GetString(-1790366724) + id.ToString(),
			StringTable.GetString(-1790366799) + RecordLinks.tableName + StringTable.GetString(-1790366846),
			StringTable.GetString(-1790366749)
		};
		DBIO.ExecuteScript(ref DBIO.MainConnection, cmds, true);
	}

	public static PropertyBag[] GetItemsById(long id)
	{
		// Passes an empty filter.
		return RecordLinks.GetItemsByIdFiltered(id, string.Empty);
	}

	public static PropertyBag[] GetItemsByIdFiltered(long id, string filter)
	{
		string cmd = StringTable.GetString(-1790347571) + RecordLinks.tableName + StringTable.GetString(-1790347750) + RecordLinks.tableName + StringTable.GetString(-1790349020) + RecordLinks.tableName + StringTable.GetString(-1790367071) + id.ToString() + StringTable.GetString(-1790397752);
		// The command text, the filter and an empty string go through
		// TemplateText.SetNamedParameter before the query runs.
		cmd = TemplateText.SetNamedParameter(cmd, filter, string.Empty);
		return DBIO.ReadRecords(ref DBIO.MainConnection, cmd, true, true);
	}

	public static PropertyBag[] GetDocsById(long id)
	{
		return RecordLinks.GetDocsByIdFiltered(id, string.Empty);
	}

	public static PropertyBag[] GetDocsByIdFiltered(long id, string filter)
	{
		// Unlike the item query, this text does not include the table name.
		string cmd = StringTable.GetString(-1790348935) + id.ToString() + StringTable.GetString(-1790349246);
		cmd = TemplateText.SetNamedParameter(cmd, filter, string.Empty);
		return DBIO.ReadRecords(ref DBIO.MainConnection, cmd, true, true);
	}

	public static void InsertLink(long firstId, long secondId)
	{
		PropertyBag l = new PropertyBag();
		l.Set(StringTable.GetString(-1790386162), firstId);
		l.Set(StringTable.GetString(-1790319386), secondId);
		DBIO.InsertRecord(ref DBIO.MainConnection, RecordLinks.tableName, l, true);
	}

	public static void DeleteLink(long firstId, long secondId)
	{
		DBIO.DeleteWhere(ref DBIO.MainConnection, RecordLinks.tableName, StringTable.GetString(-1790331233) + firstId.ToString() + StringTable.GetString(-1790393897) + secondId.ToString(), true);
	}

	/// <summary>
	/// Uses a single-id condition that differs from the one used for pairs.
	/// </summary>
	public static void DeleteLink(long id)
	{
		DBIO.DeleteWhere(ref DBIO.MainConnection, RecordLinks.tableName, StringTable.GetString(-1790426703) + id.ToString(), true);
	}

	public static bool LinkExists(long firstId, long secondId)
	{
		// Uses the same pair condition as DeleteLink, so any count above zero, duplicates
		// included, reads as true; InsertLink does not make this check itself.
		return DBIO.CountRecords(ref DBIO.MainConnection, RecordLinks.tableName, StringTable.GetString(-1790331233) + firstId.ToString() + StringTable.GetString(-1790393897) + secondId.ToString(), true) > 0L;
	}
}
