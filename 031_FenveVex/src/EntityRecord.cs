/*
 * Maps one row of rpt_added_master, keyed by pk_added_master, to an object with an id, a name and
 * two optional timestamps, and writes it back by insert, update or delete through the shared main
 * connection. Load fills the fields from the stored row, and SetParams turns them back into column
 * values for Save and Update. Each write can add a note built by BuildSummary, which for updates
 * and deletes reloads the stored row so the old name appears beside the current one. Static
 * helpers look up a name, count rows and query key values without needing an instance.
 */
using System;
using System.Data;

using System.Data.Common;
using System.Text;

public sealed class EntityRecord
{
    public long Id;
    public string Name;
    public DateTime? ValidFrom;
    public DateTime? ValidTo;

    public EntityRecord()
    {
        // Starts at the unset sentinel so that Save can tell a new record from one that already
        // has a key.
        Id = Sentinels.GetUnsetValue();
    }

    public EntityRecord Load(long num)
    {
        Id = num;
        // Reads the single row whose pk_added_master equals num, and the three fields below are
        // taken from its columns.
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, "rpt_added_master", num, "pk_added_master", true);

        Name = ValueConverter.ToStringOrEmpty(row.Get("data_name"));
        ValidFrom = ValueConverter.ToNullableDateTime(row.Get("inserttime"));
        ValidTo = ValueConverter.ToNullableDateTime(row.Get("updatetime"));

        return this;
    }

    public string BuildSummary(bool IsInsert)
    {
        StringBuilder sb = new StringBuilder();
        if (IsInsert == true)
        {
            sb.AppendLine(TextFormatter.FormatLine("이름", Name));
        }
        else
        {
            // A second instance is loaded by Id so the stored name can be compared with the
            // unsaved Name, so this hits the database and assumes Id already names a stored row.
            EntityRecord chk = new EntityRecord();
            chk.Load(Id);
            sb.AppendLine(TextFormatter.FormatChange("이름", Name, chk.Name));
        }
        return sb.ToString();
    }

    private PropertyBag SetParams()
    {
        PropertyBag col = new PropertyBag();
        col.Set("pk_added_master", (object)Id);
        col.Set("data_name", Name);
        // An absent date is passed as the text now() rather than as a DateTime value, and the same
        // holds for updatetime below.
        col.Set("inserttime", ValidFrom.HasValue ? (object)ValidFrom.Value : "now()");
        col.Set("updatetime", ValidTo.HasValue ? (object)ValidTo.Value : "now()");
        return col;
    }

    public bool Save(bool isLog, bool isTrans)
    {
        // A record still holding the unset sentinel gets a key from NextId before its column
        // values are built, so the inserted row and this instance end up with the same Id.
        if (this.Id == Sentinels.GetUnsetValue()) this.Id = NextId();
        PropertyBag col = SetParams();
        bool ret = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "rpt_added_master", col, isTrans);
        // The note is written only when the insert succeeds and logging is requested, and it uses
        // the insert-style summary without the old name.
        if (ret == true && isLog == true) new DatabaseRecord(DatabaseRecord.RecordKind.M_USER, DatabaseRecord.RecordCategory.UPDATE).InsertNote("기초정보 저장>" + BuildSummary(true));
        return ret;
    }

    public int Update(bool isLog, bool isTrans)
    {
        string lText = string.Empty;
        // The summary is built before the update because it reads the stored row, which changes
        // afterwards.
        if (isLog == true) lText = BuildSummary(false);
        int ret = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, "rpt_added_master", SetParams(), "pk_added_master", isTrans);
        // Child details are synced and the note written only when the update reports at least one
        // affected row.
        if (ret > 0)
        {
            DataSyncHelper.SyncDetails(ref ExtControls.DBIO.MainConnection, DbRecord.GetChildIds(Id));

            if (isLog == true) new DatabaseRecord(DatabaseRecord.RecordKind.M_USER, DatabaseRecord.RecordCategory.INSERT).InsertNote("기초정보 저장>" + lText);
        }
        return ret;
    }

    public bool Delete(bool isTrans)
    {
        // The summary is taken before deleting because BuildSummary(false) reloads the row by Id.
        // Unlike Save and Update, a note is written on every successful delete and no logging flag
        // is checked.
        string lText = BuildSummary(false);

        bool ret = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, "rpt_added_master", this.Id, false, isTrans);
        if (ret == true) new DatabaseRecord(DatabaseRecord.RecordKind.M_USER, DatabaseRecord.RecordCategory.DELETE).InsertNote("기초정보 저장>" + lText);
        return ret;
    }

    public static string LookupName(ref System.Data.Common.DbConnection conn, long DbIndex)
    {
        return ExtControls.DBIO.GetStringField(ref conn, "rpt_added_master", DbIndex, "data_name", "pk_added_master");
    }

    public static string LookupNameById(long DbIndex)
    {
        return LookupName(ref ExtControls.DBIO.MainConnection, DbIndex);
    }

    public static int MaxIdValue()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, "rpt_added_master", "pk_added_master", string.Empty);
    }

    public static int MinIdValue()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, "rpt_added_master", "pk_added_master", string.Empty);
    }

    public static int NextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, "rpt_added_master", "pk_added_master", string.Empty);
    }

    public static int CountAll()
    {
        return CountWhere(string.Empty);
    }

    /// <summary>
    /// whereCause is passed straight to the count helper, and CountAll passes an empty string to
    /// count without a filter.
    /// </summary>
    public static int CountWhere(string whereCause)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, "rpt_added_master", whereCause, true);
    }
}
