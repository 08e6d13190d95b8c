/*
 * Holds one row of table GRV_IBDOCDT, keyed by the MADDOC column, and moves it between the
 * database and its four fields. Load fills the fields from a stored row, and ToFields maps them
 * back to the same column names for insert and update. Save, UpdateAndLog and Delete write through
 * ExtControls.DBIO and, on success, add a note built by Describe or DescribeChange.
 * DescribeChange(false) rereads the stored row with the same Id, so it has to run before a write
 * changes that row. The static helpers run counts and key lookups on the same table.
 */
using System;
using System.Text;

internal sealed class JournalEntry
{
    public long Id;
    public long Amount;
    public long Kind;
    public DateTime Date;

    /// <summary>
    /// Id starts at the unset sentinel, so Save can tell that a new key is needed, and Kind 1
    /// selects the first branch of DescribeChange.
    /// </summary>
    public JournalEntry()
    {
        Id = Sentinels.GetUnsetValue();
        Amount = 0;
        Kind = 1;
        Date = DateTime.Today;
    }

    /// <summary>
    /// Reads the row whose MADDOC equals the key; a missing RESRCOD or NSTATUS becomes 0, and
    /// returning this lets callers write new JournalEntry().Load(id).
    /// </summary>
    public JournalEntry Load(long qCod)
    {
        Id = (int)qCod;

        PropertyBag rw;
        rw = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", Id, "MADDOC", true);

        Amount = ValueConverter.ToInt64(rw.Get("RESRCOD"), 0L);
        Kind = ValueConverter.ToInt64(rw.Get("NSTATUS"), 0L);
        // If the converter yields null, .Value throws InvalidOperationException, so the stored row
        // must have a GENDATE.
        Date = ValueConverter.ToNullableDateTime(rw.Get("GENDATE")).Value;
        return this;
    }

    public PropertyBag ToFields()
    {
        PropertyBag ld = new PropertyBag();

        ld.Set("MADDOC", Id);
        ld.Set("RESRCOD", Amount);
        ld.Set("NSTATUS", Kind);
        ld.Set("GENDATE", Date);
        return ld;
    }

    public string Describe(bool qbIndep)
    {
        long vaQtr;

        return DescribeChange(qbIndep, out vaQtr);
    }

    /// <summary>
    /// Writes one line only for Kind 1 or 2, so any other Kind gives an empty string; with qbIndep
    /// false it also returns the stored Amount, for example 5 while this object holds 7, and
    /// UpdateAndLog compares the two.
    /// </summary>
    public string DescribeChange(bool qbIndep, out long vaQtr)
    {
        StringBuilder sb = new StringBuilder();

        if (qbIndep)
        {
            vaQtr = 0;

            if (Kind == 1)
                sb.AppendLine(TextFormatter.FormatLine("POST", RecordEntry5.GetName(Amount)));
            else if (Kind == 2)
                sb.AppendLine(TextFormatter.FormatLine("TTL", PersonRecord.LookupSignature(Amount)));
        }
        else
        {
            // Reads the database, so the result reflects the row as it was before any pending
            // write.
            JournalEntry xObj = new JournalEntry().Load(Id);
            vaQtr = xObj.Amount;

            if (Kind == 1)
                sb.AppendLine(TextFormatter.FormatChange("POST", RecordEntry5.GetName(Amount), RecordEntry5.GetName(xObj.Amount)));
            else if (Kind == 2)
                sb.AppendLine(TextFormatter.FormatChange("TTL", PersonRecord.LookupSignature(Amount), PersonRecord.LookupSignature(xObj.Amount)));
        }

        return sb.ToString();
    }

    /// <summary>
    /// Inserts a new row, taking a key from NextId only while Id still equals the sentinel; the
    /// note is added only when the insert reports success.
    /// </summary>
    public bool Save()
    {
        // Xác định lại mã bảng ghi mới
        if (Id == Sentinels.GetUnsetValue()) Id = NextId();

        // Ghi tra về kết quả
        PropertyBag rw = ToFields();

        bool vNoMsg = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", rw, true);
        if (vNoMsg) new DatabaseRecord(DatabaseRecord.RecordKind.BEE_PAPER_INSERTV2, DatabaseRecord.RecordCategory.EXE_ENDED).InsertNote("Đăng ký biểu mẫu: " + Describe(true));
        return vNoMsg;
    }

    public int Update()
    {
        return UpdateAndLog(true);
    }

    /// <summary>
    /// Order matters here: DescribeChange captures the stored Amount before the update overwrites
    /// it. When at least one row changes, the payment records found for this Id are resynced and
    /// rates are recalculated only if Amount changed. With 0 rows changed, nothing else runs and 0
    /// is returned.
    /// </summary>
    public int UpdateAndLog(bool qbMsg)
    {
        long vXQQut;

        string SqlStr = DescribeChange(false, out vXQQut);
        int paf = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", ToFields(), "MADDOC", true);

        if (paf > 0)
        {
            // Khởi tạo lại các bản ghi có liên quan:
            //  1. Dữ liệu chi tiết
            DataSyncHelper.SyncRecords(ref ExtControls.DBIO.MainConnection, Invoice.FindPaymentIds(Id));

            //  2. Cập nhập lại bộ báo cáo:
            if (vXQQut != Amount) MovementReports.RecalculateAllRates(ref ExtControls.DBIO.MainConnection);

            // Thông điệp
            if (qbMsg) new DatabaseRecord(DatabaseRecord.RecordKind.BEE_PAPER_INSERTV2, DatabaseRecord.RecordCategory.EXE_UPDATTO).InsertNote("Cập nhật biểu mẫu: " + SqlStr);
        }

        return paf;
    }

    public bool Delete(bool qbMsg)
    {
        // Built before deleting because Describe(false) reloads the row, which no longer exists
        // afterwards.
        string SqlStr = Describe(false);

        bool vNoMsg = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", Id, false, qbMsg);

        if (vNoMsg) new DatabaseRecord(DatabaseRecord.RecordKind.BEE_PAPER_INSERTV2, DatabaseRecord.RecordCategory.EXE_DELETED).InsertNote("Xóa biểu mẫu: " + SqlStr);
        return vNoMsg;
    }
    public static long LookupIdByNumber(long cod)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", cod, "RESRCOD", "MADDOC");
    }
    /// <summary>
    /// MaxId, MinId and NextId pass the MADDOC column and an empty filter to DBIO ordering helpers;
    /// Save uses NextId for new keys.
    /// </summary>
    public static int MaxId()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", "MADDOC", string.Empty);
    }
    public static int MinId()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", "MADDOC", string.Empty);
    }
    public static int NextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", "MADDOC", string.Empty);
    }
    public static int CountAll()
    {
        return CountMatching(string.Empty);
    }
    /// <summary>
    /// qFor is passed to CountRecords as the filter, and CountAll passes an empty string.
    /// </summary>
    public static int CountMatching(string qFor)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, "GRV_IBDOCDT", qFor, true);
    }
}
