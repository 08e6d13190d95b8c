/*
 * Static helpers that filter and search arrays of JobSettings, CodeEntry, TableRow and CodeItem by
 * a single field, and turn jobs and ranges into ExportRow and FormRow arrays. Each builder starts
 * from an empty array and adds items with ArrayUtils.Append, so results keep input order.
 * CollectIds is the one exception, because it sorts its input first. Lookups scan from index 0 and
 * return the first match's index, or -1 when none match. No state is kept between calls.
 */
using System;
using System.Windows.Forms;

public sealed class ArrayFilters
{
    public ArrayFilters()
    {
    }

    public static long[] CollectIds(JobSettings[] jobs, long copies, bool withTray)
    {
	    if (jobs == null || jobs.Length == 0)
		    return new long[0];
	    // Sorts the caller's array in place, so the caller also sees the new order, and the
	    // returned ids follow that sorted order.
	    System.Array.Sort((System.Array)jobs, (System.Collections.IComparer)new CaseInsensitiveItemComparer());
	    long[] ids = new long[0];
	    // A job matches when Copies equals copies and its Tray is non-empty if withTray is set, or
	    // exactly the empty string otherwise. For example, copies 2 with withTray false picks jobs
	    // with two copies and no tray.
	    foreach (JobSettings job in jobs)
		    if (job.Copies == copies && ((withTray && job.Tray != string.Empty) || (!withTray && job.Tray == string.Empty)))
			    ArrayUtils.Append<long>(ref ids, job.Id, false);
	    return ids;
    }

    public static int FindIndexById(JobSettings[] jobs, long id)
    {
	    // A null array throws here, and with duplicate ids the lowest index wins.
	    for (int index = 0; index < jobs.Length; index++)
		    if (jobs[index].Id == id)
			    return index;
	    return -1;
    }

    public static JobSettings FindById(JobSettings[] jobs, long id)
    {
	    int index = FindIndexById(jobs, id);
	    if (index > -1)
		    return jobs[index];
	    // No match yields default(JobSettings), which is null if JobSettings is a class.
	    return default;
    }

    public static CodeEntry[] FilterByOwner(CodeEntry[] entries, long owner)
    {
	    CodeEntry[] result = new CodeEntry[0];
	    for (int index = 0; index < entries.Length; index++)
		    if (entries[index].dca == owner)
			    ArrayUtils.Append<CodeEntry>(ref result, entries[index], true);
	    return result;
    }

    public static int FindIndexByCode(CodeEntry[] entries, long code)
    {
	    for (int index = 0; index < entries.Length; index++)
		    if (entries[index].dbx == code)
			    return index;
	    return -1;
    }

    public static TableRow[] FilterBySubject(TableRow[] rows, long subject)
    {
	    TableRow[] result = new TableRow[0];
	    for (int index = 0; index < rows.Length; index++)
		    if (rows[index].Column == subject)
			    ArrayUtils.Append<TableRow>(ref result, rows[index], true);
	    return result;
    }

    public static CodeItem[] FilterByGroup(CodeItem[] items, long group)
    {
	    CodeItem[] result = new CodeItem[0];
	    for (int index = 0; index < items.Length; index++)
		    if (items[index].bvl == group)
			    ArrayUtils.Append<CodeItem>(ref result, items[index], true);
	    return result;
    }

    public static int FindIndexByName(CodeItem[] items, string name)
    {
	    for (int index = 0; index < items.Length; index++)
		    if (items[index].bvm == name)
			    return index;
	    return -1;
    }

    public static ExportRow[] ToEntries(JobSettings[] jobs)
    {
	    ExportRow[] result = new ExportRow[0];
	    for (int i = 0; i < jobs.Length; i++)
	    {
		    JobSettings job = jobs[i];
		    // Only jobs with a nonzero page count and an empty Tray produce a row, and each row's
		    // bfz is set to DataRowState.Unchanged.
		    if (job.Pages != 0L && job.Tray == string.Empty)
		    {
			    ExportRow row = new ExportRow
			    {
				    bfy = ValueConverter.ToInt32(job.Id, 0),
				    bga = ValueConverter.ToInt32(job.GroupId, 0),
				    bgb = ValueConverter.ToInt32(job.Pages, 0),
				    bgc = job.Name,
				    bfz = System.Data.DataRowState.Unchanged,
				    bgd = job.Owner
			    };
			    ArrayUtils.Append<ExportRow>(ref result, row, false);
		    }
	    }
	    return result;
    }

    public static FormRow[] ToRows(RangeLabel[] ranges)
    {
	    FormRow[] result = new FormRow[0];
	    // Every range gives exactly one row, with no filtering.
	    for (int i = 0; i < ranges.Length; i++)
	    {
		    RangeLabel range = ranges[i];
		    FormRow row = new FormRow
		    {
			    edk = ValueConverter.ToInt32(range.Start, 0),
			    edm = ValueConverter.ToInt32(range.End, 0),
			    edn = range.Label,
			    edl = System.Data.DataRowState.Unchanged
		    };
		    ArrayUtils.Append<FormRow>(ref result, row, false);
	    }
	    return result;
    }

    public static long[] CollectNonEmptyIds(JobSettings[] jobs)
    {
	    if (jobs == null)
		    return new long[0];
	    long[] ids = new long[0];
	    for (int i = 0; i < jobs.Length; i++)
	    {
		    JobSettings job = jobs[i];
		    // Only the exact empty string is skipped, so a job whose Paper is null still
		    // contributes its id.
		    if (job.Paper != string.Empty)
			    ArrayUtils.Append<long>(ref ids, job.Id, false);
	    }
	    return ids;
    }
}
