/// <summary>
/// Holds one record in memory and moves it to and from the database through ExtControls.DBIO on its
/// main connection. LoadById fills the fields from the row keyed by Id, and Save, Update and Delete
/// write them back. After a successful write they add a note through DatabaseRecord, with text from
/// DescribeChange. DescribeChange(false) reads the stored row again to pair old and new values, so
/// Update and Delete call it before they touch the row. MoveUp and MoveDown exchange position
/// values with another record, and the static helpers read single fields or table-wide values.
/// </summary>
public sealed class Article
{
    public long Id;
    public string Name;
    public string Description;
    public long Position;
    public System.Nullable<System.DateTime> Created;
    public System.Nullable<System.DateTime> Modified;

    public Article()
    {
        // Id starts at the value from Sentinels.GetUnsetValue(), and Save compares against the
        // same call to decide whether a new id is needed.
        Id=Sentinels.GetUnsetValue();
        Name=string.Empty;
        Description=string.Empty;
        Position=0;
        // getClone writes a fixed StringTable string in place of a null date.
        Created=null;
        Modified=null;
    }

    public string DescribeChange(bool tunggal)
    {
        System.Text.StringBuilder sb=new System.Text.StringBuilder();
        // With tunggal true, each field is listed from the in-memory values alone and nothing is
        // read from the database.
        if (tunggal) // satu baris
        {
            sb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182),Name));
            sb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790360943),Description));
        }
        else // bandingkan dengan database
        {
            // The compare path loads a second instance by Id so each line pairs the current value
            // with the stored one, which costs one database read per call.
            Article yk=new Article();
            yk.LoadById(Id);
            sb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182),Name,yk.Name));
            sb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790360943),Description,yk.Description));
        }
        return sb.ToString();
    }

    public Article LoadById(long d)
    {
        // Id is set before the read because ReadRecordByKey receives this Id as the key value.
        Id=d;

        PropertyBag yu=ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),Id,StringTable.GetString(-1790399220),true);
        Name=ValueConverter.ToStringOrEmpty(yu.Get(StringTable.GetString(-1790399734)));
        Description=ValueConverter.ToStringOrEmpty(yu.Get(StringTable.GetString(-1790394903)));
        // Position falls back to 0 when the stored value cannot be converted, the text fields fall
        // back to empty strings, and the dates may come back null.
        Position=ValueConverter.ToInt64(yu.Get(StringTable.GetString(-1790399861)),0L);
        Created=ValueConverter.ToNullableDateTime(yu.Get(StringTable.GetString(-1790400100)));
        Modified=ValueConverter.ToNullableDateTime(yu.Get(StringTable.GetString(-1790399170)));

        return this;
    }

    /// <summary>
    /// Builds the value bag that Save and Update write. With userSkip true the position entry is
    /// left out of the bag passed to UpdateRecordByKey.
    /// </summary>
    private PropertyBag getClone(bool userSkip)
    {
        PropertyBag yu=new PropertyBag();
        yu.Set(StringTable.GetString(-1790399220),Id);
        yu.Set(StringTable.GetString(-1790399734),Name);
        yu.Set(StringTable.GetString(-1790394903),Description);
        if (!userSkip)
            yu.Set(StringTable.GetString(-1790399861),Position);
        // The cast to object lets both branches share a type, and a missing date is stored as the
        // fixed StringTable string.
        yu.Set(StringTable.GetString(-1790400100),(Created.HasValue ? (object)Created.GetValueOrDefault() : StringTable.GetString(-1790423596)));
        yu.Set(StringTable.GetString(-1790399170),(Modified.HasValue ? (object)Modified.GetValueOrDefault() : StringTable.GetString(-1790423596)));
        return yu;
    }

    // Tambah
    public bool Save(bool tunggal,bool _dtl)
    {
        // A new id is drawn only while Id still holds the unset value, so a caller that set Id
        // keeps it.
        if (Id==Sentinels.GetUnsetValue()) Id=NewId();

        PropertyBag yu=getClone(false);
        bool isSukses=ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),yu,_dtl);
        // The note is written only when the insert succeeded and tunggal is true.
        if (isSukses & tunggal)
            new DatabaseRecord(DatabaseRecord.RecordKind.Printer,DatabaseRecord.RecordCategory.Tambah).InsertNote(StringTable.GetString(-1790360840)+this.DescribeChange(true));
        return isSukses;
    }

    // Edit
    public int Update(bool tunggal,bool userSkip,bool _dtl)
    {
        string tetap=string.Empty;
        // The description is taken before the update, because afterwards the stored row would
        // already hold the new values and show no change.
        if (tunggal) tetap=this.DescribeChange(false);
        int rowAffected=(int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),this.getClone(userSkip),StringTable.GetString(-1790399220),_dtl);
        // A note is added only when at least one row changed and tunggal is set, and with tunggal
        // false the description is never built.
        if (rowAffected>0 & tunggal)
            new DatabaseRecord(DatabaseRecord.RecordKind.Printer,DatabaseRecord.RecordCategory.Ubah).InsertNote(StringTable.GetString(-1790361069)+tetap);
        return rowAffected;
    }

    // Hapus
    public bool Delete(bool _dtl)
    {
        // The description is built before deletion because DescribeChange(false) reloads the
        // stored row, which is gone afterwards.
        string debug=this.DescribeChange(false);
        bool isSukses=EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),Id,false,_dtl);
        if (isSukses)
            new DatabaseRecord(DatabaseRecord.RecordKind.Printer,DatabaseRecord.RecordCategory.Hapus).InsertNote(StringTable.GetString(-1790358102)+debug);
        return isSukses;
    }

    // Ganti kode
    public bool MoveUp()
    {
        // Fetches the id of another record through a filter built from the current Position, and
        // that id becomes the partner for the swap.
        long getMaxID=ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),StringTable.GetString(-1790399220),StringTable.GetString(-1790383790)+Position.ToString(),StringTable.GetString(-1790383964));

        bool isSukses=false;
        // The swap is attempted only when the found id is not below MinPosition(), and otherwise
        // the method returns false and writes no note.
        if (getMaxID>=MinPosition())
            isSukses=ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),getMaxID,Id,StringTable.GetString(-1790399861),true);
        if (isSukses)
            new DatabaseRecord(DatabaseRecord.RecordKind.Printer,DatabaseRecord.RecordCategory.Ubah).InsertNote(StringTable.GetString(-1790358079)+Name+StringTable.GetString(-1790376174));
        return isSukses;
    }

    // Ganti kode
    public bool MoveDown()
    {
        // Works like MoveUp, but the filter uses a different prefix and the result is checked
        // against MaxPosition().
        long getMinID=ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),StringTable.GetString(-1790399220),StringTable.GetString(-1790345423)+Position.ToString(),StringTable.GetString(-1790383990));

        bool isSukses=false;
        if (getMinID<=MaxPosition())
            isSukses=ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),getMinID,Id,StringTable.GetString(-1790399861),true);
        if (isSukses)
            new DatabaseRecord(DatabaseRecord.RecordKind.Printer,DatabaseRecord.RecordCategory.Ubah).InsertNote(StringTable.GetString(-1790358079)+Name+StringTable.GetString(-1790376127));
        return isSukses;
    }

    // Helper tanggal dibuat
    public static System.Nullable<System.DateTime> GetCreated(long d)
    {
        return ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),d,StringTable.GetString(-1790400100),StringTable.GetString(-1790399220));
    }

    // Helper posisi
    public static long GetPosition(long d)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),d,StringTable.GetString(-1790399861),StringTable.GetString(-1790399220));
    }

    // Helper nama
    public static string GetNameFrom(ref System.Data.Common.DbConnection dsa,long d)
    {
        // The connection is taken by ref so callers can read through a connection other than the
        // main one, while GetName passes MainConnection.
        return ExtControls.DBIO.GetStringField(ref dsa,StringTable.GetString(-1790400680),d,StringTable.GetString(-1790399734),StringTable.GetString(-1790399220));
    }

    // Helper nama
    public static string GetName(long d)
    {
        return GetNameFrom(ref ExtControls.DBIO.MainConnection,d);
    }

    // Helper deskripsi
    public static string GetDescription(long d)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),d,StringTable.GetString(-1790394903),StringTable.GetString(-1790399220));
    }

    // Helper tanggal diubah
    public static System.Nullable<System.DateTime> GetModified(long d)
    {
        return ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),d,StringTable.GetString(-1790399170),StringTable.GetString(-1790399220));
    }

    // Helper kode id terbesar
    public static int MaxPosition()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),StringTable.GetString(-1790399220),string.Empty);
    }

    // Helper kode id terkecil
    public static int MinPosition()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),StringTable.GetString(-1790399220),string.Empty);
    }

    // Helper kode id
    public static int NewId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),StringTable.GetString(-1790399220),string.Empty);
    }

    // Helper posisi terbesar
    public static int MaxRank()
    {
        return (int)ExtControls.DBIO.GetNumericFieldByFilter(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),StringTable.GetString(-1790399861),string.Empty,true);
    }

    // Helper posisi terkecil
    public static int MaxSequence()
    {
        return (int)ExtControls.DBIO.GetNumericFieldByQuery(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),StringTable.GetString(-1790399861),string.Empty,true);
    }

    // Helper posisi auto increment
    public static int NextRank()
    {
        // Adds one to MaxRank(), so if MaxRank returns 7 this returns 8.
        return MaxRank()+1;
    }

    public static int DefaultId()
    {
        return IdForName(string.Empty);
    }

    public static int IdForName(string fstr)
    {
        // The count is cast to int, so a value beyond int range is truncated.
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790400680),fstr,true);
    }
}
