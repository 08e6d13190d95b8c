/*
 * Shows flat id/parent/text/image records as a checkable tree, filled from a database table or
 * from an array of PropertyBag items. Both load paths first fill the records list and then call
 * BuildNodes, which nests each node under a parent already built and stores the record id in the
 * node's Tag. HasCheckedChanges compares the current checks with the checkedIds baseline.
 * UpdateBackColor runs after each load and each AfterCheck, and colours the control from that
 * result and hideUnchecked. The ids kept in Tag drive the lookup, checking, expanding and
 * count-label methods.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

public sealed class CheckableTreeView : System.Windows.Forms.TreeView
{
	/// <summary>
	/// Set through SetConnection; LoadFromDatabase runs its query on this connection.
	/// </summary>
	private DbConnection connection = null;

	private DatabaseKind databaseKind;

	/// <summary>
	/// One row of tree data; ParentId 0 marks a root, and fields whose column name is empty keep
	/// their default value.
	/// </summary>
	private struct NodeRecord
	{
		public long Id;
		public long ParentId;
		public string Text;
		public string ImageKey;
	}

	/// <summary>
	/// Filled by LoadFromDatabase or AddChildren and read by BuildNodes; it is cleared at the start
	/// of each load.
	/// </summary>
	private List<NodeRecord> records = new List<NodeRecord>();

	private string tableName = "";

	private string filterClause = "";

	/// <summary>
	/// The id, parent and text column names start from resolved strings; an empty name makes
	/// LoadFromDatabase skip that column.
	/// </summary>
	private string idField = StringResolver.GetString(-495893586);

	private string parentField = StringResolver.GetString(-495900255);

	private string textField = StringResolver.GetString(-495890429);

	/// <summary>
	/// Empty by default, so image keys are read only after Configure or LoadFromRecords name a
	/// column.
	/// </summary>
	private string imageField = "";

	/// <summary>
	/// Baseline that HasCheckedChanges compares the current checks against; checking nodes in the
	/// tree does not update it.
	/// </summary>
	private long[] checkedIds = new long[0];

	/// <summary>
	/// In the shown code this flag only selects the background colour in UpdateBackColor.
	/// </summary>
	private bool hideUnchecked = false;

	/// <summary>
	/// When false, UpdateBackColor leaves BackColor as it is.
	/// </summary>
	public bool colorizeEnabled = true;

    private System.ComponentModel.IContainer components = null;

	public CheckableTreeView()
	{
		// Hooks AfterCheck and BeforeCheck before any node exists.
		InitializeComponent();
        this.Font = new System.Drawing.Font(StringResolver.GetString(-495891331), 9F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        ShowRootLines = true;
		FullRowSelect = true;
	}

	public DbConnection GetConnection()
	{
		return connection;
	}

	public void SetConnection(DbConnection value)
	{
		connection = value;
        // The connection is passed by ref, so the helper can replace the stored connection while
        // it detects the provider kind.
        this.databaseKind = DatabaseHelper.GetProvider(ref this.connection);
	}

	public string GetTableName()
	{
		return tableName;
	}

	public void SetTableName(string value)
	{
		if (value == null) value = "";
		tableName = value;
	}

	public string GetFilterClause()
	{
		return filterClause;
	}

	public void SetFilterClause(string value)
	{
		if (value == null) value = "";
		filterClause = value;
	}

	public string GetIdField()
	{
		return idField;
	}

	public void SetIdField(string value)
	{
		// As in the other field setters, null becomes an empty string, which LoadFromDatabase
		// reads as "skip this column".
		if (value == null) value = "";
		idField = value;
	}

	public string GetParentField()
	{
		return parentField;
	}

	public void SetParentField(string value)
	{
		if (value == null) value = "";
		parentField = value;
	}

	public string GetTextField()
	{
		return textField;
	}

	public void SetTextField(string value)
	{
		if (value == null) value = "";
		textField = value;
	}

	public long[] GetCheckedIds()
	{
		return checkedIds;
	}

	public void SetCheckedIds(long[] value)
	{
		// Replaces the baseline without recolouring; call UpdateBackColor to refresh the colour.
		checkedIds = value;
	}

	public bool IsHideUnchecked()
	{
		return hideUnchecked;
	}

	public void SetHideUnchecked(bool value)
	{
		hideUnchecked = value;
		// Recolours at once because the colour depends on this flag.
		UpdateBackColor();
	}

	public void Configure(string table, bool hide, bool load, string idColumn, string parentColumn, string textColumn, string imageColumn)
	{
		tableName = table;
		idField = idColumn;
		parentField = parentColumn;
		textField = textColumn;
		imageField = imageColumn;
		hideUnchecked = hide;
		// With load false only the colour is refreshed and the existing nodes stay; the filter
		// clause is not changed here.
		if (load) LoadFromDatabase();
		else UpdateBackColor();
	}

	public void LoadFromRecords(PropertyBag[] items, bool hide, string idColumn, string parentColumn, string textColumn, string imageColumn)
	{
		tableName = GetTableName();
		idField = idColumn;
		parentField = parentColumn;
		textField = textColumn;
		imageField = imageColumn;
		hideUnchecked = hide;
		// LoadFromItems builds the tree starting from items whose parent id is 0.
		LoadFromItems(items);
	}

	public bool HasCheckedChanges()
	{
		// Both arrays are sorted, so order does not matter; GetCheckedIds returns the stored
		// array, so the baseline itself is sorted in place.
		long[] current = GetCheckedNodeIds();
		Array.Sort(current);
		long[] initial = GetCheckedIds();
		Array.Sort(initial);
		return (!ArrayUtils.ArraysEqual(current, initial));
	}

	public long GetSelectedId()
	{
		// Tag holds the record id set in BuildNodes; with no selection the result is 0.
		if (SelectedNode != null)
			return ValueConverter.ToInt64(SelectedNode.Tag, 0);
		return 0;
	}

	public long[] GetAllNodeIds()
	{
		return CollectIds(Nodes, false);
	}

	public long[] GetCheckedNodeIds()
	{
		return CollectIds(Nodes, true);
	}

	/// <summary>
	/// Walks the whole tree recursively; a node's id is added when it is checked or when
	/// checkedOnly is false, and each subtree's ids are merged in with ArrayUtils.Union.
	/// </summary>
	private static long[] CollectIds(TreeNodeCollection nodes, bool checkedOnly)
	{
		long[] result = new long[0];
		foreach (TreeNode node in nodes)
		{
			if (node.Checked || !checkedOnly)
				ArrayUtils.Append(ref result, ValueConverter.ToInt64(node.Tag, 0), false);
			if (node.Nodes.Count > 0)
			{
				long[] childIds = CollectIds(node.Nodes, checkedOnly);
				result = ArrayUtils.Union(ref result, ref childIds, false);
			}
		}
		return result;
	}

	public void CheckNodes(long[] ids)
	{
		SetChecked(Nodes, ids);
	}

	private void SetChecked(TreeNodeCollection nodes, long[] ids)
	{
		foreach (TreeNode node in nodes)
		{
			// Assigns only where the node's state differs from its membership in ids, so nodes
			// already in the right state are left alone.
			if (node.Checked != (Array.IndexOf(ids, ValueConverter.ToInt64(node.Tag, 0)) >= 0))
				node.Checked =
					Array.IndexOf(ids, ValueConverter.ToInt64(node.Tag, 0)) >= 0;
			if (node.Nodes.Count > 0)
				SetChecked(node.Nodes, ids);
		}
	}

	/// <summary>
	/// For each key/amount pair, finds the node by id anywhere in the tree and rewrites the count
	/// suffix of its text; keys with no node are ignored.
	/// </summary>
	public void ApplyCounts(ArrayUtils.KeyAmount[] counts)
	{
		TreeNode node = null;
		foreach (ArrayUtils.KeyAmount item in counts)
		{
			node = FindChild(Nodes, item.Key);
			if (node != null)
			{
				// Text before the first '(' is the base label; a bracket at index 0 is handled as
				// no bracket.
				int bracket = node.Text.IndexOf('(');
				long count;
				string suffix;

                // A zero or negative amount gives an empty suffix, which removes an existing
                // bracketed count.
                if (item.Amount <= 0)
                    suffix = "";
                else
                {
                    string prefix = StringResolver.GetString(-495909258);
                    count = item.Amount;
                    suffix = prefix + count.ToString() + StringResolver.GetString(-495889424);
                }
				if (bracket > 0)
				{
					// Keeps the text up to the character before the one preceding '('; for "Port
					// (3)" the bracket is at 5, so "Port" is kept and the new suffix follows.
					if (node.Text != node.Text.Substring(0, bracket - 1) + suffix)
						node.Text = node.Text.Substring(0, bracket - 1) + suffix;
				}
				else
				{
					// Without a bracket the suffix is appended; with an empty suffix the text
					// stays unchanged.
					if (node.Text != node.Text + suffix)
						node.Text = node.Text + suffix;
				}
			}
		}
	}

	/// <summary>
	/// Single-item form of ApplyCounts with the same suffix rules.
	/// </summary>
	public void ApplyCount(ArrayUtils.KeyAmount item)
	{
		TreeNode node = null;
		node = FindChild(Nodes, item.Key);
		if (node != null)
		{
			int bracket = node.Text.IndexOf('(');
			string suffix = item.Amount > 0 ? StringResolver.GetString(-495909258) + item.Amount.ToString() + StringResolver.GetString(-495889424) : "";
			if (bracket > 0)
			{
				if (node.Text != node.Text.Substring(0, bracket - 1) + suffix)
					node.Text = node.Text.Substring(0, bracket - 1) + suffix;
			}
			else
			{
				if (node.Text != node.Text + suffix)
					node.Text = node.Text + suffix;
			}
		}
	}

	/// <summary>
	/// Expands only the ancestors of checked nodes and leaves other branches as they are; through
	/// this type it hides TreeView.ExpandAll.
	/// </summary>
	public void ExpandAll()
	{
		ExpandChecked(Nodes);
	}

	/// <summary>
	/// Returns true when any node in the collection or below it is checked; a parent is expanded
	/// only when its subtree reports a checked node.
	/// </summary>
	static private bool ExpandChecked(TreeNodeCollection nodes)
	{
		bool found = false;
		foreach (TreeNode node in nodes)
		{
			if (node.Nodes.Count > 0)
				if (ExpandChecked(node.Nodes))
				{
					node.Expand();
					found = true;
				}
			if (node.Checked)
				found = true;
		}
		return found;
	}

    public void ExpandToIds(long[] ids)
    {
    	ExpandMatching(Nodes, ids);
    }

	/// <summary>
	/// Works like ExpandChecked but matches ids instead of checks, and also expands each matching
	/// node itself.
	/// </summary>
	static private bool ExpandMatching(TreeNodeCollection nodes, long[] ids)
	{
		bool found = false;
		foreach (TreeNode node in nodes)
		{
			if (node.Nodes.Count > 0)
				if (ExpandMatching(node.Nodes, ids))
				{
					node.Expand();
					found = true;
				}
			if (Array.IndexOf(ids, ValueConverter.ToInt64(node.Tag, 0)) >= 0)
			{
				node.Expand();
				found = true;
			}
		}

		return found;
	}

	public void Reload(string filter)
	{
		SetFilterClause(filter);
		LoadFromDatabase();
		UpdateBackColor();
	}

	public void LoadFromDatabase()
	{
		// Cleared first, so after a query failure the record list is empty while the old nodes
		// remain.
		records.Clear();
		string sql = TemplateText.ComposeTemplate(tableName, filterClause, "");
        DbCommand command;
        DbDataReader reader;
        try
        {
            command = DatabaseHelper.CreateCommand(ref connection, sql);
            reader = DatabaseHelper.ExecuteReader(command);
        }
        catch (Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, StringResolver.GetString(-495879384));
            // The control is disabled after a failed query; BuildNodes enables it again on the
            // next load that returns rows.
            this.Enabled = false;
            return;
        }

		// A row read before its parent's row becomes a root node, because BuildNodes can attach
		// only to nodes already built.
		while (reader.Read())
		{
			NodeRecord record = default(NodeRecord);
			if (idField != "") record.Id = ValueConverter.ToInt64(reader[idField], 0);
			if (parentField != "") record.ParentId = ValueConverter.ToInt64(reader[parentField], 0);
			if (textField != "") record.Text = ValueConverter.ToStringOrEmpty(reader[textField]);
			if (imageField != "") record.ImageKey = ValueConverter.ToStringOrEmpty(reader[imageField]);
			records.Add(record);
		}
		reader.Close();
		BuildNodes();
		UpdateBackColor();
	}

	public void LoadFromItems(PropertyBag[] items)
	{
		records.Clear();
		AddChildren(items, 0);
		BuildNodes();
		UpdateBackColor();
	}

	/// <summary>
	/// Depth-first: each item whose parent equals parentId is added, then its own children, so
	/// parents precede children in records. Example: A(id 1, parent 0), B(2, parent 1), C(3, parent
	/// 0) give the order A, B, C.
	/// </summary>
	private void AddChildren(PropertyBag[] items, long parentId)
	{
		foreach (PropertyBag item in items)
		{
			if (ValueConverter.ToInt64(item.Get(parentField), 0) != parentId) continue;
			NodeRecord record = default(NodeRecord);
			record.Id = ValueConverter.ToInt64(item.Get(idField), 0);
			record.ParentId = ValueConverter.ToInt64(item.Get(parentField), 0);
			record.Text = ValueConverter.ToStringOrEmpty(item.Get(textField));
			record.ImageKey = ValueConverter.ToStringOrEmpty(item.Get(imageField));
			records.Add(record);
			// Skipping self-parented items stops endless recursion on an id that names itself as
			// parent; items whose parent chain never reaches 0 are never added.
			if (record.Id != record.ParentId) AddChildren(items, record.Id);
		}
	}

	private void BuildNodes()
	{
		Nodes.Clear();
		// An empty record list leaves an empty, disabled tree.
		Enabled = records.Count != 0;
		if (records.Count == 0) return;
		for (int ind = 0; ind < records.Count; ind++)
		{
			TreeNode parent, node;
			if (records[ind].ParentId != 0)
			{
				// The parent lookup searches only the nodes added so far; an unknown parent id
				// makes the node a root.
				parent = FindChild(Nodes, records[ind].ParentId);
				if (parent != null)
					node = parent.Nodes.Add(records[ind].Text);
				else
					node = Nodes.Add(records[ind].Text);
			}
			else
				node = Nodes.Add(records[ind].Text);
			node.ImageKey = records[ind].ImageKey;
			node.SelectedImageKey = records[ind].ImageKey;
			node.StateImageKey = records[ind].ImageKey;
			// Every lookup method reads this id back from Tag.
			node.Tag = records[ind].Id;
		}
	}

	public TreeNode FindNode(long id)
	{
		return FindChild(Nodes, id);
	}

	/// <summary>
	/// Depth-first, pre-order search that returns the first node whose Tag matches, so a duplicate
	/// id resolves to the first one in tree order.
	/// </summary>
	private static TreeNode FindChild(TreeNodeCollection nodes, long id)
	{
		foreach (TreeNode node in nodes)
		{
			if (ValueConverter.ToInt64(node.Tag, 0) == id) return node;
			if (node.Nodes.Count > 0)
			{
				TreeNode child = FindChild(node.Nodes, id);
				if (child != null) return child;
			}
		}
		return null;
	}

	public void UpdateBackColor()
	{
		if (!colorizeEnabled) return;
		// A change from the baseline takes priority over the hide-unchecked colour.
		if (HasCheckedChanges()) BackColor = Colors.Modified;
		else BackColor = IsHideUnchecked() ? Colors.HideUnchecked : Colors.Normal;
	}

	private void OnAfterCheck(object sender, EventArgs e)
	{
		UpdateBackColor();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The BeforeCheck handler cancels any check change on nodes whose id is -1, from clicks and
	/// from code alike, so such nodes keep their state through CheckNodes too.
	/// </summary>
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.OnAfterCheck);
        BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler((s, e) =>
        {
            if (ValueConverter.ToInt64(e.Node.Tag, 0) == -1)
                e.Cancel = true;
        });
	}
}
