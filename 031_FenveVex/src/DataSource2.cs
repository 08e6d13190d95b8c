/*
 * Declares the query surface that concrete subclasses implement over a data store. It covers lists
 * of typed rows; lookups by ID, key, parent or group; name checks; text options by name and
 * section; range totals; a connection check; and a refresh. At this level the only state is the
 * public fields SourceName and ConnectionString, and nothing here reads them. The constructor is
 * protected, so instances exist only as subclasses. GetIdsByName returns an empty array unless
 * overridden. FillLookup takes its arrays and result string by ref, so an implementation can
 * replace them wholesale rather than fill them in place.
 */
using System.Data.Common;


//========================================================================================================================
public abstract class DataSource2
{
	//================================================================================================
	public string SourceName;
	//================================================================================================
	public string ConnectionString;
	//==============================================================================================
	public abstract PropertyBag[] GetAllRows();
	//---------------------------
	public abstract long[] FilterIds(long groupCode , long[] restored , bool flag);
	//======================================================
	public abstract PropertyBag[] GetRowsById(long ID);
	//======================================================
	public abstract string GetNameById(long ID);
	//==========================================================
	public abstract string GetCodeById(long ID);
	//==========================================================
	public abstract string GetDescriptionById(long ID);
	//==========================================================
	public abstract long[] GetAllIds();
	//==========================================================
	public abstract JobSettings[] GetAekList();
	//==========================================================
	public abstract RangeLabel[] GetKwList();
	//==========================================================
	public abstract ItemLink[] GetHkList();
	//==========================================================
	public abstract TableRow[] GetAbeList();
	//==========================================================
	public abstract string GetTextById(long ID);
	//==========================================================
	public abstract string[] GetStringList();
	//==========================================================
	public abstract DeviceInfo[] GetLlList();
	//==========================================================
	public abstract AbkItem[] GetAbkByKey(long key);
	//==========================================================
	public abstract ActItem[] GetActList();
	//==========================================================
	public abstract CjItem[] GetCjList();
	//==========================================================
	public abstract NamedReference[] GetNamedReferences();
	//==========================================================
	public abstract DeviceInfo GetDeviceById(long ID);
	//==========================================================
	public abstract PropertyBag[] GetRowsByParent(long parentID);
	//==========================================================
	public abstract PropertyBag[] GetRowsByGroup(long groupID);
	//==========================================================
	public abstract long[] GetAllKeys();
	//==========================================================
	public abstract NamedReference GetNamedReference(long ID);
	//==========================================================
	public abstract long[] GetPendingIds();
	//==========================================================
	public abstract long[] GetChildIds(long ID);
	//==========================================================
	public abstract long GetCountFor(long ID);
	//==========================================================
	public abstract AbvItem[] GetAbvByKey(long key);
	//==========================================================
	public abstract ItemDetails[] GetItemDetails(long ID);
	//==========================================================
	public abstract ProductEntry[] GetTgByKey(long key);
	//==========================================================
	public abstract ActItem[] GetActByIds(long[] IDs);
	//==========================================================
	public abstract CompositeKey3[] GetCompositeKey3List();
	//==========================================================
	public abstract CjItem[] GetCjByKey(long key);
	//==========================================================
	public abstract CompositeKey[] GetGdList();
	//==========================================================
	public abstract CompositeKey2[] GetNwList();
	//==========================================================
	public abstract DatedEntry[] GetDatedEntries();
	//==========================================================
	public abstract ExtendedRecord[] GetQlList();
	//==========================================================
	public abstract DiscountRow[] GetAeaList();
	//==========================================================
	public abstract RecordKey[] GetAmList();
	//==========================================================
	public abstract AccountRow[] GetAczList();
	//==========================================================
	public abstract ExtendedEntry[] GetWwList();
	//==========================================================
	public abstract ContactRow[] GetJuList();
	//==========================================================
	public abstract SessionInfo[] GetZxList();
	//==========================================================
	public abstract TimedRecord[] GetAlList();
	//==========================================================
	public abstract ServerConfig2[] GetXoList();
	//==========================================================
	public abstract FullItem[] GetFpList();
	//==========================================================
	public abstract ClassRow[] GetLdList();
	//==========================================================
	public abstract DocumentRow[] GetJfList();
	//==========================================================
	public abstract JobRecord[] GetLcList();
	//==========================================================
	public abstract VersionedRecord[] GetFjList();
	//==========================================================
	public abstract TextOptions[] GetTextOptions(string name);
	//==========================================================
	public abstract TextOptions[] GetTextOptions(string name , string section);
	//==========================================================
	public abstract bool HasName(string name);
	//==========================================================
	public abstract bool IsNameUsed(string name);
	//==========================================================
	public abstract void FillLookup(ref CodeEntry[] entries , ref long[] IDs , string filter , ref string result);
	//==========================================================
	public abstract long[] GetLinkedIds(long ID);
	//==========================================================
	public abstract DataSource2.LookupRow[] GetLookupRows(long ID , DatabaseKind kind);
	//==========================================================
	public abstract long GetRangeTotal(long ID1 , long ID2);
	//==========================================================
	public abstract bool IsConnected();
	//==========================================================
	public abstract void Refresh();
	//==========================================================
	public abstract string[] GetKeyNames();
	//==========================================================
	public abstract string GetLabelById(long SourceID);
	//==========================================================
	public abstract long GetValueById(long SourceID);
	//==========================================================
	public abstract object GetRawValue(long SourceID);
	//==========================================================
	public abstract PropertyBag GetRowById(long id);
	//==========================================================
	public abstract CodeEntry[] GetFaList();
	//==========================================================
	public abstract long GetLastId(long SourceID);
	//==========================================================
	public abstract long[] GetIdsForKey(long SourceID);
	//==========================================================
	public abstract CodeItem[] GetCoList();
	//==========================================================
	public abstract EventRecord[] GetHuList();
	//==========================================================
	protected DataSource2()
	{
	}
	//==========================================================
	public virtual long[] GetIdsByName(string name) { return new long[0]; }
	//==========================================================
	public struct LookupRow
	{
		/// <summary>
		/// Key, Text and IsSelected make up each row that GetLookupRows returns. LookupRow is a
		/// struct, so reading an array element into a local copies it. Setting a field on that
		/// local leaves the array unchanged, so assign through the array index instead.
		/// </summary>
		public long Key;
		/// <summary>
		/// In default(LookupRow), or in a freshly allocated LookupRow array, Text is null rather
		/// than an empty string. Code that reads rows it did not fill should check for null.
		/// </summary>
		public string Text;
		/// <summary>
		/// False in a new array, so rows count as unselected until an implementation sets the flag.
		/// </summary>
		public bool IsSelected;
	}
}
