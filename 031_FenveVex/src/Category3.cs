/// <summary>
/// Keeps one record with an int Id, a title and a position, and reads and writes it through
/// ExtControls.DBIO on the main connection. LoadById fetches the row by a filter built from the id,
/// Save and Update send the bag from ToValues, and Delete removes the row by Id. Each successful
/// write adds a note through DatabaseRecord with text from DescribeChange. In compare mode
/// DescribeChange reloads the stored row, so it must run before the write. MoveUp and MoveDown swap
/// positions with another record, and the static helpers return single values from the table.
/// </summary>
public sealed class Category3
{
    public int Id;
    public long Position;
    public string Title;

    public Category3()
    {
        // The unset value is cast to int to fit Id, and Save compares Id with the same call.
        Id=(int)Sentinels.GetUnsetValue();
        Title=string.Empty;
        Position=0;
    }

    public Category3 LoadById(long d)
    {
        Id=(int)d;

        // The filter is a fixed StringTable prefix followed by the id digits, so id 12 appends
        // "12".
        PropertyBag yu=ExtControls.DBIO.ReadRecord(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),StringTable.GetString(-1790407800)+d.ToString(),true);
        Title=ValueConverter.ToStringOrEmpty(yu.Get(StringTable.GetString(-1790399734)));
        // A position that cannot be converted becomes 0, and a missing title becomes an empty
        // string.
        Position=ValueConverter.ToInt64(yu.Get(StringTable.GetString(-1790399861)),0L);

        return this;
    }

    public string DescribeChange(bool tunggal)
    {
        System.Text.StringBuilder sb=new System.Text.StringBuilder();
        if (tunggal) // satu baris
        {
            sb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182),Title));
        }
        else // bandingkan dengan database
        {
            // Reloads the stored row by Id so the note pairs the new title with the old one, at
            // one database read per call.
            Category3 yk=new Category3();
            yk.LoadById(Id);
            sb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182),Title,yk.Title));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Position is always included, so Update always writes the position held in memory.
    /// </summary>
    public PropertyBag ToValues()
    {
        PropertyBag yu=new PropertyBag();
        yu.Set(StringTable.GetString(-1790399220),Id);
        yu.Set(StringTable.GetString(-1790399734),Title);
        yu.Set(StringTable.GetString(-1790399861),Position);
        return yu;
    }

    // Tambah
    public bool Save()
    {
        // A new record gets both a fresh id and the next position, so if MaxRank() returns 4,
        // Position becomes 5. A caller that set Id keeps its own Position.
        if (Id==Sentinels.GetUnsetValue())
        {
            Id=NewId();
            Position=NextRank();
        }

        PropertyBag yu=ToValues();
        bool isSukses=ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),yu,true);
        if (isSukses)
            new DatabaseRecord(DatabaseRecord.RecordKind.Gudang,DatabaseRecord.RecordCategory.Tambah).InsertNote(StringTable.GetString(-1790346065)+this.DescribeChange(true));
        return isSukses;
    }

    // Edit
    public int Update()
    {
        // Taken before the update so the stored title is still the old one.
        string debug=this.DescribeChange(false);
        int rowAffected=(int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),this.ToValues(),StringTable.GetString(-1790399220),true);
        // A note is written on every update that changes at least one row, with no flag to
        // suppress it.
        if (rowAffected>0)
            new DatabaseRecord(DatabaseRecord.RecordKind.Gudang,DatabaseRecord.RecordCategory.Ubah).InsertNote(StringTable.GetString(-1790346042)+debug);
        return rowAffected;
    }

    // Hapus
    public bool Delete(bool tanpaZugtransaktion)
    {
        string debug=this.DescribeChange(false);
        // tanpaZugtransaktion is passed straight to DeleteRecordCore as its last argument.
        bool isSukses=EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),Id,false,tanpaZugtransaktion);
        if (isSukses)
            new DatabaseRecord(DatabaseRecord.RecordKind.Gudang,DatabaseRecord.RecordCategory.Hapus).InsertNote(StringTable.GetString(-1790346143)+debug);
        return isSukses;
    }

    // Ganti kode
    public bool MoveUp()
    {
        long getMaxID=ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),StringTable.GetString(-1790399220),StringTable.GetString(-1790345292)+Position.ToString(),StringTable.GetString(-1790383964));

        // && short-circuits, so SwapOrderValues runs only when the found id is at least
        // MinPosition().
        bool isSukses=getMaxID>=MinPosition()
         && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),getMaxID,Id,StringTable.GetString(-1790399861),true);
        if (isSukses)
            new DatabaseRecord(DatabaseRecord.RecordKind.Gudang,DatabaseRecord.RecordCategory.Ubah).InsertNote(StringTable.GetString(-1790345340)+Title+StringTable.GetString(-1790376174));
        return isSukses;
    }

    // Ganti kode
    public bool MoveDown()
    {
        long getMinID=ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),StringTable.GetString(-1790399220),StringTable.GetString(-1790345423)+Position.ToString(),StringTable.GetString(-1790383990));

        bool isSukses=getMinID<=MaxPosition()
         && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),getMinID,Id,StringTable.GetString(-1790399861),true);
        if (isSukses)
            new DatabaseRecord(DatabaseRecord.RecordKind.Gudang,DatabaseRecord.RecordCategory.Ubah).InsertNote(StringTable.GetString(-1790345340)+Title+StringTable.GetString(-1790376127));
        return isSukses;
    }

    // Helper nama
    public static string GetTitle(long d)
    {
        // The value from ExecuteAggregate is turned into text with ToString().
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),d,StringTable.GetString(-1790399734),StringTable.GetString(-1790399220),ReadMode.Single,true).ToString();
    }

    // Helper kode id terbesar
    public static long MaxPosition()
    {
        return ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),StringTable.GetString(-1790399220),string.Empty);
    }

    // Helper kode id terkecil
    public static int MinPosition()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),StringTable.GetString(-1790399220),string.Empty);
    }

    // Helper kode id
    public static int NewId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),StringTable.GetString(-1790399220),string.Empty);
    }

    public static int DefaultId()
    {
        return IdForName(string.Empty);
    }

    public static int IdForName(string fstr)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),fstr,true);
    }

    // Helper posisi terbesar
    public static int MaxRank()
    {
        return (int)ExtControls.DBIO.GetNumericFieldByFilter(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),StringTable.GetString(-1790399861),string.Empty,true);
    }

    // Helper posisi terkecil
    public static int MaxSequence()
    {
        return (int)ExtControls.DBIO.GetNumericFieldByQuery(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790392382),StringTable.GetString(-1790399861),string.Empty,true);
    }

    // Helper posisi auto increment
    public static int NextRank()
    {
        // Adds one to MaxRank(); Save uses this for new records.
        return MaxRank()+1;
    }
}
