using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using ExtControls;

/// <summary>
/// Shows the current choice as a read-only label and swaps in the checklist only while the control
/// is being edited.
/// </summary>
public sealed class AutoCompleteEditor : UserControl
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool dropOnFocus;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ValueChangedHandler valueChanged;

	private Label displayLabel;
	private ComboBox arrowBox;
	private Label backgroundLabel;
	private CheckedListControl list;
	private IContainer components = null;

	public AutoCompleteEditor()
	{
		InitializeComponent();

		// Draws a one-pixel white frame in the non-client area around the control.
		new NonClientBorderWindow(this, new PaddedBrush(new Padding(1), new HatchBrush(HatchStyle.Cross, Color.White, Color.White)));

		// Keeps the label's text the same size as the checklist, so nothing jumps when they swap.
		this.displayLabel.Font = this.list.Font;

		ShowLabel(true);
	}

	public bool GetAutoSuggest()
	{
		return this.list.HighlightChanges;
	}

	public void SetAutoSuggest(bool e)
	{
		this.list.HighlightChanges = e;
	}

	public bool GetDropOnFocus()
	{
		return this.dropOnFocus;
	}

	public void SetDropOnFocus(bool e)
	{
		this.dropOnFocus = e;
	}

	public int GetDropDownWidth()
	{
		return this.list.DropDownWidth;
	}

	public void SetDropDownWidth(int e)
	{
		this.list.DropDownWidth = e;
	}

	public override string Text
	{
		get
		{
			return list.Text;
		}
		set
		{
			list.Text = value;
		}
	}

	public int GetMaxItems()
	{
		return this.list.MaxDropDownItems;
	}

	public void SetMaxItems(int e)
	{
		this.list.MaxDropDownItems = e;
	}

	public bool GetDroppedDown()
	{
		return this.list.DroppedDown;
	}

	public void SetDroppedDown(bool e)
	{
		this.list.DroppedDown = e;
	}

	public bool GetFormatting()
	{
		return this.list.FormattingEnabled;
	}

	public void SetFormatting(bool e)
	{
		this.list.FormattingEnabled = e;
	}

	public FlatStyle GetFlatStyle()
	{
		return this.list.FlatStyle;
	}

	public void SetFlatStyle(FlatStyle e)
	{
		this.list.FlatStyle = e;
	}

	public void AddValueChanged(ValueChangedHandler e)
	{
		// Lock-free subscribe: retry until no other thread has replaced the delegate between the
		// read and the swap.
		ValueChangedHandler f = this.valueChanged;
		
		ValueChangedHandler v;

		do
		{
			v = f;

			ValueChangedHandler @as = (ValueChangedHandler)Delegate.Combine(v, e);

			f = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, @as, v);
		}
		while (f != v);
	}

	public void RemoveValueChanged(ValueChangedHandler e)
	{
		// Same retry loop as AddValueChanged, with Delegate.Remove in place of Combine.
		ValueChangedHandler f = this.valueChanged;
		
		ValueChangedHandler v;

		do
		{
			v = f;

			ValueChangedHandler @as = (ValueChangedHandler)Delegate.Remove(v, e);

			f = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, @as, v);
		}
		while (f != v);
	}

	public delegate void ValueChangedHandler(object sender, EventArgs e);
	public delegate bool IdFilter(long id);

	public void OnValueChanged(EventArgs e)
	{
		// Copies the field first, so a handler removed on another thread between the null check
		// and the call is not left as a null call.
		ValueChangedHandler f = this.valueChanged;

		if (f != null) f(this, e);
	}

	private void UpdateLabelColor()
	{
		// The plain and info tints let the parent show through; any other colour is carried onto
		// the label so it matches the checklist.
		if (this.list.BackColor == Palette.Plain || this.list.BackColor == Palette.InfoTint)
			this.displayLabel.BackColor = Color.Transparent;
		else
			this.displayLabel.BackColor = this.list.BackColor;

		this.backgroundLabel.BackColor = this.displayLabel.BackColor;
	}

	private void ShowLabel(bool e)
	{
		this.ShowLabel(e, false);
	}

	/// <summary>
	/// The first argument shows the label when true and the checklist when false; the second
	/// argument focuses the checklist and opens it at once.
	/// </summary>
	private void ShowLabel(bool e, bool f)
	{
		// Switching AutoSize on and off measures the text, then pins that width so later resizes
		// don't shrink it.
		this.displayLabel.AutoSize = true;

		var v = displayLabel.Width;

		this.displayLabel.AutoSize = false;

		this.displayLabel.Width = v;

		// The label is never narrower than the control, so it covers the whole control.
		if (this.displayLabel.Width < this.Width) this.displayLabel.Width = this.Width;

		this.list.Visible = !e;

		UpdateLabelColor();

		this.displayLabel.Visible = e;

		this.backgroundLabel.Visible = e;

		this.arrowBox.Visible = e;

		if (!e)
		{
			// Lets pending messages run so the checklist is shown before it is focused or dropped
			// down.
			Application.DoEvents();
			if (f)
			{
				list.Focus();

				list.DroppedDown = true;
			}
			else if (GetDropOnFocus())
				list.DroppedDown = true;
		}
	}

	private void displayLabel_MouseDown(object sender, MouseEventArgs e)
	{
		this.ShowLabel(false, true);
	}

	public void AddEntry(string e, bool f, bool v, string formattedString, bool n, string s)
	{
		this.list.Initialize(ref DBIO.MainConnection, e, f, v, formattedString, n, s);
	}

	public void AddEntryWithDefaults(string e, bool f, bool v, string formattedString, bool s)
	{
		this.AddEntry(e, f, v, formattedString, s, StringTable.GetString(-1790399220));
	}

	public void AddEntryWithFlag(string e, bool f, bool v, string formattedString)
	{
		AddEntry(e, f, v, formattedString, true, StringTable.GetString(-1790399220));
	}

	public void AddEntryVisible(string e, bool f, bool v)
	{
		AddEntry(e, f, v, StringTable.GetString(-1790399734), true, StringTable.GetString(-1790399220));
	}

	public void AddEntryEnabled(string e, bool f)
	{
		AddEntry(e, f, true, StringTable.GetString(-1790399734), true, StringTable.GetString(-1790399220));
	}

	/// <summary>
	/// The key array is not passed on; only the remaining arguments reach Initialize.
	/// </summary>
	public void AddEntryWithKeys(string e, long[] f, bool v, bool formatted, string s, bool n, string id)
	{
		this.list.Initialize(ref DBIO.MainConnection, e, v, formatted, s, n, id);
	}

	public void ApplyEntry(string e, bool f, string v)
	{
		// The label copies the reloaded text, so it must run after Reload.
		list.Reload(ref DBIO.MainConnection, e, v);

		this.displayLabel.Text = list.Text;

		var w = this.displayLabel.Width;

		this.displayLabel.AutoSize = false;

		this.displayLabel.Width = w;

		if (this.displayLabel.Width < this.Width) this.displayLabel.Width = this.Width;
	}

	public void ApplyEntryCode(string e)
	{
		list.Reload(ref DBIO.MainConnection, e);

		displayLabel.Text = list.Text;

		var w = displayLabel.Width;

		this.displayLabel.AutoSize = false;

		this.displayLabel.Width = w;

		if (this.displayLabel.Width < this.Width) this.displayLabel.Width = this.Width;
	}

	public bool IsModified()
	{
		return this.list.GetRequired();
	}

	public void SetEditable(bool _sortForColumns)
	{
		this.list.SetRequired(_sortForColumns);

		this.list.RefreshColor();
	}

	public void ResetEditor()
	{
		this.list.FitWidthToItems();
	}

	public void LoadSelection(long[] e)
	{
		this.list.ApplyChecked(e);
		this.UpdateLabelColor();
	}

	public void ClearSelection()
	{
		this.list.ResetSelection();
		this.UpdateLabelColor();
	}

	public void SetSelectedIds(long[] f)
	{
		this.list.SetSelectedValues(f);
		this.UpdateLabelColor();
	}

	public bool HasSelection()
	{
		return this.list.HasChanged();
	}

	public void RefreshEditor()
	{
		this.list.RefreshColor();
	}

	public void CommitEdit()
	{
		this.list.MarkInvalid();
		this.UpdateLabelColor();
	}

	public long[] GetSelectedIds()
	{
		return this.list.GetCheckedIds();
	}

	public void SetItemValue(string elrefID, long _elValueID)
	{
		this.list.AddItem(elrefID, _elValueID);
	}

	/// <summary>
	/// Keeps the label text and width in step with each change, then raises ValueChanged so
	/// subscribers see the updated text.
	/// </summary>
	private void list_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.displayLabel.Text = this.list.Text;

		this.displayLabel.AutoSize = true;

		var w = this.displayLabel.Width;

		this.displayLabel.AutoSize = false;

		this.displayLabel.Width = w;

		if (this.displayLabel.Width < this.Width) this.displayLabel.Width = this.Width;

		this.OnValueChanged(e);
	}

	/// <summary>
	/// The arrow is a disabled combo box that only draws the button; a click on it opens the real
	/// checklist.
	/// </summary>
	private void arrowBox_MouseDown(object sender, MouseEventArgs e)
	{
		this.displayLabel.Text = this.list.Text;

		this.ShowLabel(false, true);
	}

	/// <summary>
	/// On leaving, the list is closed before the label is shown again.
	/// </summary>
	private void Editor_Leave(object sender, EventArgs e)
	{
		this.displayLabel.Text = this.list.Text;

		this.list.DroppedDown = false;

		ShowLabel(true);
	}

	public void BeginEditing()
	{
		this.ShowLabel(false, true);
	}

	private void list_KeyDown(object sender, KeyEventArgs e)
	{
		this.OnKeyDown(e);
	}

	public void CloseEditor()
	{
		this.list.ClearItems();
	}

	/// <summary>
	/// Re-pins the label width after a font change, using the same floor of the control's width.
	/// </summary>
	private void list_FontChanged(object sender, EventArgs e)
	{
		this.displayLabel.Font = this.list.Font;

		var w = this.displayLabel.Width;

		this.displayLabel.AutoSize = false;

		this.displayLabel.Width = w;

		if (this.displayLabel.Width < this.Width) this.displayLabel.Width = this.Width;
	}

	private void list_ForeColorChanged(object sender, EventArgs e)
	{
		this.displayLabel.ForeColor = this.list.ForeColor;
	}

	/// <summary>
	/// Only the checklist is resized by hand; the labels follow through their anchors.
	/// </summary>
	private void Editor_SizeChanged(object sender, EventArgs e)
	{
		this.list.Width = this.Width;
	}

	private void Editor_Enter(object sender, EventArgs e)
	{
		this.ShowLabel(false, false);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}

		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new Container();
		this.displayLabel = new Label();
		this.arrowBox = new ComboBox();
		this.backgroundLabel = new Label();
		this.list = new CheckedListControl(this.components);
		this.SuspendLayout();

		this.displayLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.displayLabel.BackColor = Color.Transparent;
		this.displayLabel.Location = new Point(0, 4);
		this.displayLabel.Margin = new Padding(0);
		this.displayLabel.Name = StringTable.GetString(-1790044279);
		this.displayLabel.Size = new Size(337, 24);
		this.displayLabel.TabIndex = 1;
		this.displayLabel.MouseDown += new MouseEventHandler(this.displayLabel_MouseDown);

		this.arrowBox.Anchor = AnchorStyles.Right;
		this.arrowBox.BackColor = Color.Black;
		this.arrowBox.DropDownHeight = 1;
		this.arrowBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.arrowBox.DropDownWidth = 1;
		this.arrowBox.Enabled = false;
		this.arrowBox.FlatStyle = FlatStyle.Flat;
		this.arrowBox.IntegralHeight = false;
		this.arrowBox.ItemHeight = 15;
		this.arrowBox.Location = new Point(320, 0);
		this.arrowBox.Margin = new Padding(0);
		this.arrowBox.MaxDropDownItems = 1;
		this.arrowBox.Name = StringTable.GetString(-1790044258);
		this.arrowBox.Size = new Size(17, 23);
		this.arrowBox.TabIndex = 2;
		this.arrowBox.TabStop = false;
		this.arrowBox.MouseDown += new MouseEventHandler(this.arrowBox_MouseDown);

		this.backgroundLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.backgroundLabel.Location = new Point(0, 0);
		this.backgroundLabel.Name = StringTable.GetString(-1790044175);
		this.backgroundLabel.Size = new Size(340, 24);
		this.backgroundLabel.TabIndex = 3;

		this.list.AutoCompleteMode = AutoCompleteMode.Suggest;
		this.list.BackColor = Color.White;
		this.list.SetCustomDraw(true);
		this.list.DrawMode = DrawMode.OwnerDrawFixed;
		this.list.DropDownHeight = 1;
		this.list.FlatStyle = FlatStyle.Flat;
		this.list.FormattingEnabled = true;
		this.list.IntegralHeight = false;
		this.list.SetRequired(false);
		this.list.Location = new Point(0, 0);
		this.list.MaxDropDownItems = 20;
		this.list.Name = StringTable.GetString(-1790044220);
		this.list.Size = new Size(337, 22);
		this.list.TabIndex = 4;
		this.list.TabStop = false;
		this.list.SetWatermark(StringTable.GetString(-1790384057));
		this.list.SelectedIndexChanged += new EventHandler(this.list_SelectedIndexChanged);
		this.list.FontChanged += new EventHandler(this.list_FontChanged);
		this.list.ForeColorChanged += new EventHandler(this.list_ForeColorChanged);
		this.list.KeyDown += new KeyEventHandler(this.list_KeyDown);

		this.AutoScaleMode = AutoScaleMode.None;
		this.BackColor = Color.Transparent;
		this.Controls.Add(this.list);
		this.Controls.Add(this.arrowBox);
		this.Controls.Add(this.displayLabel);
		this.Controls.Add(this.backgroundLabel);
		this.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		this.MaximumSize = new Size(1000, 24);
		this.MinimumSize = new Size(25, 24);
		this.Name = StringTable.GetString(-1790044194);
		this.Size = new Size(337, 24);
		this.SizeChanged += new EventHandler(this.Editor_SizeChanged);
		this.Enter += new EventHandler(this.Editor_Enter);
		this.Leave += new EventHandler(this.Editor_Leave);
		this.ResumeLayout(false);
	}
}
