/*
 * Opens a report viewer for an action code and record key, and acts as that viewer's data source
 * through callbacks. ShowEditor makes sure the shared snapshot in AppSettings2 is loaded, calling
 * Initialize while IsActive is false. It then builds a ContextInfo, picks the eligible DeviceInfo
 * entries and hands everything to ReportViewerForm. The private helpers are wired in as delegates,
 * so the form reads captions, dates, filter texts and styles, and writes values and row flags back
 * through the main connection. Each callback scopes its query with the current AppContext.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ExtControls;

public static class RecordDialogs
{

	public static bool IsReady;

	/// <summary>
	/// Reads one string column for key e, narrowed further by the context value oyv, with
	/// string.Empty passed as the fallback argument.
	/// </summary>
	private static string GetCaption(long e)
	{
		return DBIO.GetStringScalarFiltered(ref DBIO.MainConnection, StringTable.GetString(-1790408609), StringTable.GetString(-1790407752), StringTable.GetString(-1790407800) + e.ToString() + StringTable.GetString(-1790407788) + AppSettings2.AppContext.oyv.ToString(), string.Empty);
	}

	/// <summary>
	/// The first bag is the match key (e plus oyv) and the second carries the whole row including
	/// the new text f, so the upsert targets one key and context pair.
	/// </summary>
	private static void SetValue(long e, string f)
	{
		PropertyBag v = new PropertyBag();
		v.Put(StringTable.GetString(-1790399220), e);
		v.Put(StringTable.GetString(-1790407702), AppSettings2.AppContext.oyv);
		PropertyBag g = new PropertyBag();
		g.Put(StringTable.GetString(-1790399220), e);
		g.Put(StringTable.GetString(-1790407752), f);
		g.Put(StringTable.GetString(-1790407702), AppSettings2.AppContext.oyv);
		DBIO.UpsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790408609), v, g, true);
	}

	/// <summary>
	/// Builds the filter text from the item's btn and btj fields and reads a date scalar through
	/// it; GetText returns that same filter text without querying.
	/// </summary>
	private static object GetObject(CjItem e)
	{
		string f = FilterBuilder.ApplyFilter(e.btn, e.btj, string.Empty, AppSettings2.AppContext);
		return DBIO.GetDateScalar(ref DBIO.MainConnection, f, StringTable.GetString(-1790407688));
	}

	private static string GetText(CjItem e)
	{
		return FilterBuilder.ApplyFilter(e.btn, e.btj, string.Empty, AppSettings2.AppContext);
	}

	/// <summary>
	/// Resolves a Category2 for key e paired with the context's oyx item id.
	/// </summary>
	private static Category2 GetStyle(long e)
	{
		LinkRecord.KeyPair f;
		f = new LinkRecord.KeyPair();
		f.ItemId = AppSettings2.AppContext.oyx;
		f.Key = e;
		return LinkRecord.Resolve(f);
	}

	/// <summary>
	/// The flag is spliced in as its bool text, True or False, next to the row key e.
	/// </summary>
	private static void RefreshRow(long e, bool f)
	{
		DBIO.ExecuteConnectionParams(ref DBIO.MainConnection, StringTable.GetString(-1790407738) + f.ToString() + StringTable.GetString(-1790407894) + e.ToString(), true, null);
	}

	public static void ShowEditor(ActionCode e, long f)
	{
		ContextInfo v;
		v = new ContextInfo();
		// The context carries the primary key, the context value oyv, the action code as an int
		// and the record key f.
		v.imt = AppSettings2.BuildPrimaryKey();
		v.imu = AppSettings2.AppContext.oyv;
		v.imm = (int) e;
		v.imn = f;
		ContextInfo g = v;
		
		// The snapshot loads only once; if Initialize fails it has already shown an error, and no
		// viewer opens.
		if (!AppSettings2.IsActive)
			if (!Initialize())
				return;
		g.imv = DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(-1790407873), g.imu, StringTable.GetString(-1790407925), StringTable.GetString(-1790399220));
		// When the bool field is true, the list of long values is left empty instead of being
		// read.
		if (g.imv)
			g.imw = new long[0];
		else
			g.imw = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790407837) + g.imu.ToString(), StringTable.GetString(-1790407846), true);
		// Takes the Flags of the first device whose Id equals the action code.
		foreach (DeviceInfo z1 in AppSettings2.Snapshot.ewl)
			if (z1.Id == g.imm)
			{
				g.iml = z1.Flags;
				break;
			}
		DeviceInfo[] h = new DeviceInfo[0];
		// Example: if that device has Flags 4, each device with Flags 4 that LinkRecord.AllLinked
		// accepts for oyx is kept; if its Flags are 0, only the device with the matching Id can be
		// kept.
		foreach (DeviceInfo i in AppSettings2.Snapshot.ewl)
			if ((g.iml != 0 && i.Flags == g.iml || g.iml == 0 && i.Id == g.imm) && LinkRecord.AllLinked(AppSettings2.AppContext.oyx, i.Id))
				ArrayUtils.Append<DeviceInfo>(ref h, i, false);
		if (h.Length == 0)
		{
			MessageService.ShowError(StringTable.GetString(-1790408021));
		}
		else
		{
			// The KeyFilter delegate lets the form pass report keys to ActionPanel.TryOpenReport.
			ReportViewerForm	z = new ReportViewerForm(ref DBIO.MainConnection, g, AppSettings2.Snapshot, new ReportBuilder.KeyFilter(ActionPanel.TryOpenReport), h);
			z.ObjectGetter = new ReportViewerForm.ObjectProvider(GetObject);
			z.ValueHandler = new ReportViewerForm.ValueSetter(SetValue);
			z.CaptionGetter = new ReportViewerForm.CaptionProvider(GetCaption);
			z.TextGetter = new ReportViewerForm.TextProvider(GetText);
			z.StyleGetter = new ReportViewerForm.StyleProvider(GetStyle);
			z.RefreshRows = new ReportViewerForm.RowRefresher(RefreshRow);
			ReportViewerForm	a = z;
			a.Show();
		}
	}

	/// <summary>
	/// Shows a message and fails when the registry version check does not pass; otherwise it fills
	/// the six snapshot lists from DBIO.Hooks and sets IsActive, so later calls skip this step.
	/// </summary>
	private static bool Initialize()
	{
		if (!ArgumentParser.HasRequiredRegistryVersion())
		{
			MessageService.ShowError(StringTable.GetString(-1790407988));
			return false;
		}
		AppSettings2.Snapshot.ewl = DBIO.Hooks.GetLlList();
		AppSettings2.Snapshot.ewm = DBIO.Hooks.GetAbkByKey(0);
		AppSettings2.Snapshot.ewn = DBIO.Hooks.GetActList();
		AppSettings2.Snapshot.ewo = DBIO.Hooks.GetCjList();
		AppSettings2.Snapshot.ewp = DBIO.Hooks.GetNamedReferences();
		AppSettings2.Snapshot.ewq = DBIO.Hooks.GetStringList();
		AppSettings2.IsActive = true;
		return true;
	}
}
