using System.Data.Common;
using System.Windows.Forms;

/// <summary>
/// Tree of check boxes built from flat rows linked by id and parent id. Its back colour shows
/// whether the checked set differs from the ids it started with.
/// </summary>
public sealed class CheckedTreeView : TreeView
{
	private DbConnection connection;
	private string idColumn = string.Empty;
	private string parentColumn = string.Empty;
	private string textColumn = string.Empty;
	private long[] checkedIds = new long[0];

	public CheckedTreeView()
	{
		AfterCheck += (object sender, TreeViewEventArgs e) => UpdateBackColor();
	}

	public void SetConnection(DbConnection value)
	{
		connection = value;
	}

	public void SetIdColumn(string value)
	{
		idColumn = value;
	}

	public void SetParentColumn(string value)
	{
		parentColumn = value;
	}

	public void SetTextColumn(string value)
	{
		textColumn = value;
	}

	/// <summary>
	/// The ids the tree starts from; HasCheckChanges compares the checked nodes with them.
	/// </summary>
	public void SetCheckedIds(long[] value)
	{
		checkedIds = value;
		UpdateBackColor();
	}

	/// <summary>
	/// Builds the nodes from rows reachable from parent id 0, parents before children; rows in a
	/// parent cycle are never reached.
	/// </summary>
	public void ConfigureFromRows(PropertyBag[] rows, bool hideUnchecked, string idName, string parentName, string textName, string imageName)
	{
		idColumn = idName;
		parentColumn = parentName;
		textColumn = textName;
		Nodes.Clear();
		AddChildren(Nodes, rows, 0L, imageName);
		Enabled = Nodes.Count != 0;
		UpdateBackColor();
	}

	private void AddChildren(TreeNodeCollection nodes, PropertyBag[] rows, long parentId, string imageName)
	{
		foreach (PropertyBag row in rows)
		{
			if (ValueConverter.ToInt64(row.Get(parentColumn), 0L) != parentId) continue;
			long id = ValueConverter.ToInt64(row.Get(idColumn), 0L);
			TreeNode node = nodes.Add(ValueConverter.ToStringOrEmpty(row.Get(textColumn)));
			node.Tag = id;
			node.ImageKey = node.SelectedImageKey = ValueConverter.ToStringOrEmpty(row.Get(imageName));
			if (id != parentId) AddChildren(node.Nodes, rows, id, imageName);
		}
	}

	public void CheckNodesById(long[] ids)
	{
		SetChecked(Nodes, ids);
	}

	private static void SetChecked(TreeNodeCollection nodes, long[] ids)
	{
		foreach (TreeNode node in nodes)
		{
			bool value = System.Array.IndexOf(ids, ValueConverter.ToInt64(node.Tag, 0L)) >= 0;
			if (node.Checked != value) node.Checked = value;
			SetChecked(node.Nodes, ids);
		}
	}

	public long[] GetCheckedNodeIds()
	{
		long[] result = new long[0];
		CollectChecked(Nodes, ref result);
		return result;
	}

	private static void CollectChecked(TreeNodeCollection nodes, ref long[] result)
	{
		foreach (TreeNode node in nodes)
		{
			if (node.Checked) ArrayUtils.Append(ref result, ValueConverter.ToInt64(node.Tag, 0L), false);
			CollectChecked(node.Nodes, ref result);
		}
	}

	public bool HasCheckChanges()
	{
		return !ArrayUtils.SameElements(GetCheckedNodeIds(), checkedIds);
	}

	private void UpdateBackColor()
	{
		BackColor = HasCheckChanges() ? Palette.SuccessTint : Palette.Plain;
	}
}
