/*
 * Maps one database row to public fields and back, and wraps the DBIO calls that load, insert,
 * update and delete that row. A row comes in through LoadFromConnection, which reads it by key and
 * hands the resulting PropertyBag to ApplyRecord. ToRecord builds the bag that Save and Update
 * write back. Save, Update and Delete each add a DatabaseRecord note built by Describe; for
 * updates and deletes, Describe reloads the stored copy by Id to set old values against new ones.
 * The static getters read one column of one row by id, and the remaining statics count rows or
 * list ids.
 */
using System;
using System.Text;
using System.Data.Common;

using ExtControls;

internal sealed class LedgerEntry2
{
    /// <summary>
    /// Starts as the sentinel from Sentinels.GetUnsetValue(). Save compares against it to decide
    /// whether to take a new id from NextId before inserting.
    /// </summary>
    public long     Id;

    public string   Remarks;

    public DateTime? PostedDate;

    public long     Sequence;

    public long     Revision;

    public long     Category;

    public string   Reference;

    public string   Description;

    public DateTime? ExpiryDate;

    public long     Version;

    public double   Amount;

    public long     Status;

    public long     Flags;

    public string   Title;

    public long     OwnerId;

    public long     GroupId;

    public long     ParentId;

    public DateTime? ModifiedDate;

    /// <summary>
    /// Gives every field a non-null default: empty strings, zeros and null dates. Id gets the unset
    /// sentinel, so Save treats a fresh instance as new.
    /// </summary>
    public LedgerEntry2( )
    {
        Id           = Sentinels.GetUnsetValue();
        Remarks      = string.Empty;
        PostedDate   = null;
        Sequence     = 0;
        Revision     = 0;
        Category     = 0;
        Reference    = string.Empty;
        Description  = string.Empty;
        ExpiryDate   = null;
        Version      = 0;
        Amount       = 0d;
        Status       = 0;
        Flags        = 0;
        Title        = string.Empty;
        OwnerId      = 0;
        GroupId      = 0;
        ParentId     = 0;
        ModifiedDate = null;
    }

    /// <summary>
    /// DBIO.MainConnection is passed by ref, so anything the callee assigns to that variable
    /// replaces the shared field for every other caller. Returns this so the call can follow new,
    /// as Describe does.
    /// </summary>
    public LedgerEntry2 LoadById( long id )
    {
        LoadFromConnection( ref DBIO.MainConnection, id );
        return this;
    }

    /// <summary>
    /// Id is set from the argument, not from the row, before the other fields are applied from the
    /// bag returned by ReadRecordByKey.
    /// </summary>
    public LedgerEntry2 LoadFromConnection( ref DbConnection dbCon, long id )
    {
        var rows = DBIO.ReadRecordByKey( ref dbCon, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790399220 ), true );

        Id       = (int)id;

        ApplyRecord( rows );

        return this;
    }

    /// <summary>
    /// Each field is read under the same string-table key that ToRecord writes it under, so the two
    /// methods must be changed together when a column is added or renamed. Numeric fields pass 0L
    /// or 0d as the converter's second argument. Strings go through ToStringOrEmpty and dates
    /// through ToNullableDateTime. Id is not read here and keeps whatever the caller set.
    /// </summary>
    public void ApplyRecord( PropertyBag rows )
    {
        ModifiedDate = ValueConverter.ToNullableDateTime( rows.Get( StringTable.GetString( -1790351113 ) ) );
        ParentId     = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790351160 ) ), 0L );
        GroupId      = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790379638 ) ), 0L );
        OwnerId      = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790379624 ) ), 0L );
        Title        = ValueConverter.ToStringOrEmpty  ( rows.Get( StringTable.GetString( -1790351144 ) ) );
        Flags        = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790351315 ) ), 0L );
        Status       = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790399010 ) ), 0L );
        Amount       = ValueConverter.ToDouble         ( rows.Get( StringTable.GetString( -1790336507 ) ), 0d );
        Version      = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790351298 ) ), 0L );
        ExpiryDate   = ValueConverter.ToNullableDateTime( rows.Get( StringTable.GetString( -1790351341 ) ) );
        Reference    = ValueConverter.ToStringOrEmpty  ( rows.Get( StringTable.GetString( -1790351258 ) ) );
        Description  = ValueConverter.ToStringOrEmpty  ( rows.Get( StringTable.GetString( -1790395179 ) ) );
        Category     = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790351236 ) ), 0L );
        Revision     = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790351280 ) ), 0L );
        Sequence     = ValueConverter.ToInt64          ( rows.Get( StringTable.GetString( -1790350431 ) ), 0L );
        PostedDate   = ValueConverter.ToNullableDateTime( rows.Get( StringTable.GetString( -1790350414 ) ) );
        Remarks      = ValueConverter.ToStringOrEmpty  ( rows.Get( StringTable.GetString( -1790397200 ) ) );
    }

    /// <summary>
    /// Builds the bag written by Save and Update. Id goes under entry -1790399220, the same key
    /// that LoadFromConnection and UpdateRecordByKey use to find the row.
    /// </summary>
    public PropertyBag ToRecord()
    {
        var ret = new PropertyBag();
        ret.Set( StringTable.GetString( -1790399220 ), Id );
        // A null date is written as the string from entry -1790423596 rather than as a date.
        // ExpiryDate and PostedDate below use the same substitution.
        ret.Set( StringTable.GetString( -1790351113 ), ModifiedDate.HasValue ? (object)ModifiedDate.Value : StringTable.GetString( -1790423596 ) );
        ret.Set( StringTable.GetString( -1790351160 ), ParentId );
        ret.Set( StringTable.GetString( -1790379638 ), GroupId );
        ret.Set( StringTable.GetString( -1790379624 ), OwnerId );
        ret.Set( StringTable.GetString( -1790351144 ), Title );
        ret.Set( StringTable.GetString( -1790351315 ), Flags );
        ret.Set( StringTable.GetString( -1790399010 ), Status );
        ret.Set( StringTable.GetString( -1790336507 ), Amount );
        ret.Set( StringTable.GetString( -1790351298 ), Version );
        ret.Set( StringTable.GetString( -1790351341 ), ExpiryDate.HasValue ? (object)ExpiryDate.Value : StringTable.GetString( -1790423596 ) );
        ret.Set( StringTable.GetString( -1790351258 ), Reference );
        ret.Set( StringTable.GetString( -1790395179 ), Description );
        ret.Set( StringTable.GetString( -1790351236 ), Category );
        ret.Set( StringTable.GetString( -1790351280 ), Revision );
        ret.Set( StringTable.GetString( -1790350431 ), Sequence );
        ret.Set( StringTable.GetString( -1790350414 ), PostedDate.HasValue ? (object)PostedDate.Value : StringTable.GetString( -1790423596 ) );
        ret.Set( StringTable.GetString( -1790397200 ), Remarks );
        return ret;
    }

    /// <summary>
    /// Produces the text logged with each change. With valuesOnly true it lists the current values.
    /// Otherwise it reloads the stored row by Id and shows each field as current against stored.
    /// Only nine fields appear; Amount, Flags, Version, Revision, ExpiryDate and the owner, group
    /// and parent ids are left out.
    /// </summary>
    public string Describe( bool valuesOnly )
    {
        var sb = new StringBuilder();

        if( valuesOnly )
        {
            // Status, Sequence and Category are shown through lookups in DbRecord, ProfileRecord2
            // and CachedPage. The log therefore holds what those lookups return for each id, not
            // the raw number.
            sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790361936 ), DbRecord.GetCategoryById( Status ) ) );
            sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790353042 ), ProfileRecord2.GetTitle( Sequence ) ) );
            sb.AppendLine( TextFormatter.FormatDate( StringTable.GetString( -1790350459 ), PostedDate ) );
            sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790350366 ), CachedPage.GetLocation( Category ) ) );
            sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790408517 ), Title ) );
            sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790408402 ), Reference ) );
            sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790375352 ), Description ) );
            sb.AppendLine( TextFormatter.FormatDate( StringTable.GetString( -1790350385 ), ModifiedDate ) );
            sb.AppendLine( TextFormatter.FormatLine( StringTable.GetString( -1790365255 ), Remarks ) );
        }
        else
        {
            // This reads the database, so the stored side holds the old values only if Describe
            // runs before the write. Update and Delete rely on that order.
            var stored = new LedgerEntry2().LoadById( Id );
            sb.AppendLine( TextFormatter.FormatChange    ( StringTable.GetString( -1790361936 ), DbRecord.GetCategoryById( Status ), DbRecord.GetCategoryById( stored.Status ) ) );
            sb.AppendLine( TextFormatter.FormatChange    ( StringTable.GetString( -1790353042 ), ProfileRecord2.GetTitle( Sequence ), ProfileRecord2.GetTitle( stored.Sequence ) ) );
            sb.AppendLine( TextFormatter.FormatDateChange( StringTable.GetString( -1790350459 ), PostedDate, stored.PostedDate ) );
            sb.AppendLine( TextFormatter.FormatChange    ( StringTable.GetString( -1790350366 ), CachedPage.GetLocation( Category ), CachedPage.GetLocation( stored.Category ) ) );
            sb.AppendLine( TextFormatter.FormatChange    ( StringTable.GetString( -1790408517 ), Title, stored.Title ) );
            sb.AppendLine( TextFormatter.FormatChange    ( StringTable.GetString( -1790408402 ), Reference, stored.Reference ) );
            sb.AppendLine( TextFormatter.FormatChange    ( StringTable.GetString( -1790375352 ), Description, stored.Description ) );
            sb.AppendLine( TextFormatter.FormatDateChange( StringTable.GetString( -1790350385 ), ModifiedDate, stored.ModifiedDate ) );
            sb.AppendLine( TextFormatter.FormatChange    ( StringTable.GetString( -1790365255 ), Remarks, stored.Remarks ) );
        }

        return sb.ToString();
    }

    /// <summary>
    /// Inserts this entry as a new row. If Id is still the unset sentinel, NextId supplies one
    /// first; an Id set by the caller or by a load is kept. The note with the current values is
    /// added only when the insert reports success.
    /// </summary>
    public bool Save( )
    {
        if( Id == Sentinels.GetUnsetValue() )
            Id = NextId();

        var row  = ToRecord();

        // Unlike Update, Save has no overload taking a connection and always writes through
        // DBIO.MainConnection.
        bool ret = DBIO.InsertRecord( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), row, true );

        if( ret )
            new DatabaseRecord( DatabaseRecord.RecordKind.LedgerEntry2, DatabaseRecord.RecordCategory.Insert ).InsertNote( StringTable.GetString( -1790350546 ) + Describe( true ) );

        return ret;
    }

    /// <summary>
    /// The Update overloads default the connection to DBIO.MainConnection and writeLog to true, and
    /// all of them end in the four-argument form.
    /// </summary>
    public int Update( )
    {
        return Update( true );
    }

    public int Update( ref DbConnection dbCon )
    {
        return Update( ref dbCon, true );
    }

    public int Update( bool writeLog )
    {
        return Update( ref DBIO.MainConnection, writeLog );
    }

    /// <summary>
    /// Writes every field from ToRecord to the row matched on the key column and returns DBIO's
    /// count cast to int.
    /// </summary>
    public int Update( ref DbConnection dbCon, bool writeLog )
    {
        // Built before the update so that Describe's reload still sees the old stored values. If
        // it ran after the write, both sides of each pair would show the new values.
        string changes = Describe( false );
        int count      = (int)DBIO.UpdateRecordByKey( ref dbCon, StringTable.GetString( -1790393323 ), ToRecord(), StringTable.GetString( -1790399220 ), true );

        // The note is written only when at least one row changed and logging was requested. A zero
        // count leaves no note.
        if( count>0 && writeLog )
            new DatabaseRecord( DatabaseRecord.RecordKind.LedgerEntry2, DatabaseRecord.RecordCategory.Update ).InsertNote( StringTable.GetString( -1790350519 ) + changes );

        return count;
    }

    /// <summary>
    /// Removes the row with this Id through EntityEditor.DeleteRecordCore, passing false and the
    /// permanent flag. The changes are described first, while the stored row can still be loaded.
    /// </summary>
    public bool Delete( bool permanent )
    {
        string changes = Describe( false );
        bool ret       = EntityEditor.DeleteRecordCore( DBIO.MainConnection, StringTable.GetString( -1790393323 ), Id, false, permanent );

        if( ret )
            new DatabaseRecord( DatabaseRecord.RecordKind.LedgerEntry2, DatabaseRecord.RecordCategory.Delete ).InsertNote( StringTable.GetString( -1790350624 ) + changes );

        return ret;
    }

    /// <summary>
    /// GetRemarks, GetTitle and GetReference read through ExecuteAggregate with ReadMode.Value and
    /// call ToString on the result. The other single-column getters use the typed Get*Field
    /// helpers.
    /// </summary>
    public static string GetRemarks( long id )
    {
        return DBIO.ExecuteAggregate( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790397200 ), StringTable.GetString( -1790399220 ), ReadMode.Value, true ).ToString();
    }

    /// <summary>
    /// Getters that have a DbConnection overload forward the main connection from their
    /// parameterless form. The others always use DBIO.MainConnection.
    /// </summary>
    public static DateTime? GetModifiedDate( long id )
    {
        return GetModifiedDate( ref DBIO.MainConnection, id );
    }

    public static DateTime? GetModifiedDate( ref DbConnection dbCon, long id )
    {
        return DBIO.GetDateField( ref dbCon, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351113 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetParentId( long id )
    {
        return DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351160 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetGroupId( long id )
    {
        return GetGroupId( ref DBIO.MainConnection, id );
    }

    public static long GetGroupId( ref DbConnection dbCon, long id )
    {
        return DBIO.GetLongField( ref dbCon, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790379638 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetOwnerId( long id )
    {
        return DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790379624 ), StringTable.GetString( -1790399220 ) );
    }

    public static string GetTitle( long id )
    {
        return DBIO.ExecuteAggregate( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351144 ), StringTable.GetString( -1790399220 ), ReadMode.Value, true ).ToString();
    }

    public static string GetReference( long id )
    {
        return DBIO.ExecuteAggregate( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351258 ), StringTable.GetString( -1790399220 ), ReadMode.Value, true ).ToString();
    }

    /// <summary>
    /// Reads the column under entry -1790395236. No instance field holds that column, so it has no
    /// counterpart in ApplyRecord or ToRecord.
    /// </summary>
    public static string GetCode( long id )
    {
        return DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790395236 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetFlags( long id )
    {
        return DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351315 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetStatus( long id )
    {
        return GetStatus( ref DBIO.MainConnection, id );
    }

    public static long GetStatus( ref DbConnection dbCon, long id )
    {
        return DBIO.GetLongField( ref dbCon, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790399010 ), StringTable.GetString( -1790399220 ) );
    }

    public static double GetAmount( long id )
    {
        return DBIO.GetDoubleField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790336507 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetVersion( long id )
    {
        return DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351298 ), StringTable.GetString( -1790399220 ) );
    }

    public static DateTime? GetExpiryDate( long id )
    {
        return DBIO.GetDateField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351341 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetCategory( long id )
    {
        return DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351236 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetRevision( long id )
    {
        return GetRevision( ref DBIO.MainConnection, id );
    }

    public static long GetRevision( ref DbConnection dbCon, long id )
    {
        return DBIO.GetLongField( ref dbCon, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790351280 ), StringTable.GetString( -1790399220 ) );
    }

    public static long GetSequence( long id )
    {
        return DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790350431 ), StringTable.GetString( -1790399220 ) );
    }

    public static DateTime? GetPostedDate( long id )
    {
        return GetPostedDate( ref DBIO.MainConnection, id );
    }

    public static DateTime? GetPostedDate( ref DbConnection dbCon, long id )
    {
        return DBIO.GetDateField( ref dbCon, StringTable.GetString( -1790393323 ), id, StringTable.GetString( -1790350414 ), StringTable.GetString( -1790399220 ) );
    }

    /// <summary>
    /// CountRecords, CountRecords2 and NextId all pass the same table and key entries with an empty
    /// last argument, and each casts DBIO's long result to int.
    /// </summary>
    public static int CountRecords( )
    {
        return (int)DBIO.GetNextOrderValue( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), StringTable.GetString( -1790399220 ), string.Empty );
    }

    public static int CountRecords2( )
    {
        return (int)DBIO.GetPreviousOrderValue( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), StringTable.GetString( -1790399220 ), string.Empty );
    }

    /// <summary>
    /// Save calls this to give a new entry its Id.
    /// </summary>
    public static int NextId( )
    {
        return (int)DBIO.ComputeMoveStep( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), StringTable.GetString( -1790399220 ), string.Empty );
    }

    public static int CountWhere( )
    {
        return CountWhere( string.Empty );
    }

    /// <summary>
    /// The parameterless overload passes an empty condition here.
    /// </summary>
    public static int CountWhere( string condition )
    {
        return (int)DBIO.CountRecords( ref DBIO.MainConnection, StringTable.GetString( -1790393323 ), condition, true );
    }

    /// <summary>
    /// Each of these reads the key column through a query string from the string table.
    /// GetIdsByParent and GetIdsByGroup append the id's decimal text to their string, so for
    /// parentId 42 the suffix is "42".
    /// </summary>
    public static long[] GetAllIds( ref DbConnection dbCon )
    {
        return DBIO.ReadLongValues( ref dbCon, StringTable.GetString( -1790350793 ), StringTable.GetString( -1790399220 ), true );
    }

    public static long[] GetIdsByParent( ref DbConnection dbCon, long parentId )
    {
        return DBIO.ReadLongValues( ref dbCon, StringTable.GetString( -1790350832 ) + parentId.ToString(), StringTable.GetString( -1790399220 ), true );
    }

    public static long[] GetIdsByGroup( ref DbConnection dbCon, long groupId )
    {
        return DBIO.ReadLongValues( ref dbCon, StringTable.GetString( -1790350721 ) + groupId.ToString(), StringTable.GetString( -1790399220 ), true );
    }
}
