/*
 * Maps one table row onto a mutable object: LoadById fills each field with its own query,
 * ToDictionary turns the fields back into a keyed row, and Save, Update and Delete write that row
 * and add a note only when the write succeeds. The note text comes from BuildChangeLog, which
 * compares the in-memory Name with the stored one, so it has to run before the stored row changes.
 * The Quantity column also serves as an order value that MoveEarlier and MoveLater swap with a
 * neighbouring row. Every static helper issues its query through the shared main connection.
 */
using System;

public sealed class Product2
{
    public long Id;
    public string Name;
    public string Code;
    public long Quantity;

    public Product2()
    {
        // Save tests for this unset marker to decide whether to draw a new Id from GetNextId.
        Id = Sentinels.GetUnsetValue();
        Name = string.Empty;
        Code = string.Empty;
        Quantity = 0;
    }

    public Product2 LoadById(long _Id)
    {
        // Each of the three fields below is read by a separate query keyed on Id; returning this
        // lets a caller write new Product2().LoadById(id).
        Id = (int) _Id;
        Name = GetName(Id);
        Code = GetCode(Id);
        Quantity = GetQuantity(Id);
        return this;
    }

    public PropertyBag ToDictionary()
    {
        // The key used for Id is also the key column in Update, and the key used for Quantity is
        // the order column swapped by the Move methods.
        PropertyBag _Row = new PropertyBag();
        _Row.Set(StringTable.GetString(-1790399220), Id);
        _Row.Set(StringTable.GetString(-1790399734), Name);
        _Row.Set(StringTable.GetString(-1790397200), Code);
        _Row.Set(StringTable.GetString(-1790399861), Quantity);
        return _Row;
    }

    public string BuildChangeLog(bool FullDescription)
    {
        var _Builder = new System.Text.StringBuilder();
        if (FullDescription)
        {
            _Builder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Name));
        }
        else
        {
            // A separate instance reads the row as stored, so the change line pairs the current
            // Name with the stored Name without touching this object's fields.
            Product2 _Stored = new Product2();
            _Stored.LoadById(Id);
            _Builder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Name, _Stored.Name));
        }
        return _Builder.ToString();
    }

    public bool Save()
    {
        // Only an unset Id is replaced; an Id the caller has already set is inserted as is.
        if (Id == Sentinels.GetUnsetValue()) Id = GetNextId();
        PropertyBag _Row = ToDictionary();
        bool _Ok = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), _Row, true);
        if (_Ok) new DatabaseRecord(DatabaseRecord.RecordKind.Products, DatabaseRecord.RecordCategory.Edited).InsertNote(StringTable.GetString(-1790267905) + BuildChangeLog(true));
        return _Ok;
    }

    public int Update()
    {
        // The description is built before the update, while the stored state still reflects the
        // pre-update row.
        string _Describe = BuildChangeLog(false);
        int _Id = (int) ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), ToDictionary(), StringTable.GetString(-1790399220), true);
        // Only a positive result from UpdateRecordByKey counts as success, and that same value is
        // returned.
        if (_Id > 0) new DatabaseRecord(DatabaseRecord.RecordKind.Products, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790268052) + _Describe);
        return _Id;
    }

    public bool Delete(bool NotifyEvent)
    {
        // Built before the delete because once the row is gone its stored Name can no longer be
        // read.
        string _Describe = BuildChangeLog(false);
        bool _Ok = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), Id, false, NotifyEvent);
        if (_Ok) new DatabaseRecord(DatabaseRecord.RecordKind.Products, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790268259) + _Describe);
        return _Ok;
    }

    public bool MoveEarlier()
    {
        long _NeighbourId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), StringTable.GetString(-1790399220), StringTable.GetString(-1790345292) + Quantity.ToString(), StringTable.GetString(-1790383964));
        // The && short-circuits, so the swap runs only when the neighbour id is not below
        // GetMinPosition; otherwise nothing is written and no note is added.
        bool _Ok = _NeighbourId >= GetMinPosition() && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), _NeighbourId, Id, StringTable.GetString(-1790399861), true);
        if (_Ok) new DatabaseRecord(DatabaseRecord.RecordKind.Products, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790268410) + Name + StringTable.GetString(-1790376174));
        return _Ok;
    }

    public bool MoveLater()
    {
        long _NeighbourId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), StringTable.GetString(-1790399220), StringTable.GetString(-1790345423) + Quantity.ToString(), StringTable.GetString(-1790383990));
        // Besides the GetMaxPosition bound, a neighbour id of 0 is refused here before any swap is
        // attempted.
        bool _Ok = _NeighbourId <= GetMaxPosition() && _NeighbourId != 0 && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), _NeighbourId, Id, StringTable.GetString(-1790399861), true);
        if (_Ok) new DatabaseRecord(DatabaseRecord.RecordKind.Products, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790268410) + Name + StringTable.GetString(-1790376127));
        return _Ok;
    }

    public static string GetCode(long Id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), Id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220), ReadMode.String, true).ToString();
    }

    public static string GetName(long Id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), Id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220), ReadMode.String, true).ToString();
    }

    public static long GetQuantity(long Id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), Id, StringTable.GetString(-1790399861), StringTable.GetString(-1790399220));
    }

    public static int GetMaxPosition()
    {
        return (int) ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetMinPosition()
    {
        return (int) ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetNextId()
    {
        return (int) ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetMaxId()
    {
        return (int) ExtControls.DBIO.GetNumericFieldByFilter(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), StringTable.GetString(-1790399861), string.Empty, true);
    }

    public static int GetMinId()
    {
        return (int) ExtControls.DBIO.GetNumericFieldByQuery(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), StringTable.GetString(-1790399861), string.Empty, true);
    }

    public static int GetNextPosition()
    {
        // For a highest Quantity of 7 this returns 8.
        return GetMaxId() + 1;
    }

    public static int CountAll()
    {
        // An empty filter counts every row of the table.
        return CountMatching(string.Empty);
    }

    public static int CountMatching(string Filter)
    {
        return (int) ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790392443), Filter, true);
    }
}
