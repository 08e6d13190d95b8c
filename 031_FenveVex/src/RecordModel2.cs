/*
 * Holds one table row with an id and six text fields and maps it to and from a PropertyBag keyed
 * by column names. It reads and writes through ExtControls.DBIO on the main connection. Load reads
 * the row by key and FillFrom copies it in. Save assigns an id from NextId while Id holds the
 * unset sentinel, then inserts the bag from ToPropertyBag. Update sends the same bag keyed on the
 * id column. Static helpers read single fields or table-level numbers without an instance.
 */
using System.Windows.Forms;

internal sealed class RecordModel2
{
    public long Id;
    public string Name;
    public string Code;
    public string Address;
    public string Phone;
    public string Email;
    public string Comment;
    public RecordModel2()
    {
        // Id starts at the sentinel that Save checks to decide whether to assign a new id. The
        // text fields start empty so none is null.
        Id = Sentinels.GetUnsetValue();
        Name = string.Empty;
        Code = string.Empty;
        Address = string.Empty;
        Phone = string.Empty;
        Email = string.Empty;
        Comment = string.Empty;
    }


    public RecordModel2 Load(long id)
    {
        var row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), id, StringTable.GetString(-1790399220), true);
        Id = (int)id;
        FillFrom(row);
        return this;
    }


    public void FillFrom(PropertyBag row)
    {
        // These column names match the ones ToPropertyBag writes, so FillFrom(ToPropertyBag())
        // reproduces the text fields. PropertyBag ignores case in these names.
        Name = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
        Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790366540)));
        Address = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790366586)));
        Phone = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790366565)));
        Email = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790366492)));
        Comment = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
    }


    public PropertyBag ToPropertyBag()
    {
        var bag = new PropertyBag();
        // Id is boxed as long under the id column, which UpdateInternal also passes as the key
        // column name.
        bag.Set(StringTable.GetString(-1790399220), (object)Id);
        bag.Set(StringTable.GetString(-1790399734), Name);
        bag.Set(StringTable.GetString(-1790366540), Code);
        bag.Set(StringTable.GetString(-1790366586), Address);
        bag.Set(StringTable.GetString(-1790366565), Phone);
        bag.Set(StringTable.GetString(-1790366492), Email);
        bag.Set(StringTable.GetString(-1790397200), Comment);
        return bag;
    }


    public bool Save()
    {
        // A new id is taken only while Id still equals the unset sentinel, so saving a loaded
        // record sends InsertRecord its existing id.
        if (Id == Sentinels.GetUnsetValue()) Id = NextId();
        var row = ToPropertyBag();
        var saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), row, true);
        return saved;
    }


    public int Update()
    {
        return UpdateInternal(true);
    }


    public int UpdateInternal(bool notify)
    {
        // UpdateInternal returns the count of rows the update touched and writes nothing back into
        // Id; its notify argument is not used.
        var newId = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), ToPropertyBag(), StringTable.GetString(-1790399220), true);
        return newId;
    }


    public bool Delete(bool confirm)
    {
        // Deletes by the current Id on the main connection, passing confirm through.
        var deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), Id, false, confirm);
        return deleted;
    }


    public static string GetCodeById(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), id, StringTable.GetString(-1790366540), StringTable.GetString(-1790399220));
    }


    public static string GetNameById(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }


    public static int GetMaxId()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), StringTable.GetString(-1790399220), string.Empty);
    }


    public static int GetCount()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), StringTable.GetString(-1790399220), string.Empty);
    }


    public static int NextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), StringTable.GetString(-1790399220), string.Empty);
    }


    public static int NextIdDefault()
    {
        return NextIdWhere(string.Empty);
    }


    /// <summary>
    /// NextIdDefault passes an empty condition here. The count from CountRecords is cast to int.
    /// </summary>
    public static int NextIdWhere(string condition)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425366), condition, true);
    }
}
