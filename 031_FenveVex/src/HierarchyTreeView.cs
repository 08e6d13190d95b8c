/*
 * Shows the jobs array as a tree inside a user control. Each node's Tag holds a job id, and the
 * job's owner sets its image key. SetNodeData supplies the arrays. Reload clears the tree, and
 * BuildNodes adds each id's children recursively, passing them through ChildResolver while the
 * connection is open. BeforeSelect and AfterSelect remember the outgoing node and raise the
 * item-selected handlers. A right click fetches a menu from MenuProvider and filters its items.
 * The menu's Click and Closed handlers decide whether the earlier selection returns. AfterExpand
 * and AfterCollapse track expanded nodes, which RestoreExpandedNodes reapplies.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class HierarchyTreeView : UserControl
{
	/// <summary>
	/// PrepareContextMenu calls this with each context menu item's name; the default accepts every
	/// name.
	/// </summary>
	public NodeFilter AccessFilter;
	/// <summary>
	/// Rewrites the child id list in BuildNodes before any node is added; the default, KeepIds,
	/// returns the array unchanged.
	/// </summary>
	public NodeIdTransform ChildResolver;
	private ItemSelectedHandler itemSelected;
	private StateChangedHandler stateChanged;
	public IMenuHost MenuProvider;
	public System.Data.Common.DbConnection Connection;
	public long SavedScrollPosition;
	/// <summary>
	/// Copied into the Cancel of every BeforeSelect, so while it is true the selection cannot
	/// change.
	/// </summary>
	public bool CancelSelection;
	/// <summary>
	/// The node that was selected just before the latest selection change; the menu handlers select
	/// it again.
	/// </summary>
	public TreeNode LastSelectedNode;
	public bool SkipAccessFilter;
	public Category2 ChildContext;
	public ExtControls.TableControl Table;
	public bool IsContextMenuOpen;
	/// <summary>
	/// Id of the right-clicked node, or of the last selected node whose job title is non-empty; it
	/// is read narrowed to int.
	/// </summary>
	public int ContextNodeId;
	/// <summary>
	/// A click on the context menu sets this, so the following Closed keeps the current selection
	/// instead of going back.
	/// </summary>
	public bool SuppressRestore;
	public string ReturnedValue;
	/// <summary>
	/// Makes FindAndSelect select only the first matching node; SelectById clears it after each
	/// search.
	/// </summary>
	public bool SelectionPending;
	/// <summary>
	/// Nodes in the order they were expanded; RestoreExpandedNodes expands them again.
	/// </summary>
	private TreeNode[] expandedNodes;
	public TreeNode DefaultNode;
	/// <summary>
	/// True only during CollapseAll in RestoreExpandedNodes, so those collapses do not remove
	/// entries from expandedNodes.
	/// </summary>
	private bool collapsing;
	/// <summary>
	/// While true, AfterSelect does not raise the item-selected handlers; RestoreExpandedNodes runs
	/// only when this is set and clears it at the end.
	/// </summary>
	public bool pendingExpand;
	private JobSettings[] jobs;
	private TableRow[] rows;
	private CodeItem[] codes;
	private ParameterSet2 parameters;
	public bool Suspended;
	public TreeView Tree;
	private ContextMenuStrip emptyMenu;
	private ContextMenuStrip priorityMenu;
	private ToolStripMenuItem editHintsItem;
	private ToolStripSeparator separator;
	public string DefaultPath = "Root";
	/// <summary>
	/// The node last painted by HighlightSelectedNode; AfterSelect gives it back the tree's
	/// colours.
	/// </summary>
	public TreeNode HighlightedNode = null;
	private System.ComponentModel.IContainer components = null;

	public HierarchyTreeView()
	{
		ChildResolver = new NodeIdTransform(KeepIds);
		AccessFilter = new NodeFilter(name => true);
		InitializeComponent();
		// Starts with an empty list, so the image keys set in BuildNodes show nothing until
		// SetImageList supplies images.
		Tree.ImageList = new ImageList();
	}

	private long[] KeepIds(ref long[] ids, long level)
	{
		return ids;
	}

	public void AddItemSelectedHandler(ItemSelectedHandler handler)
	{
		itemSelected += handler;
	}

	public void RemoveItemSelectedHandler(ItemSelectedHandler handler)
	{
		itemSelected -= handler;
	}

	public void OnItemSelected()
	{
		// Reading the field once into a local keeps the null check and the call on the same
		// delegate.
		ItemSelectedHandler handler = itemSelected;
		if (handler != null) handler(this);
	}

	public void AddStateChangedHandler(StateChangedHandler handler)
	{
		stateChanged += handler;
	}

	public void RemoveStateChangedHandler(StateChangedHandler handler)
	{
		stateChanged -= handler;
	}

	public void OnStateChanged()
	{
		StateChangedHandler handler = stateChanged;
		if (handler != null) handler(this, new EventArgs());
	}

	public void RestoreExpandedNodes()
	{
		// Collapses everything, then expands the recorded nodes in order, so only those stay open.
		if (!pendingExpand) return;
		collapsing = true;
		Tree.CollapseAll();
		collapsing = false;
		if (expandedNodes != null)
		{
			foreach (TreeNode node in expandedNodes) node.Expand();
		}
		if (DefaultNode != null)
		{
			// This selection happens while pendingExpand is still true, so AfterSelect does not
			// raise the item-selected handlers for it.
			Tree.SelectedNode = DefaultNode;
		}
		pendingExpand = false;
	}

	public void SelectByPath(string path)
	{
		if (Tree.Nodes.Count == 0) return;
		// Paths are compared with FullPath, joined by the tree's backslash separator, as in
		// Root\Jobs; with no match, the first root is selected.
		Tree.SelectedNode = FindNodeByPath(Tree.Nodes[0], path) ?? Tree.Nodes[0];
		HighlightSelectedNode();
	}

	public ImageList GetImageList()
	{
		return Tree.ImageList;
	}

	public void SetImageList(ImageList imageList)
	{
		Tree.ImageList = imageList;
	}

	public void SetNodeData(JobSettings[] jobSettings, TableRow[] tableRows, CodeItem[] codeItems)
	{
		jobs = jobSettings;
		rows = tableRows;
		codes = codeItems;
	}

	public void ClearNodes()
	{
		Tree.Nodes.Clear();
	}

	public Font GetFont()
	{
		return Tree.Font;
	}

	public void SetFont(Font font)
	{
		Tree.Font = font;
	}

	public void SetContext(ParameterSet2 parameterSet)
	{
		parameters = parameterSet;
	}

	/// <summary>
	/// Searches depth-first: the node itself, then its first child, whose own recursion walks that
	/// child's siblings, then the node's next sibling. Started at the first root, it covers the
	/// whole tree, and the first match in that order wins.
	/// </summary>
	public TreeNode FindNodeByPath(TreeNode node, string path)
	{
		TreeNode found = null;
		if (path == node.FullPath) found = node;
		if (found != null) return found;
		if (node.Nodes.Count > 0) found = FindNodeByPath(node.Nodes[0], path);
		if (found != null) return found;
		if (node.NextNode != null) found = FindNodeByPath(node.NextNode, path);
		return found;
	}

	/// <summary>
	/// Same traversal as FindNodeByPath, matching each Tag, converted to a long, against id.
	/// </summary>
	public TreeNode FindNodeById(TreeNode node, long id)
	{
		TreeNode found = null;
		if (id == ValueConverter.ToInt64(node.Tag, 0L)) found = node;
		if (found != null) return found;
		if (node.Nodes.Count > 0) found = FindNodeById(node.Nodes[0], id);
		if (found != null) return found;
		if (node.NextNode != null) found = FindNodeById(node.NextNode, id);
		return found;
	}

	private void BuildNodes(TreeNode parent)
	{
		// With no connection nothing is built, so Reload leaves the tree empty.
		if (Connection == null) return;
		long parentId = 0L;
		// The root level uses parent id 0; deeper levels read the id stored as Tag in the loop
		// below.
		if (parent != null) parentId = long.Parse(parent.Tag.ToString());
		long[] ids = ArrayFilters.CollectIds(jobs, parentId, false);
		// The resolver runs only when the access filter is not skipped and the connection is open,
		// always with level 1; a null result stops this level.
		if (!SkipAccessFilter && (Connection != null && Connection.State == System.Data.ConnectionState.Open)) ids = ChildResolver(ref ids, 1L);
		if (ids == null) return;
		for (int i = 0; i < ids.Length; i++)
		{
			int index = ArrayFilters.FindIndexById(jobs, ids[i]);
			// Ids with no matching job are skipped.
			if (index == -1) continue;
			string name = jobs[index].Name;
			string imageKey = jobs[index].Owner;
			// Jobs with an empty owner use the image key "default".
			if (imageKey == string.Empty) imageKey = "default";
			TreeNode node = parent == null ? Tree.Nodes.Add(name) : parent.Nodes.Add(name);
			node.Name = name;
			node.Tag = ids[i];
			node.ImageKey = imageKey;
			node.SelectedImageKey = imageKey;
			node.StateImageKey = imageKey;
			// Recursing before moving to the next sibling builds each subtree fully, depth-first.
			BuildNodes(node);
		}
	}

	public void Reload()
	{
		Tree.Nodes.Clear();
		BuildNodes(null);
		Tree.ExpandAll();
		// An empty tree returns here, before Nodes[0] is read.
		if (Tree.Nodes.Count == 0) return;
		Tree.Nodes[0].EnsureVisible();
	}

	private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
	{
		if (HighlightedNode != null)
		{
			// The old highlight is undone even while Suspended, because this runs before that
			// early return.
			HighlightedNode.BackColor = Tree.BackColor;
			HighlightedNode.ForeColor = Tree.ForeColor;
		}
		if (Suspended) return;
		long nodeId = ValueConverter.ToInt64(e.Node.Tag, 0L);
		string title = ArrayFilters.FindById(jobs, nodeId).Title;
		if (IsContextMenuOpen)
		{
			// While a context menu is open, choosing an expanded node that has children and a
			// negative id switches back to LastSelectedNode.
			if (nodeId < 0L && e.Node.Nodes.Count > 0 && e.Node.IsExpanded) Tree.SelectedNode = LastSelectedNode;
		}
		else if (title == string.Empty)
		{
			// A job with an empty title acts as a group: when it is expanded, selection moves to
			// its first child, which runs this handler again.
			if (e.Node.Nodes.Count > 0 && e.Node.IsExpanded) Tree.SelectedNode = e.Node.Nodes[0];
		}
		else
		{
			ContextNodeId = ValueConverter.ToInt32(Tree.SelectedNode.Tag, 0);
			// ContextNodeId is updated, but the handlers are not raised while pendingExpand is
			// set.
			if (pendingExpand) return;
			OnItemSelected();
		}
	}

	private void Tree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
	{
		// Records the outgoing node before the change, even when the change is then cancelled.
		if (Tree.SelectedNode != null) LastSelectedNode = Tree.SelectedNode;
		e.Cancel = CancelSelection;
	}

	private void Tree_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// Repaints the selected node with highlight colours when the tree validates, so it stays
		// marked.
		HighlightSelectedNode();
	}

	public void HighlightSelectedNode()
	{
		if (Tree.SelectedNode == null) return;
		Tree.SelectedNode.BackColor = SystemColors.Highlight;
		Tree.SelectedNode.ForeColor = Color.White;
		// Remembered so that the next AfterSelect can restore its colours.
		HighlightedNode = Tree.SelectedNode;
	}

	public void SelectById(long id)
	{
		// If the node is already selected, reselecting it would change nothing, so the handlers
		// are raised directly; otherwise the tree is searched and SelectionPending is reset for
		// the next call.
		if (Tree.SelectedNode != null && ValueConverter.ToInt64(Tree.SelectedNode.Tag, 0L) == id)
		{
			OnItemSelected();
		}
		else
		{
			if (Tree.Nodes.Count > 0) FindAndSelect(Tree.Nodes[0], id);
			SelectionPending = false;
		}
	}

	public void FindAndSelect(TreeNode node, long id)
	{
		if (id == ValueConverter.ToInt64(node.Tag, 0L))
		{
			if (!SelectionPending)
			{
				// Set before the assignment, so later matches in the same search are ignored; the
				// first match in depth-first order wins.
				SelectionPending = true;
				// Clearing first makes the assignment a real change, so AfterSelect fires even for
				// a node that is already selected.
				if (Tree.SelectedNode == node) Tree.SelectedNode = null;
				Tree.SelectedNode = node;
			}
		}
		else
		{
			// Unlike FindNodeById, the search goes on after a match; SelectionPending stops any
			// further selection.
			if (node.Nodes.Count > 0) FindAndSelect(node.Nodes[0], id);
			if (node.NextNode != null) FindAndSelect(node.NextNode, id);
		}
	}

	private void AttachMenuHandlers()
	{
		if (Tree.ContextMenuStrip == null) return;
		// Only items tagged 1 get the click handler. Each call removes handlers before adding
		// them, so a reused menu holds each handler once.
		for (int i = 0; i < Tree.ContextMenuStrip.Items.Count; i++)
			if (Convert.ToInt32(Tree.ContextMenuStrip.Items[i].Tag) == 1) { Tree.ContextMenuStrip.Items[i].Click -= new EventHandler(MenuItem_Click); Tree.ContextMenuStrip.Items[i].Click += new EventHandler(MenuItem_Click); }
		// The menu's own Click and Closed events get the same remove-then-add treatment.
		Tree.ContextMenuStrip.Click -= new EventHandler(ContextMenu_Click);
		Tree.ContextMenuStrip.Click += new EventHandler(ContextMenu_Click);
		Tree.ContextMenuStrip.Closed -= new ToolStripDropDownClosedEventHandler(ContextMenu_Closed);
		Tree.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(ContextMenu_Closed);
	}

	private void PrepareContextMenu()
	{
		// Priority jobs get the edit-hints item appended, after a separator when a menu already
		// exists; with no menu, a new one is created holding only that item.
		if (ArrayFilters.FindById(jobs, ContextNodeId).IsPriority)
		{
			if (Tree.ContextMenuStrip == null) Tree.ContextMenuStrip = new ContextMenuStrip();
			else Tree.ContextMenuStrip.Items.Add(separator);
			Tree.ContextMenuStrip.Items.Add(editHintsItem);
		}
		if (Tree.ContextMenuStrip != null)
		{
			for (int i = 0; i < Tree.ContextMenuStrip.Items.Count; i++)
			{
				ToolStripItem item = Tree.ContextMenuStrip.Items[i];
				int codeIndex = ArrayFilters.FindIndexByName(codes, item.Name);
				// An item shows only when AccessFilter accepts its name and codes has an entry of
				// that name with bvr set; editHintsItem and separator follow the same rule by
				// their Name.
				if (AccessFilter(item.Name) && codeIndex != -1 && codes[codeIndex].bvr)
				{
					item.Visible = true;
					item.Tag = MenuItemState.Normal;
				}
				else
				{
					item.Visible = false;
					item.Tag = MenuItemState.Unaccessible;
				}
			}
		}
		ExtControls.TableControl.ApplyMenuState(Tree.ContextMenuStrip, true);
		AttachMenuHandlers();
	}

	private void MenuItem_Click(object sender, EventArgs e)
	{
		// Clicking an item tagged 1 ends the menu state and reselects the node that was chosen
		// before the right click.
		IsContextMenuOpen = false;
		Tree.SelectedNode = LastSelectedNode;
	}

	private void ContextMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
	{
		IsContextMenuOpen = false;
		// Goes back to LastSelectedNode unless a menu click set SuppressRestore; the flag is then
		// cleared for the next menu.
		if (!SuppressRestore) Tree.SelectedNode = LastSelectedNode;
		SuppressRestore = false;
	}

	private void ContextMenu_Click(object sender, EventArgs e)
	{
		SuppressRestore = true;
	}

	private void Tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
	{
		// Only right clicks open the menu.
		if (e.Button != MouseButtons.Right) return;
		ContextNodeId = ValueConverter.ToInt32(e.Node.Tag, 0);
		// The menu is chosen by the right-clicked job's Orientation, then filtered by
		// PrepareContextMenu.
		if (MenuProvider != null) Tree.ContextMenuStrip = MenuProvider.GetContextMenu(ArrayFilters.FindById(jobs, ContextNodeId).Orientation);
		PrepareContextMenu();
		// Nothing is shown when no menu exists.
		if (Tree.ContextMenuStrip == null) return;
		// Only positive ids mark the menu as open, which AfterSelect uses for its negative-id
		// check.
		if (ContextNodeId > 0) IsContextMenuOpen = true;
		// An already-selected node raises no BeforeSelect, so the handler is called directly to
		// update LastSelectedNode.
		if (Tree.SelectedNode == e.Node) Tree_BeforeSelect(sender, new TreeViewCancelEventArgs(Tree.SelectedNode, false, TreeViewAction.ByMouse));
		else Tree.SelectedNode = e.Node;
		// The table's scroll position is saved before the menu opens.
		if (Table != null) SavedScrollPosition = Table.GetScrollPosition();
		Tree.ContextMenuStrip.Show(Control.MousePosition);
		Application.DoEvents();
	}

	private void Tree_AfterCollapse(object sender, TreeViewEventArgs e)
	{
		// Collapses caused by CollapseAll in RestoreExpandedNodes leave the list intact; other
		// collapses remove the first matching entry.
		if (collapsing) return;
		int index = Array.IndexOf<TreeNode>(expandedNodes, e.Node);
		if (index < 0) return;
		ArrayUtils.RemoveAt<TreeNode>(ref expandedNodes, index);
	}

	private void Tree_AfterExpand(object sender, TreeViewEventArgs e)
	{
		ArrayUtils.Append<TreeNode>(ref expandedNodes, e.Node, false);
	}

	private void EditHintsItem_Click(object sender, EventArgs e)
	{
		int jobIndex = ArrayFilters.FindIndexById(jobs, ContextNodeId);
		if (jobIndex < 0) return;
		// Reads the hints for the parameter set given by SetContext, then copies each Hint onto
		// every row whose Id equals the hint's psb_Id.
		PropertyBag[] hints = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, "SELECT * FROM ParameterHints WHERE ParameterSetId=" + parameters.Id.ToString(), false, true);
		foreach (PropertyBag hint in hints)
		{
			long hintId = ValueConverter.ToInt64(hint.Get("psb_Id"), 0L);
			for (int i = 0; i < rows.Length; i++)
				if (rows[i].Id == hintId) rows[i].Hint = ValueConverter.ToStringOrEmpty(hint.Get("Hint"));
		}
		ParameterPanel2 panel = new ParameterPanel2();
		panel.Connection = ExtControls.DBIO.MainConnection;
		// Only rows for the right-clicked subject go to the panel; the panel's flagValue becomes
		// the dialog's filter text.
		panel.SetItems(ArrayFilters.FilterBySubject(rows, ContextNodeId));
		CheckListDialog dialog = new CheckListDialog();
		dialog.dataSource = jobs[jobIndex];
		dialog.queryOptions = parameters;
		dialog.filterText = panel.flagValue;
		// Cancelling leaves ReturnedValue as it was; an OK with a non-null result raises the
		// state-changed handlers.
		if (dialog.ShowDialog() != DialogResult.OK) return;
		ReturnedValue = dialog.result;
		if (ReturnedValue != null) OnStateChanged();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		Tree = new TreeView();
		emptyMenu = new ContextMenuStrip(components);
		priorityMenu = new ContextMenuStrip(components);
		separator = new ToolStripSeparator();
		editHintsItem = new ToolStripMenuItem();
		priorityMenu.SuspendLayout();
		this.SuspendLayout();
		Tree.Dock = DockStyle.Fill;
		Tree.Location = new Point(0, 0);
		Tree.Name = "treeView";
		Tree.PathSeparator = "\\";
		Tree.Size = new Size(191, 415);
		Tree.TabIndex = 1;
		Tree.AfterCollapse += new TreeViewEventHandler(Tree_AfterCollapse);
		Tree.AfterExpand += new TreeViewEventHandler(Tree_AfterExpand);
		Tree.BeforeSelect += new TreeViewCancelEventHandler(Tree_BeforeSelect);
		Tree.AfterSelect += new TreeViewEventHandler(Tree_AfterSelect);
		Tree.NodeMouseClick += new TreeNodeMouseClickEventHandler(Tree_NodeMouseClick);
		Tree.Validating += new System.ComponentModel.CancelEventHandler(Tree_Validating);
		emptyMenu.Name = "emptyMenu";
		emptyMenu.Size = new Size(61, 4);
		priorityMenu.Items.AddRange(new ToolStripItem[] { separator, editHintsItem });
		priorityMenu.Name = "priorityMenu";
		priorityMenu.Size = new Size(219, 32);
		separator.Name = "separator";
		separator.Size = new Size(215, 6);
		editHintsItem.Image = (Image)LocalizedResources2.GetBitmapResource84();
		editHintsItem.ImageScaling = ToolStripItemImageScaling.None;
		editHintsItem.Name = "editHintsItem";
		editHintsItem.Size = new Size(218, 22);
		editHintsItem.Text = "Editar sugerencias";
		editHintsItem.Click += new EventHandler(EditHintsItem_Click);
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.Controls.Add(Tree);
		this.Name = "HierarchyTreeView";
		this.Size = new Size(191, 415);
		priorityMenu.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Rewrites a child id array; level defaults to 1.
	/// </summary>
	public delegate long[] NodeIdTransform(ref long[] ids, long level = 1L);
	public delegate bool NodeFilter(string name);
	public delegate void ItemSelectedHandler(object sender);
	public delegate void StateChangedHandler(object sender, EventArgs e);
}
