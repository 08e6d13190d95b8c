/*
 * Stores and removes pairs of ids in one table and logs each change as a DatabaseRecord note. Save
 * inserts the pair built by GetValueCollection, and Remove deletes every row matching both ids.
 * The static helpers count or list rows through condition strings built from the ids.
 */
using System.Text;
using System.Data.Common;

using ExtControls;

public sealed class RecordKey2
{
    public long PrimaryId;

    public long SecondaryId;

    public RecordKey2( )
    {
        PrimaryId   = 0;
        SecondaryId = 0;
    }

    public RecordKey2( long primaryId, long secondaryId )
    {
        PrimaryId   = primaryId;
        SecondaryId = secondaryId;
    }

    /// <summary>
    /// Shared by every query in the class and initialised once, before the type is first used.
    /// </summary>
    private static string tableName = StringTable.GetString( -1790426631 );

    public bool Save( )
    {
        var row  = GetValueCollection();

        bool ret = DBIO.InsertRecord( ref DBIO.MainConnection, tableName, row, true );

        if( ret )
            new DatabaseRecord( DatabaseRecord.RecordKind.RecordKey2, DatabaseRecord.RecordCategory.Insert ).InsertNote( StringTable.GetString( -1790364639 ) + DescribeValues() );

        return ret;
    }

    private PropertyBag GetValueCollection()
    {
        var ret = new PropertyBag();
        ret.Set( StringTable.GetString( -1790407702 ), PrimaryId );
        ret.Set( StringTable.GetString( -1790407846 ), SecondaryId );
        return ret;
    }

    /// <summary>
    /// ForLogging(关键参数)
    /// </summary>
    public string DescribeValues()
    {
        var sb = new StringBuilder();

        // The logged text holds what StockItem.GetCodeById and Setting.LoadName return for the
        // ids, not the raw numbers.
        sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790364606 ), StockItem.GetCodeById( PrimaryId ) ) );
        sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790364587 ), Setting.LoadName( SecondaryId ) ) );

        return sb.ToString();
    }

    public bool Remove( )
    {
        // Joins the ids' decimal text with two string-table pieces. For ids 5 and 9 this gives
        // entry -1790363738, "5", entry -1790363719, "9".
        var condition = StringTable.GetString( -1790363738 ) + PrimaryId.ToString() + StringTable.GetString( -1790363719 ) + SecondaryId.ToString();
        long count    = DBIO.DeleteWhere( ref DBIO.MainConnection, tableName, condition, true );

        if( count>0 )
            new DatabaseRecord( DatabaseRecord.RecordKind.RecordKey2, DatabaseRecord.RecordCategory.Delete ).InsertNote( StringTable.GetString( -1790363762 ) + DescribeValues() );

        // True when at least one row was deleted. Duplicate rows for the pair are all removed, and
        // the note is written once.
        return count>0;
    }

    public int CountByPrimary()
    {
        // Uses the same condition as CountByPrimaryId, applied to this instance's PrimaryId.
        return CountWhere( StringTable.GetString( -1790363738 ) + PrimaryId.ToString() );
    }

    public static long[] GetSecondaryIds( long primaryId )
    {
        return DBIO.ReadLongValues( ref DBIO.MainConnection, StringTable.GetString( -1790363857 ) + tableName + StringTable.GetString( -1790363893 ) + primaryId.ToString(), StringTable.GetString( -1790407846 ), true );
    }

    public static int CountByPrimaryId( long primaryId )
    {
        return CountWhere( StringTable.GetString( -1790363738 ) + primaryId.ToString() );
    }

    public static int CountWhere( string condition )
    {
        return (int)DBIO.CountRecords( ref DBIO.MainConnection, tableName, condition, true );
    }

    /// <summary>
    /// True only when more than one row holds the pair. A single existing row gives false, so this
    /// does not report whether the pair exists at all.
    /// </summary>
    public static bool HasDuplicate( long primaryId, long secondaryId )
    {
        return DBIO.CountRecords( ref DBIO.MainConnection, tableName, StringTable.GetString( -1790363738 ) + primaryId.ToString() + StringTable.GetString( -1790363719 ) + secondaryId.ToString(), true )>1;
    }
}
