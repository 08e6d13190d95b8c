/*
 * Hosts a split workspace: a navigator tree on the left, and on the right the selected table above
 * a tab strip of linked tables. LoadData hands in the table, code, row and event arrays.
 * SelectNode must come after it, because SelectNode swaps the selected table into place and opens
 * a tab for each linked table not marked IsCollated. Table controls are built per id and cached in
 * _Bindings until removed, so colours, fonts, read-only state and scroll offsets set here are
 * pushed to open controls and reapplied when a cached one is fetched again. Splitter positions,
 * the last tree path and the export folder persist through RegistryStore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

public sealed class TableWorkspace : UserControl {
	/// <summary>
	/// Set by LoadData and cleared by ClearAll. SelectNode saves the tree path only while it is
	/// true, and UpdateTableHeader shows the unloaded header when it is false.
	/// </summary>
	public bool IsLoaded;
	public ImageList Icons;
	/// <summary>
	/// Id of the table shown in ActiveTable; GetOpenedTables derives the linked tables from it.
	/// </summary>
	public long SelectedId;
	private IMenuHost _MenuHost;
	public DbConnection Connection;
	private ParameterSet2 _QueryContext;
	private Color _BackColor=Color.White;
	private Font _MainFont;
	private Font _SmallFont;
	/// <summary>
	/// Last grid position per table, keyed by the id as a string. Each LoadData replaces it with an
	/// empty bag, and it is read when a table control is created.
	/// </summary>
	private PropertyBag _DocOpenLogs;
	/// <summary>
	/// Each entry's IsCollated flag marks a linked table whose tab is hidden. SetOpenState writes
	/// the flag, and SelectNode, TablesMenu and CloseAllWT read it.
	/// </summary>
	private JobSettings[] _TableData;
	private CodeEntry[] _CodeEntries;
	private TableRow[] _Rows;
	private CodeItem[] _CodeItems;
	private EventRecord[] _Events;
	private ImageList _IconList;
	private TabChangedHandler TabChanged;
	private NodeClickedHandler NodeClicked;
	private RowEventHandler RowEvent;
	private CellChangedHandler CellChanged;
	public TitleChangedHandler TitleChangeListener;
	public BinderFactoryHandler BinderFactory;
	public ValueProviderHandler ValueProvider;
	public ContextMenuHandler ContextMenuInitializer;
	public IdConverterHandler IdConverter;
	public RowRemovableHandler RemovalCheck;
	public RowSelectedHandler RowSelector;
	public NameValidatorHandler NameValidator;
	public IdFilterHandler IdFilter;
	/// <summary>
	/// True while SelectNode rebuilds the tabs, so the tab selection handler does not call
	/// EnsureLoaded on each inserted page.
	/// </summary>
	private bool _SwitchingTables;
	private Panel _HorizontalDivider;
	private Panel _VerticalDivider;
	private Panel _RightPanel;
	public TabControl Tabs;
	public TableControl ActiveTable;
	public HierarchyTreeView Navigator;
	/// <summary>
	/// Registry keys for persisted layout and selection; the key names come from StringTable.
	/// </summary>
	public string SplitPercentKey=StringTable.GetString(-1790421217);
	public string NavWidthKey=StringTable.GetString(-1790421008);
	public string NodePathKey=StringTable.GetString(-1790319884);
	public string ActiveIdKey=StringTable.GetString(-1790406185);
	public string LastPathKey=StringTable.GetString(-1790421036);
	public string ExportDirKey=StringTable.GetString(-1790403306);
	/// <summary>
	/// Minimum pixel sizes enforced by LoadData, LayoutPanels and the divider drag handlers.
	/// </summary>
	public int MinTableHeight=150;
	public int MinTabHeight=150;
	public int MinNavWidth=300;
	public int MinRightWidth=400;
	/// <summary>
	/// Linked tables in tab order. OpenOrFocusWT inserts into this list and into Tabs.TabPages at
	/// the same index, and ClearTabs empties both.
	/// </summary>
	public List<TableControl> openTables=new List<TableControl>();
	/// <summary>
	/// Scroll offsets from SetScrollOffset, applied to every cached table and to new ones in
	/// GetWorkTableById.
	/// </summary>
	private int _ScrollX=0;
	private int _ScrollY=0;
	/// <summary>
	/// Cache of every table control built by GetWorkTableById, keyed by table id, including the one
	/// shown as ActiveTable.
	/// </summary>
	private TableBinding[] _Bindings=new TableBinding[0];
	/// <summary>
	/// Last selection of the active table saved to the registry, so an unchanged selection does not
	/// reload the linked tables again.
	/// </summary>
	private long _LastActiveId=0L;
	private bool _ReadOnly=false;
	private ContextMenuStrip _TablesMenu=new ContextMenuStrip();
	/// <summary>
	/// Set by CloseLinkedTables while it reloads the other tables, so TransitionLogChanged ignores
	/// the position changes those reloads report.
	/// </summary>
	private bool _PreventLogging=false;
	private IContainer components=null;

	/// <summary>
	/// Installs default callbacks: every name validates, no row is removable, row selection does
	/// nothing, ids map to -1, IdFilter returns its input, and ValueProvider throws. Tables and the
	/// navigator bind whichever delegate is current when they are built, so replacements must be
	/// assigned before LoadData and before tables are created.
	/// </summary>
	public TableWorkspace()
	{
		IdFilter=new IdFilterHandler(ResolveDescendantsMethod);
		ContextMenuInitializer=new ContextMenuHandler((TableControl table, ContextMenuStrip menu, bool reload) => {});
		NameValidator=new NameValidatorHandler(ValidateName);
		RowSelector=new RowSelectedHandler(HandleRowSelected);
		IdConverter=new IdConverterHandler((long id) => {
			return -1;
		});
		RemovalCheck=new RowRemovableHandler(IsRowRemovable);
		ValueProvider=new ValueProviderHandler((string filter, bool descendants) => {throw new NotImplementedException(StringTable.GetString(-1790024584));});
		InitializeComponent();
	}
	public ImageList GetIconList()
	{
		return _IconList;
	}
	/// <summary>
	/// The list goes to the navigator and tab strip at once; table controls receive it only when
	/// GetWorkTableById creates them.
	/// </summary>
	public void SetIconList(ImageList list)
	{
		_IconList=list;
		Navigator.SetImageList(list);
		Tabs.ImageList=list;
	}
	public bool GetMultiline()
	{
		return Tabs.Multiline;
	}
	public void SetMultiline(bool multiline)
	{
		Tabs.Multiline=multiline;
	}
	public bool GetReadOnly()
	{
		return _ReadOnly;
	}
	/// <summary>
	/// Applies to the shown tables. Cached hidden ones pick up _ReadOnly again when
	/// GetWorkTableById returns them.
	/// </summary>
	public void SetReadOnly(bool readOnly)
	{
		_ReadOnly=readOnly;
		ActiveTable.ReadOnly=readOnly;
		foreach(TableControl t in openTables) t.ReadOnly=readOnly;
	}
	/// <summary>
	/// Lock-free subscribe: combines onto the current delegate and retries when CompareExchange
	/// finds another thread changed the field in between, so no concurrent add or remove is lost.
	/// The other Add and Remove pairs below follow the same pattern.
	/// </summary>
	public void AddTabChanged(TabChangedHandler Del)
	{
		TabChangedHandler Cur=TabChanged,Val;
		do
		{
			Val=Cur;TabChangedHandler Tmp=(TabChangedHandler)Delegate.Combine(Val,Del);
			Cur=System.Threading.Interlocked.CompareExchange(ref TabChanged,Tmp,Val);
		} while(Cur!=Val);
	}
	public void RemoveTabChanged(TabChangedHandler Del)
	{
		TabChangedHandler Cur=TabChanged,Val;
		do
		{
			Val=Cur;TabChangedHandler Tmp=(TabChangedHandler)Delegate.Remove(Val,Del);
			Cur=System.Threading.Interlocked.CompareExchange(ref TabChanged,Tmp,Val);
		} while(Cur!=Val);
	}
	/// <summary>
	/// Copies the field to a local first, so a removal between the null check and the call cannot
	/// leave a null delegate to invoke.
	/// </summary>
	protected void OnTabChanged(ItemChangedEventArgs e)
	{
		TabChangedHandler hf=TabChanged;
		if(hf!=null) hf(e);
	}
	public void AddNodeClicked(NodeClickedHandler Del)
	{
		NodeClickedHandler Cur=NodeClicked,Val;
		do
		{
			Val=Cur;NodeClickedHandler Tmp=(NodeClickedHandler)Delegate.Combine(Val,Del);
			Cur=System.Threading.Interlocked.CompareExchange(ref NodeClicked,Tmp,Val);
		} while(Cur!=Val);
	}
	public void RemoveNodeClicked(NodeClickedHandler Del)
	{
		NodeClickedHandler Cur=NodeClicked,Val;
		do
		{
			Val=Cur;NodeClickedHandler Tmp=(NodeClickedHandler)Delegate.Remove(Val,Del);
			Cur=System.Threading.Interlocked.CompareExchange(ref NodeClicked,Tmp,Val);
		} while(Cur!=Val);
	}
	protected void OnNodeClicked(RegistryEventArgs e)
	{
		NodeClickedHandler hf=NodeClicked;
		if(hf!=null) hf(e);
	}
	public void AddRowEvent(RowEventHandler Del)
	{
		RowEventHandler Cur=RowEvent,Val;
		do
		{
			Val=Cur;RowEventHandler Tmp=(RowEventHandler)Delegate.Combine(Val,Del);
			Cur=System.Threading.Interlocked.CompareExchange(ref RowEvent,Tmp,Val);
		} while(Cur!=Val);
	}
	public void RemoveRowEvent(RowEventHandler Del)
	{
		RowEventHandler Cur=RowEvent,Val;
		do
		{
			Val=Cur;RowEventHandler Tmp=(RowEventHandler)Delegate.Remove(Val,Del);
			Cur=System.Threading.Interlocked.CompareExchange(ref RowEvent,Tmp,Val);
		} while(Cur!=Val);
	}
	public void RaiseRowEvent(RecordEventArgs e)
	{
		RowEventHandler hf=RowEvent;
		if(hf!=null) hf(e);
	}
	public void AddCellChanged(CellChangedHandler Del)
	{
		CellChangedHandler Cur=CellChanged,Val;
		do
		{
			Val=Cur;CellChangedHandler Tmp=(CellChangedHandler)Delegate.Combine(Val,Del);
			Cur=System.Threading.Interlocked.CompareExchange(ref CellChanged,Tmp,Val);
		} while(Cur!=Val);
	}
	public void RemoveCellChanged(CellChangedHandler Del)
	{
		CellChangedHandler Cur=CellChanged,Val;
		do
		{
			Val=Cur;CellChangedHandler Tmp=(CellChangedHandler)Delegate.Remove(Val,Del);
			Cur=System.Threading.Interlocked.CompareExchange(ref CellChanged,Tmp,Val);
		} while(Cur!=Val);
	}
	public void RaiseCellChanged(long CatID,long ProfileID,bool Checked,int ValuesState,long AppliedProfileId,bool Immediately)
	{
		CellChangedHandler hf=CellChanged;
		if(hf!=null) hf(CatID,ProfileID,Checked,ValuesState,AppliedProfileId,Immediately);
	}
	public void RaiseTitleChanged(long TableId,string Title)
	{
		TitleChangedHandler hf=TitleChangeListener;
		if(hf!=null) hf(TableId,Title);
	}
	public bool IsRowRemovable(long Id) {return false;}
	public void HandleRowSelected(long Id) {}
	private bool ValidateName(string F) {return true;}
	/// <summary>
	/// Default IdFilter: returns the same array it is given and ignores the timeout.
	/// </summary>
	private long[] ResolveDescendantsMethod(ref long[] CatIdList, long Timeout) {return CatIdList;}
	/// <summary>
	/// Stores the array references as given, so later IsCollated changes land in the caller's
	/// JobSettings array. The navigator width comes from the registry and is raised to MinNavWidth,
	/// e.g. a stored 120 becomes 300. The divider and right panel are then placed one pixel apart
	/// after it, and the right panel stretches to five pixels short of this control's right edge.
	/// Always returns true.
	/// </summary>
	public bool LoadData(JobSettings[] Cat,CodeEntry[] Codes,TableRow[] Rows,CodeItem[] Items,EventRecord[] Events,IMenuHost Fl,IMenuHost CFl,bool NotimeBasedFilter)
	{
		_TableData=Cat;_CodeEntries=Codes;_Rows=Rows;_CodeItems=Items;_Events=Events;_MenuHost=Fl;
		_DocOpenLogs=new PropertyBag();
		Navigator.SetNodeData(_TableData,_Rows,_CodeItems);
		Navigator.AccessFilter=new HierarchyTreeView.NodeFilter(NameValidator.Invoke);
		Navigator.ChildResolver=new HierarchyTreeView.NodeIdTransform(IdFilter.Invoke);
		Navigator.MenuProvider=CFl;
		int v=(int)RegistryStore.GetLong(NavWidthKey);if(v<MinNavWidth)v=MinNavWidth;
		Navigator.Width=v;_VerticalDivider.Left=Navigator.Width+1;_RightPanel.Left=_VerticalDivider.Right+1;
		_RightPanel.Width=this.Right-5-_RightPanel.Left;Navigator.Reload();IsLoaded=true;return true;
	}
	/// <summary>
	/// Passes the connection to the navigator and every cached table; tables built later read the
	/// Connection field.
	/// </summary>
	public void SetConnection(ref DbConnection c)
	{
		Connection=c;Navigator.Connection=c;
		for (int i=0;i<_Bindings.Length;i++)_Bindings[i].Table.SetConnection(ref c);
	}
	/// <summary>
	/// New tables receive the context in GetWorkTableById.
	/// </summary>
	public void SetQueryContext(ParameterSet2 Context)
	{
		_QueryContext=Context;
		Navigator.SetContext(_QueryContext);ActiveTable.SetFilter(_QueryContext);
		foreach(TableControl t in openTables) t.SetFilter(_QueryContext);
	}
	public void SetFonts(Font Main,Font Sm)
	{
		_MainFont=Main;_SmallFont=Sm;
		Navigator.SetFont(_SmallFont);ActiveTable.SetFont(_MainFont);Tabs.Font=_MainFont;
		foreach (TableControl t in openTables) t.SetFont(_MainFont);
	}
	/// <summary>
	/// RowsLevel goes to _ScrollX and ColsLevel to _ScrollY; Recursively is passed unchanged to
	/// each table's SetOffset.
	/// </summary>
	public void SetScrollOffset(int RowsLevel,int ColsLevel,bool Recursively)
	{
		_ScrollX=RowsLevel;_ScrollY=ColsLevel;
		RefreshScroll(Recursively);
	}
	public void RefreshScroll(bool Recursively)
	{
		ActiveTable.SetOffset(_ScrollX,_ScrollY,Recursively);
		foreach (TableBinding t in _Bindings) t.Table.SetOffset(_ScrollX,_ScrollY,Recursively);
	}
	/// <summary>
	/// Empty or Transparent falls back to white, as in SetNavBackColor below.
	/// </summary>
	public void SetTableBackColor(Color BackColor)
	{
		if (BackColor==Color.Empty || BackColor==Color.Transparent)
			BackColor=Color.White;
		_BackColor=BackColor;ActiveTable.SetBackColor(_BackColor);
		foreach(TableControl t in openTables) t.SetBackColor(_BackColor);
	}
	public void SetNavBackColor(Color BackColor)
	{
		if (BackColor==Color.Empty || BackColor==Color.Transparent)
			BackColor=Color.White;
		Navigator.Tree.BackColor=BackColor;
	}
	/// <summary>
	/// Fits the right panel beside the navigator, leaving a margin equal to Navigator.Left on the
	/// far side, then splits its height. With tabs open, the stored table share Pos becomes 50 if
	/// it lies outside 0 to 100, and is clamped so both parts keep their minimums. For a navigator
	/// height of 546, Pos 80 leaves 109 for tabs, so the table gets 546-150=396. Pos 20 gives the
	/// table 109, which is raised to 150, and Pos 50 gives 273. Without tabs the table takes the
	/// full height and the tabs and divider are hidden.
	/// </summary>
	public void LayoutPanels()
	{
		Navigator.Height=this.Height-4;_RightPanel.Height=this.Height-2;
		_RightPanel.Width=this.Width-Navigator.Left-Navigator.Width-_VerticalDivider.Width-Navigator.Left;
		ActiveTable.Width=_RightPanel.Width;Tabs.Width=_RightPanel.Width+2;
		if(openTables==null)
		{
			ActiveTable.Height=Navigator.Height;
			Tabs.Visible=false;_HorizontalDivider.Visible=false;
		}
		else if(openTables.Count>0)
		{
			double Pos=RegistryStore.GetDouble(SplitPercentKey);
			if(Pos<=0||Pos>=100)Pos=50;
			if((int)(Navigator.Height*(1-Pos/100))<MinTabHeight) ActiveTable.Height=Navigator.Height-MinTabHeight;
			else{if((int)(Navigator.Height*Pos/100)<MinTableHeight) ActiveTable.Height=MinTableHeight; else ActiveTable.Height=(int)(Navigator.Height*Pos/100);}
			_HorizontalDivider.Top=ActiveTable.Height+1;Tabs.Top=_HorizontalDivider.Bottom;
			Tabs.Height=Navigator.Bottom-_HorizontalDivider.Bottom;
			if(!Tabs.Visible)Tabs.Visible=true;
			if(!_HorizontalDivider.Visible)_HorizontalDivider.Visible=true;
		}
		else
		{
			ActiveTable.Height=Navigator.Height;
			if(Tabs.Visible) Tabs.Visible=false;
			if(_HorizontalDivider.Visible) _HorizontalDivider.Visible=false;
		}
	}
	/// <summary>
	/// Drag handler: e.Y is the pointer offset within the divider, so the divider, table and tabs
	/// all move by it. A move that would shrink either side below its minimum is ignored. The
	/// stored percentage uses integer division, e.g. 300*100/546 stores 54.
	/// </summary>
	private void tablesTabsHorDivMouseMove(object sender, MouseEventArgs e)
	{
		if (e.Button!=MouseButtons.Left)return;
		if(ActiveTable.Height+e.Y<MinTableHeight)return;
		if(Tabs.Height-e.Y<MinTabHeight)return;
		ActiveTable.Height+=e.Y;_HorizontalDivider.Top+=e.Y;
		Tabs.Top+=e.Y;Tabs.Height-=e.Y;
		RegistryStore.SetValue2(SplitPercentKey,(double)(ActiveTable.Height*100/Navigator.Height),false);
	}
	/// <summary>
	/// Same drag logic sideways. The width is stored as a string and read back by LoadData.
	/// </summary>
	private void tablesTabsVerDivMouseMove(object o, MouseEventArgs e)
	{
		if (e.Button!=MouseButtons.Left)return;
		if(Navigator.Width+e.X<MinNavWidth)return;
		if(_RightPanel.Width-e.X<MinRightWidth)return;
		Navigator.Width+=e.X;_RightPanel.Left+=e.X;_RightPanel.Width-=e.X;
		_VerticalDivider.Left+=e.X;RegistryStore.SetValue2(NavWidthKey,Navigator.Width.ToString(),false);
	}
	/// <summary>
	/// Restores the saved node path, falling back to the last selected path. It then clears
	/// IsActive, which the Load handler set, so TransitionLogChanged starts logging positions.
	/// </summary>
	public void ShowSelectedNode(long tableId)
	{
		string Sel=RegistryStore.GetString(NodePathKey);if(Sel==string.Empty)Sel=RegistryStore.GetString(LastPathKey);
		Navigator.SelectByPath(Sel);ActiveTable.IsActive=false;
		if (Sel==string.Empty) ActiveTable.vef(ActiveTable.JobId,tableId);
	}
	/// <summary>
	/// Returns the linked tables of SelectedId. Ids from ArrayFilters.CollectIds pass through
	/// IdFilter, and matching entries are kept in _TableData order, which OpenOrFocusWT uses as the
	/// tab order.
	/// </summary>
	private JobSettings[] GetOpenedTables()
	{
		long[] a1=ArrayFilters.CollectIds(_TableData,SelectedId,true);
		long[] a2=IdFilter(ref a1,1L);
		JobSettings[] NT=new JobSettings[0];
		foreach(JobSettings c in _TableData) if(Array.IndexOf(a2,c.Id)>-1)ArrayUtils.Append(ref NT,c,true);
		return NT;
	}
	/// <summary>
	/// Rebuilds the tab context menu each time it opens. It holds an item that closes the selected
	/// tab, an item that reopens hidden tables, a plain text item, then one item per linked table,
	/// checked when its tab is shown. The reopen item is enabled only when some linked table is
	/// hidden. Both close paths refuse to remove the last remaining tab and show a message instead.
	/// </summary>
	private void TablesMenu()
	{
		_TablesMenu.Items.Clear();
		ToolStripMenuItem CM=new ToolStripMenuItem(){Text=StringTable.GetString(-1790024386),Name=StringTable.GetString(-1790024347)};
		CM.Click+=new EventHandler((object o,EventArgs e)=>
		                           {
		                           	// A tab whose Tag does not convert to a nonzero id is ignored.
		                           	long Ct=ValueConverter.ToInt64(Tabs.SelectedTab.Tag,0L);
		                           	if(Ct==0)return;
		                           	if(Tabs.TabPages.Count==1)
		                           	{
		                           		MessageService.ShowInformation(StringTable.GetString(-1790024529));
		                           	}
		                           	else
		                           	{
		                           		SetOpenState(Ct,true);RemoveWorkTable(Ct);
		                           	}});
		_TablesMenu.Items.Add(CM);
		ToolStripMenuItem CMC=new ToolStripMenuItem(){Text=StringTable.GetString(-1790024328),Name=StringTable.GetString(-1790024347)};
		CMC.Click+=new EventHandler(CloseAllWT);_TablesMenu.Items.Add(CMC);_TablesMenu.Items.Add(StringTable.GetString(-1790384343));
		JobSettings[] OT=GetOpenedTables();bool AllClosed=true;
		foreach(JobSettings c in OT)
		{
			CM=new ToolStripMenuItem(){Text=c.Name,Checked=!c.IsCollated,Tag=c.Id};
			CM.Click+=new EventHandler((object o,EventArgs e)=>
			                           {
			                           	ToolStripMenuItem r=(ToolStripMenuItem)o;
			                           	long Ct=ValueConverter.ToInt64(r.Tag,0L);if(Ct==0)return;
			                           	// Checked reflects the state when the menu was built: a
			                           	// checked item means the tab is shown, so a click hides
			                           	// it; otherwise the click opens the tab and reloads it.
			                           	if(Tabs.TabPages.Count==1 && r.Checked)
			                           	{
			                           		MessageService.ShowInformation(StringTable.GetString(-1790024529));
			                           	}
			                           	else
			                           	{
			                           		SetOpenState(Ct,r.Checked);
			                           		if(r.Checked) RemoveWorkTable(Ct);
			                           		else openTables[OpenOrFocusWT(Ct)].Reload(false,GridHelper.RefreshMode.None,0L);
			                           	}
			                           });
			_TablesMenu.Items.Add(CM);
			AllClosed&=CM.Checked;
		}
		CMC.Enabled=!AllClosed;
	}
	/// <summary>
	/// Reopens each linked table marked IsCollated, clearing the flag and inserting its tab in
	/// order.
	/// </summary>
	private void CloseAllWT(object sender,EventArgs e)
	{
		JobSettings[] OT=GetOpenedTables();
		foreach(JobSettings c in OT)
		{
			if(!c.IsCollated) continue;
			SetOpenState(c.Id,false);
			openTables[OpenOrFocusWT(c.Id)].Reload(false,GridHelper.RefreshMode.None,0L);
		}
	}
	/// <summary>
	/// Writes IsOpen into the table's IsCollated flag if the id is known, and raises TabChanged
	/// with the id and flag either way.
	/// </summary>
	private void SetOpenState(long TableId,bool IsOpen)
	{
		int index=ArrayFilters.FindIndexById(_TableData,TableId);
		if(index>-1)_TableData[index].IsCollated=IsOpen;
		OnTabChanged(new ItemChangedEventArgs(){ItemId=TableId,IsFlagged=IsOpen});
	}
	/// <summary>
	/// Removes the table's tab, then its open control after unhooking every callback and event set
	/// in GetWorkTableById, then its cache entry. The next open therefore builds a new control
	/// whose position comes from _DocOpenLogs. Each loop stops at the first match. Unsubscribing
	/// with fresh delegates works because delegates compare equal by target and method.
	/// </summary>
	private void RemoveWorkTable(long TableId)
	{
		for(int i=0;i<Tabs.TabPages.Count;i++)
			if(ValueConverter.ToInt64(Tabs.TabPages[i].Tag,0L)==TableId)
		{
			Tabs.TabPages.Remove(Tabs.TabPages[i]);break;
		}
		for(int i=0;i<openTables.Count;i++)
			if(openTables[i].JobId==TableId)
		{
			openTables[i].MenuPopup=null;openTables[i].NameValidator=null;openTables[i].LookupResolver=null;openTables[i].ItemFilter=null;openTables[i].ItemRemoved=null;
			openTables[i].NameChanged-=new TableControl.TableNameChangedHandler(RaiseTitleChanged);openTables[i].MessageReceived-=new TableControl.TableMessageHandler(TableActivatedProperty);
			openTables[i].StateChanged-=new TableControl.TableStateChangedHandler(RaiseCellChanged);openTables[i].PairChanged-=new TableControl.TablePairChangedHandler(SaveRowState);
			openTables[i].NotificationRaised-=new TableControl.TableNotificationHandler(LibChangedInternal);openTables[i].ValueUpdated-=new TableControl.TableValueUpdatedHandler(TransitionLogChanged);
			openTables[i].Detach();
			if(openTables[i].ContextMenuStrip!=null)openTables[i].ContextMenuStrip.Items.Clear();openTables[i]=null;openTables.RemoveAt(i);break;
		}
		for(int i=0;i<_Bindings.Length;i++) if(_Bindings[i].Id==TableId)
		{
			if(_Bindings[i].Table.ContextMenuStrip!=null)_Bindings[i].Table.ContextMenuStrip.Items.Clear();
			_Bindings[i].Table=null;ArrayUtils.RemoveAt<TableBinding>(ref _Bindings,i);
			break;
		}
		GC.Collect();
	}
	/// <summary>
	/// Places the table's tab to match its order in GetOpenedTables by stopping at the first open
	/// table ranked after it. With linked tables A, B, C and tabs A, C open, opening B stops at C
	/// and inserts at 1. Returns -1 for an id missing from _TableData. A control reused from the
	/// cache keeps its TabPage; a new one gets a page named after the table, tagged with its id,
	/// with the owner as image key.
	/// </summary>
	private int OpenOrFocusWT(long TableId)
	{
		JobSettings[] OT=GetOpenedTables();int index=0;
		for(;index<openTables.Count;index++) if(ArrayFilters.FindIndexById(OT,openTables[index].JobId)>ArrayFilters.FindIndexById(OT,TableId))break;
		int ind=ArrayFilters.FindIndexById(_TableData,TableId);if(ind==-1)return -1;
		TableControl My=GetWorkTableById(TableId);
		TabPage Tb;
		if(My.OwnerTab==null)
		{
			Tb=new TabPage(_TableData[ind].Name){Tag=TableId};
			Tabs.TabPages.Insert(index,Tb);Tb.ImageKey=_TableData[ind].Owner;
			My.OwnerTab=Tb;My.MasterTable=ActiveTable;My.vbo();
		}
		else
		{
			Tb=My.OwnerTab;Tabs.TabPages.Insert(index,Tb);
		}
		// The control is sized one pixel shorter than the page's client area.
		Tb.Controls.Add(My);My.Size=new Size(Tb.ClientSize.Width,Tb.ClientSize.Height-1);
		openTables.Insert(index,My);
		return index;
	}
	/// <summary>
	/// Returns the cached control for the id, reapplying the current colour, font and read-only
	/// state because they may have changed while it was hidden. Otherwise it builds a new control,
	/// wires it to this workspace's handlers, and caches it.
	/// </summary>
	private TableControl GetWorkTableById(long TableId)
	{
		int i=0;
		for (;i<_Bindings.Length;i++)
			if(_Bindings[i].Id==TableId)
		{
			_Bindings[i].Table.SetBackColor(_BackColor);
			_Bindings[i].Table.SetFont(_MainFont);
			_Bindings[i].Table.ReadOnly=_ReadOnly;
			return _Bindings[i].Table;
		}
		TableControl L=new TableControl()
		{
			Location=new Point(0, 0),
			Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right,
			MenuPopup=new TableControl.TableMenuPopupHandler(ContextMenuInitializer.Invoke),NameValidator=new TableControl.TableNameValidatorHandler(NameValidator.Invoke),
			LookupResolver=new TableControl.TableLookupHandler(IdConverter.Invoke),ItemFilter=new TableControl.TableItemFilterHandler(RemovalCheck.Invoke),
			ItemRemoved=new TableControl.TableItemRemovedHandler(RowSelector.Invoke),MenuHost=_MenuHost
		};
		// Restores the last logged position for this table, or the default when none was logged.
		if(_DocOpenLogs.ContainsKey(TableId.ToString()))L.SeekTarget=(GridHelper.SeekTarget)_DocOpenLogs.TryGet(TableId.ToString());else L.SeekTarget=default(GridHelper.SeekTarget);
		L.SetOffset(_ScrollX,_ScrollY,false);L.SetBackColor(_BackColor);L.SetFont(_MainFont);L.SetFilter(_QueryContext);
		L.SetConnection(ref Connection);L.ReadOnly=_ReadOnly;
		// Code entries and column definitions are filtered to this table; code items and events
		// are passed whole.
		L.SetImageList(_IconList);L.SetJob(ArrayFilters.FindById(_TableData,TableId));L.SetCodeEntries(ArrayFilters.FilterByOwner(_CodeEntries,TableId));L.SetColumnDefinitions(ArrayFilters.FilterBySubject(_Rows,TableId));
		L.SetCodeItems(_CodeItems);L.SetEventRecords(_Events);L.Navigator=Navigator;L.LoadJob(TableId);
		// RemoveWorkTable unsubscribes these six events when it drops the control.
		L.NameChanged+=new TableControl.TableNameChangedHandler(RaiseTitleChanged);
		L.ValueUpdated+=new TableControl.TableValueUpdatedHandler(TransitionLogChanged);
		L.MessageReceived+=new TableControl.TableMessageHandler(TableActivatedProperty);
		L.StateChanged+=new TableControl.TableStateChangedHandler(RaiseCellChanged);
		L.PairChanged+=new TableControl.TablePairChangedHandler(SaveRowState);
		L.NotificationRaised+=new TableControl.TableNotificationHandler(LibChangedInternal);
		// Cached before return, so later requests for this id reuse the control.
		ArrayUtils.Append<TableBinding>(ref _Bindings,new TableBinding(){Id=TableId,Table=L},false);return L;
	}
	private void TransitionLogChanged(long TableId,GridHelper.SeekTarget NeL)
	{
		// Position changes are not logged while CloseLinkedTables refreshes the other tables, or
		// while ActiveTable.IsActive is set. The Load handler sets IsActive and ShowSelectedNode clears it.
		if(_PreventLogging||ActiveTable.IsActive)return;
		// Logs the position per table so a rebuilt control can return to it.
		_DocOpenLogs.Set(TableId.ToString(),NeL);
		// When the active table's selected row differs from the last saved one, the selection is
		// persisted and every shown linked table reloads. For example, moving from row 7 to row 9
		// saves 9 and reloads each tab not marked IsCollated.
		if(ActiveTable.JobId==TableId && ActiveTable.GetSelectedId()!=_LastActiveId)
		{
			_LastActiveId=ActiveTable.GetSelectedId();
			RegistryStore.SetValue2(ActiveIdKey,ActiveTable.GetSelectedId(),false);
			for(int i=0;i<openTables.Count;i++)
				if(!ArrayFilters.FindById(_TableData,openTables[i].JobId).IsCollated)openTables[i].Reload(false,GridHelper.RefreshMode.None,0L);
		}
	}
	/// <summary>
	/// Navigator item-selected handler: a different node rebuilds the view through SelectNode,
	/// while the same node only reloads ActiveTable. Does nothing once the tabs or this control are
	/// being disposed.
	/// </summary>
	private void tablesTabsClick(object sender)
	{
		if(Tabs.IsDisposed || this.Disposing) return;
		if(ValueConverter.ToInt64(Navigator.Tree.SelectedNode.Tag,0L)!=SelectedId)SelectNode();
		else ActiveTable.Reload(false,GridHelper.RefreshMode.None,0L);
	}
	/// <summary>
	/// Hooked to ActiveTable.Cleared in SelectNode; reloads every other open table with position
	/// logging suppressed.
	/// </summary>
	private void CloseLinkedTables(long TableId)
	{
		if(openTables==null)return;_PreventLogging=true;
		foreach(TableControl c in openTables) if(c.JobId!=TableId) c.Reload(false,GridHelper.RefreshMode.None,0L);
		_PreventLogging=false;
	}
	/// <summary>
	/// Makes the tree's selected node the active table. The tree path is saved only after LoadData,
	/// and the node's Tag gives SelectedId; with no selected node the previous SelectedId is kept.
	/// The old table leaves the panel, and the cached or new control takes its place and goes to
	/// the menu host and navigator before it reloads. Tabs are then rebuilt for linked tables not
	/// marked IsCollated while _SwitchingTables and CancelSelection hold off tab and tree
	/// reactions, and the layout is redone.
	/// </summary>
	public void SelectNode()
	{
		if(Navigator.Tree.SelectedNode!=null)
		{
			if(IsLoaded)RegistryStore.SetValue2(LastPathKey,Navigator.Tree.SelectedNode.FullPath,false);
			SelectedId=Convert.ToInt32(Navigator.Tree.SelectedNode.Tag);
		}
		_RightPanel.Controls.Remove(ActiveTable);
		ActiveTable=GetWorkTableById(SelectedId);
		_MenuHost.SetTable(ActiveTable);
		_MenuHost.SetRows(_Rows);
		Navigator.Table=ActiveTable;Navigator.MenuProvider.SetTable(ActiveTable);
		_RightPanel.Controls.Add(ActiveTable);
		ActiveTable.Size=new Size(_RightPanel.ClientSize.Width,_RightPanel.ClientSize.Height-1);
		ActiveTable.Cleared+=new TableControl.TableClearHandler(CloseLinkedTables);
		ActiveTable.Reload(false,GridHelper.RefreshMode.None,0L);
		_SwitchingTables=true;Navigator.CancelSelection=true;
		ClearTabs();
		foreach(JobSettings Ar in GetOpenedTables()) if(!Ar.IsCollated)openTables[OpenOrFocusWT(Ar.Id)].Reload(false,GridHelper.RefreshMode.None,0L);
		Navigator.CancelSelection=false;_SwitchingTables=false;
		LayoutPanels();
	}
	/// <summary>
	/// Writes Sheet as text to a file picked in a save dialog. The dialog opens in the remembered
	/// export folder or a StringTable default, proposing the table's name plus a StringTable
	/// suffix. After OK, the path up to the last occurrence of a StringTable string is stored as
	/// the new export folder. Cancelling writes nothing.
	/// </summary>
	public void ExportTable(string Sheet,long TId)
	{
		string FileName=RegistryStore.GetString(ExportDirKey);
		if(FileName==string.Empty)FileName=StringTable.GetString(-1790403220);
		SaveFileDialog SFD=new SaveFileDialog(){InitialDirectory=FileName,FileName=_TableData[ArrayFilters.FindIndexById(_TableData,TId)].Name+StringTable.GetString(-1790403210),Filter=StringTable.GetString(-1790403261),FilterIndex=1,OverwritePrompt=true,Title=StringTable.GetString(-1790403376)};
		if (SFD.ShowDialog()!=DialogResult.OK) return;
		RegistryStore.SetValue2(ExportDirKey,SFD.FileName.Substring(0,SFD.FileName.LastIndexOf(StringTable.GetString(-1790403583))),false);
		FileHelper.WriteText(SFD.FileName,Sheet);
	}
	/// <summary>
	/// Before LoadData or after ClearAll, shows a StringTable header text, hides the toolbar and
	/// gives the table the full navigator height.
	/// </summary>
	public void UpdateTableHeader()
	{
		ActiveTable.UpdateHeader();
		ActiveTable.HeaderLabel.Text=IsLoaded?ActiveTable.HeaderLabel.Text:StringTable.GetString(-1790043532);
		ActiveTable.Toolbar.Visible=IsLoaded;
		ActiveTable.Height=!IsLoaded?Navigator.Height:ActiveTable.Height;
	}
	/// <summary>
	/// IsLoaded must be cleared before UpdateTableHeader runs, so that it shows the unloaded
	/// header.
	/// </summary>
	public void ClearAll()
	{
		Navigator.ClearNodes();
		ActiveTable.Detach();
		ClearTabs();
		_Bindings=new TableBinding[0];
		IsLoaded=false;
		GC.Collect();Application.DoEvents();
		UpdateTableHeader();
	}
	/// <summary>
	/// Any exception raised while clearing is swallowed.
	/// </summary>
	public void ClearTabs()
	{
		try
		{
			openTables.Clear();
			Tabs.TabPages.Clear();
		}
		catch{}
	}
	public void ResetFilter()
	{
		ActiveTable.uzn.ResetValues();
	}
	/// <summary>
	/// Tabs.MouseUp handler: a right click on a tab selects that tab, rebuilds the menu and shows
	/// it at the pointer. Clicks outside every tab do nothing.
	/// </summary>
	private void libsTreeRightMouseClick(object o, MouseEventArgs e)
	{
		if (e.Button!=MouseButtons.Right)return;
		for (int i=0;i<Tabs.TabCount;i++)
		{
			if (!Tabs.GetTabRect(i).Contains(e.Location))
				continue;
			Tabs.SelectedIndex=i;
			TablesMenu();
			_TablesMenu.Show((Control)o,e.Location);
			return;
		}
	}
	private void TableActivatedProperty(RegistryEventArgs e)
	{
		OnNodeClicked(e);
	}
	private void LibChangedInternal(RecordEventArgs e)
	{
		RaiseRowEvent(e);
	}
	/// <summary>
	/// Logs the key as this table's position with VisibleRows -1, then selects and highlights the
	/// table in the navigator and passes the id and key to ActiveTable.vef.
	/// </summary>
	public void SaveRowState(long TableId,long Key)
	{
		_DocOpenLogs.Set(TableId.ToString(),new GridHelper.SeekTarget(){Key=Key,VisibleRows=-1});
		Navigator.SelectById(TableId);
		Navigator.HighlightSelectedNode();
		ActiveTable.vef(TableId,Key);
	}
	/// <summary>
	/// Navigator.Leave handler: re-highlights the selected node when focus leaves the tree.
	/// </summary>
	private void libsTreeHorizontalDividerEventFired(object sender, EventArgs e)
	{
		Navigator.HighlightSelectedNode();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
			components.Dispose();
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds the child controls with initial sizes that LoadData and LayoutPanels later recompute.
	/// The tab selection handler loads a table only when a tab is picked outside SelectNode. Load
	/// sets ActiveTable.IsActive until ShowSelectedNode clears it, and every resize reruns
	/// LayoutPanels.
	/// </summary>
	private void InitializeComponent()
	{
		_HorizontalDivider=new Panel();
		_VerticalDivider=new Panel();
		Tabs=new TabControl();
		_RightPanel=new Panel();
		ActiveTable=new TableControl();
		Navigator=new HierarchyTreeView();
		_RightPanel.SuspendLayout();
		this.SuspendLayout();
		_HorizontalDivider.Anchor=AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
		_HorizontalDivider.BackColor=SystemColors.Control;
		_HorizontalDivider.Cursor=Cursors.HSplit;
		_HorizontalDivider.Location=new Point(0, 265);
		_HorizontalDivider.Name=StringTable.GetString(-1790224041);
		_HorizontalDivider.Size=new Size(585, 6);
		_HorizontalDivider.TabIndex=4;
		_HorizontalDivider.MouseMove+=new MouseEventHandler(tablesTabsHorDivMouseMove);
		_VerticalDivider.Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left;
		_VerticalDivider.BackColor=SystemColors.Control;
		_VerticalDivider.Cursor=Cursors.VSplit;
		_VerticalDivider.Location=new Point(316, 1);
		_VerticalDivider.Name=StringTable.GetString(-1790023707);
		_VerticalDivider.Size=new Size(6, 550);
		_VerticalDivider.TabIndex=7;
		_VerticalDivider.MouseMove+=new MouseEventHandler(tablesTabsVerDivMouseMove);
		Tabs.Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;
		Tabs.Location=new Point(0, 270);
		Tabs.Multiline=true;
		Tabs.Name=StringTable.GetString(-1790024674);
		Tabs.SelectedIndex=0;
		Tabs.Size=new Size(585, 283);
		Tabs.TabIndex=5;
		Tabs.SelectedIndexChanged+=new EventHandler((object o, EventArgs e) => {
			if (Tabs.TabPages.Count<=0 || _SwitchingTables) return;
			if (Tabs.SelectedTab.Controls.Count>0)
				(Tabs.SelectedTab.Controls[0] as TableControl).EnsureLoaded();
		});
		Tabs.MouseUp+=new MouseEventHandler(libsTreeRightMouseClick);
		_RightPanel.Controls.Add(ActiveTable);
		_RightPanel.Controls.Add(_HorizontalDivider);
		_RightPanel.Controls.Add(Tabs);
		_RightPanel.Location=new Point(322, 0);
		_RightPanel.Name=StringTable.GetString(-1790408460);
		_RightPanel.Size=new Size(585, 552);
		_RightPanel.TabIndex=8;
		ActiveTable.Anchor=AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right;
		ActiveTable.Location=new Point(0, 1);
		ActiveTable.Margin=new Padding(4);
		ActiveTable.Name=StringTable.GetString(-1790091910);
		ActiveTable.Size=new Size(585, 264);
		ActiveTable.TabIndex=6;
		Navigator.Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left;
		Navigator.AutoSizeMode=AutoSizeMode.GrowAndShrink;
		Navigator.Location=new Point(3, 1);
		Navigator.Margin=new Padding(4);
		Navigator.Name=StringTable.GetString(-1789991147);
		Navigator.Size=new Size(313, 550);
		Navigator.TabIndex=9;
		Navigator.AddItemSelectedHandler(new HierarchyTreeView.ItemSelectedHandler(tablesTabsClick));
		Navigator.AddStateChangedHandler(new HierarchyTreeView.StateChangedHandler((object o, EventArgs e) => {
			ExportTable(Navigator.ReturnedValue,Navigator.ContextNodeId);
		}));
		Navigator.Leave+=new EventHandler(libsTreeHorizontalDividerEventFired);
		this.AutoScaleMode=AutoScaleMode.None;
		this.Controls.Add(Navigator);
		this.Controls.Add(_VerticalDivider);
		this.Controls.Add(_RightPanel);
		this.Margin=new Padding(0);
		this.Name=StringTable.GetString(-1790023691);
		this.Size=new Size(910, 554);
		this.Load+=new EventHandler((object o, EventArgs e) => {
			ActiveTable.IsActive=true;
		});
		this.Resize+=new EventHandler((object o, EventArgs e) => {
			LayoutPanels();
		});
		_RightPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	public delegate void CellChangedHandler(long CatID, long ProfileID, bool Checked, int ValuesState, long AppliedProfileId, bool Immediately);
	public delegate void RowSelectedHandler(long Id);
	public delegate bool NameValidatorHandler(string Name);
	public delegate bool RowRemovableHandler(long Id);
	public delegate void TabChangedHandler(ItemChangedEventArgs e);
	public delegate void NodeClickedHandler(RegistryEventArgs e);
	public delegate void TitleChangedHandler(long TableId, string Title);
	public delegate IMenuHost BinderFactoryHandler();
	/// <summary>
	/// The default provider set in the constructor throws NotImplementedException.
	/// </summary>
	public delegate DataSource2 ValueProviderHandler(string Filter, bool DescendantsMode);
	public delegate void RowEventHandler(RecordEventArgs e);
	/// <summary>
	/// Receives ids by reference with a timeout and returns the ids to keep; GetOpenedTables passes
	/// 1.
	/// </summary>
	public delegate long[] IdFilterHandler(ref long[] Ids, long Timeout);
	public delegate void ContextMenuHandler(TableControl sender, ContextMenuStrip Menu, bool Reload);
	/// <summary>
	/// Returns object; the default converter returns -1.
	/// </summary>
	public delegate object IdConverterHandler(long CatId);
}
