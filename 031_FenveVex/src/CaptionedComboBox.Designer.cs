using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class CaptionedComboBox : System.Windows.Forms.UserControl
{
	private bool openOnFocus;
	private SelectionComboBox cboSelection;
	private System.Windows.Forms.Label lblCaption;
	private System.Windows.Forms.ComboBox cboArrow;
	private System.Windows.Forms.Label lblBackground;
	private System.ComponentModel.IContainer components = null;

	public CaptionedComboBox() : base()
	{
		//This call is required by the Windows Form Designer.
		InitializeComponent();

		new NonClientBorderWindow(this, new PaddedBrush(new Padding(1), new HatchBrush(HatchStyle.Cross, Color.White, Color.White)));
		cboSelection.ShowHeightHint = false;
		lblCaption.Font = cboSelection.Font;
		InitCtrls(true);
	}

	#region events

	private event SelectionChangedHandler selectionChanged;

	public delegate void SelectionChangedHandler(object sender, EventArgs e);

	public delegate bool ItemFilter(long key);

	public void AddSelectionChanged(SelectionChangedHandler handler)
	{
		selectionChanged += handler;
	}

	public void RemoveSelectionChanged(SelectionChangedHandler handler)
	{
		selectionChanged -= handler;
	}

	public void RaiseSelectionChanged(EventArgs e)
	{
		SelectionChangedHandler handler = selectionChanged;
		if (handler != null)
			handler(this, e);
	}

	#endregion
	#region indexCombo props

	public bool GetAutoCompleteEnabled()
	{
		return cboSelection.HighlightState;
	}

	public void SetAutoCompleteEnabled(bool value)
	{
		cboSelection.HighlightState = value;
	}

	public bool GetOpenOnFocus()
	{
		return openOnFocus;
	}

	public void SetOpenOnFocus(bool value)
	{
		openOnFocus = value;
	}

	public int GetDropDownWidth()
	{
		return cboSelection.DropDownWidth;
	}

	public void SetDropDownWidth(int value)
	{
		cboSelection.DropDownWidth = value;
	}

	public override string Text
	{
		get
		{
			return cboSelection.Text;
		}
		set
		{
			cboSelection.Text = value;
		}
	}

	public int GetMaxDropDownItems()
	{
		return cboSelection.MaxDropDownItems;
	}

	public void SetMaxDropDownItems(int value)
	{
		cboSelection.MaxDropDownItems = value;
	}

	public bool IsDroppedDown()
	{
		return cboSelection.DroppedDown;
	}

	public void SetDroppedDown(bool value)
	{
		cboSelection.DroppedDown = value;
	}

	public bool IsFormattingEnabled()
	{
		return cboSelection.FormattingEnabled;
	}

	public void SetFormattingEnabled(bool value)
	{
		cboSelection.FormattingEnabled = value;
	}

	public FlatStyle GetFlatStyle()
	{
		return cboSelection.FlatStyle;
	}

	public void SetFlatStyle(FlatStyle value)
	{
		cboSelection.FlatStyle = value;
	}

	public bool GetInnerFlag()
	{
		return cboSelection.AllowNoSelection;
	}

	public void SetInnerFlag(bool value)
	{
		cboSelection.AllowNoSelection = value;
	}
	#endregion
	#region draw

	private void SyncLabelColorWithBack()
	{
		if (cboSelection.BackColor == Palette.Plain || cboSelection.BackColor == Palette.InfoTint)
		{
			lblCaption.BackColor = Color.Transparent;
		}
		else
		{
			lblCaption.BackColor = cboSelection.BackColor;
		}
		lblBackground.BackColor = lblCaption.BackColor;
	}
	private void InitCtrls(bool modeText)
	{
		InitCtrls(modeText, false);
	}
	private void InitCtrls(bool modeText, bool bFocusText)
	{
		lblCaption.AutoSize = true;
		int forcedWidth = lblCaption.Width;
		lblCaption.AutoSize = false;
		lblCaption.Width = forcedWidth;
		if (lblCaption.Width < Width)
		{
			lblCaption.Width = Width;
		}
		cboSelection.Visible = !modeText;
		SyncLabelColorWithBack();
		lblCaption.Visible = modeText;
		lblBackground.Visible = modeText;
		cboArrow.Visible = modeText;

		if (modeText)
			return;
		Application.DoEvents();
		if (bFocusText)
		{
			cboSelection.Focus();
			cboSelection.DroppedDown = true;
		}
		else if (GetOpenOnFocus())
			cboSelection.DroppedDown = true;
	}
	private void HandleForeColor(object sender, EventArgs e)
	{
		lblCaption.ForeColor = cboSelection.ForeColor;
	}
	#endregion
	#region init
	public void LoadFromDatabase(string uiKey, bool groupForeColor, bool removewithZeroRefs, bool allowAdd_Modify, string adds_PostToAudit, string adds_QueryWindow)
	{
		cboSelection.Bind(ref ExtControls.DBIO.MainConnection, uiKey, groupForeColor, removewithZeroRefs, allowAdd_Modify, adds_PostToAudit, adds_QueryWindow);
	}
	public void LoadFromDatabaseWithFilter(string uiKey, long[] lstIntegers, bool groupForeColor, bool removewithZeroRefs, bool allowAdd_Modify, string adds_PostToAudit, string adds_QueryWindow)
	{
		cboSelection.Bind(ref ExtControls.DBIO.MainConnection, uiKey, groupForeColor, removewithZeroRefs, allowAdd_Modify, adds_PostToAudit, adds_QueryWindow);
	}

	public void SetItemsAndResize(string tag, bool replace, string instructionText)
	{
		cboSelection.LoadItems(tag, replace, instructionText);
		lblCaption.Text = cboSelection.Text;

		int forcedWidth = lblCaption.Width;
		lblCaption.AutoSize = false;
		lblCaption.Width = forcedWidth;
		if (lblCaption.Width < Width)
		{
			lblCaption.Width = Width;
		}
	}

	public void SetSelectedTextAndResize(string Text)
	{
		cboSelection.Reload(Text);

		lblCaption.Text = cboSelection.Text;
		int forcedWidth = lblCaption.Width;
		lblCaption.AutoSize = false;
		lblCaption.Width = forcedWidth;
		if (lblCaption.Width < Width)
		{
			lblCaption.Width = Width;
		}
	}

	public bool HasSelection()
	{
		return cboSelection.HasRequiredFlag();
	}
	public void SetFlagAndRefresh(bool value)
	{
		cboSelection.SetRequiredFlag(value);
		cboSelection.RefreshAppearance();
	}
	public void ResetItems()
	{
		cboSelection.FitWidthToItems();
	}
	public void SelectByKey(long theKey)
	{
		cboSelection.SelectKey(theKey);
		SyncLabelColorWithBack();
	}
	public void ClearSelection()
	{
		cboSelection.SelectFirstItem();
		SyncLabelColorWithBack();
	}
	public void SelectNextItem()
	{
		int index = cboSelection.SelectedIndex;
		index++;
		if (!(cboSelection.SelectedIndex < cboSelection.Items.Count - 1))
			index = 0;
		cboSelection.SelectedIndex = index;
		SyncLabelColorWithBack();
	}
	public void SelectNextMatching(ItemFilter filter)
	{
		int index = cboSelection.SelectedIndex;
		int visited = 0;
		while (visited < cboSelection.Items.Count)
		{
			visited++;
			index++;
			if (!(index < cboSelection.Items.Count))
				index = 0;
			if (filter(cboSelection.GetKeyAt(index)))
			{
				cboSelection.SelectedIndex = index;
				break;
			}
		}
		SyncLabelColorWithBack();
	}
	public void SetCurrentKey(long theKey)
	{
		cboSelection.SetCurrentKey(theKey);
		SyncLabelColorWithBack();
	}
	public bool HasChanges()
	{
		return cboSelection.HasSelectionChanged();
	}
	public void RefreshItems()
	{
		cboSelection.RefreshAppearance();
	}
	public void RemoveCurrent()
	{
		cboSelection.MarkInvalid();
		SyncLabelColorWithBack();
	}
	public long GetCurrentKey()
	{
		return cboSelection.GetSelectedKey();
	}
	public bool IsValid()
	{
		return cboSelection.ValidateSelection();
	}
	public void AddEntry(string text, long key)
	{
		cboSelection.AddItem(text, key);
	}
	public void SetActiveFlag(bool bShow)
	{
		cboSelection.ShowDropDown(bShow);
	}
	#endregion
	#region common events

	private void Combo_Leave(object eventSender, System.EventArgs eventArgs)
	{
		cboSelection.DroppedDown = false;
		InitCtrls(true);
	}
	private void Combo_cbr_DropDownClosed(object eventSender, System.EventArgs eventArgs)
	{
	}
	public void ShowEditor()
	{
		InitCtrls(false, true);
	}
	private void Combo_MouseDown(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
	{
	}
	public void Commit()
	{
		cboSelection.ClearItems();
	}
	#endregion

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
		this.components = new System.ComponentModel.Container();
		this.lblCaption = new System.Windows.Forms.Label();
		this.cboArrow = new System.Windows.Forms.ComboBox();
		this.lblBackground = new System.Windows.Forms.Label();
		this.cboSelection = new SelectionComboBox(this.components);
		this.SuspendLayout();
		//
		// lblCaption
		//
		this.lblCaption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.lblCaption.BackColor = System.Drawing.Color.Transparent;
		this.lblCaption.Location = new System.Drawing.Point(0, 4);
		this.lblCaption.Margin = new System.Windows.Forms.Padding(0);
		this.lblCaption.Name = StringTable.GetString(-1790044279);
		this.lblCaption.Size = new System.Drawing.Size(337, 24);
		this.lblCaption.TabIndex = 1;
		this.lblCaption.MouseDown += (sender, e) => InitCtrls(false, true);
		//
		// cboArrow
		//
		this.cboArrow.Anchor = System.Windows.Forms.AnchorStyles.Right;
		this.cboArrow.BackColor = System.Drawing.Color.Black;
		this.cboArrow.DropDownHeight = 1;
		this.cboArrow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboArrow.DropDownWidth = 1;
		this.cboArrow.Enabled = false;
		this.cboArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cboArrow.IntegralHeight = false;
		this.cboArrow.ItemHeight = 15;
		this.cboArrow.Location = new System.Drawing.Point(320, 0);
		this.cboArrow.Margin = new System.Windows.Forms.Padding(0);
		this.cboArrow.MaxDropDownItems = 1;
		this.cboArrow.Name = StringTable.GetString(-1790044258);
		this.cboArrow.Size = new System.Drawing.Size(17, 23);
		this.cboArrow.TabIndex = 2;
		this.cboArrow.TabStop = false;
		this.cboArrow.Enter += (sender, e) => { };
		this.cboArrow.MouseDown += (sender, e) => InitCtrls(false, true);
		//
		// lblBackground
		//
		this.lblBackground.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.lblBackground.Location = new System.Drawing.Point(0, 0);
		this.lblBackground.Name = StringTable.GetString(-1790044175);
		this.lblBackground.Size = new System.Drawing.Size(340, 24);
		this.lblBackground.TabIndex = 3;
		//
		// cboSelection
		//
		this.cboSelection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.cboSelection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
		this.cboSelection.BackColor = System.Drawing.Color.White;
		this.cboSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.cboSelection.DropDownWidth = 337;
		this.cboSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cboSelection.SetRequiredFlag(false);
		this.cboSelection.Location = new System.Drawing.Point(0, 0);
		this.cboSelection.Margin = new System.Windows.Forms.Padding(0);
		this.cboSelection.MaxDropDownItems = 20;
		this.cboSelection.Name = StringTable.GetString(-1790230350);
		this.cboSelection.Size = new System.Drawing.Size(337, 22);
		this.cboSelection.TabIndex = 0;
		this.cboSelection.TabStop = false;
		this.cboSelection.SelectedIndexChanged += (sender, e) =>
		{
			lblCaption.Text = cboSelection.Text;
			lblCaption.AutoSize = true;
			int forcedWidth = lblCaption.Width;
			lblCaption.AutoSize = false;
			lblCaption.Width = forcedWidth;
			if (lblCaption.Width < Width)
			{
				lblCaption.Width = Width;
			}
			RaiseSelectionChanged(e);
		};
		this.cboSelection.FontChanged += (sender, e) =>
		{
			lblCaption.Font = cboSelection.Font;
			int forcedWidth = lblCaption.Width;
			lblCaption.AutoSize = false;
			lblCaption.Width = forcedWidth;
			if (lblCaption.Width < Width)
			{
				lblCaption.Width = Width;
			}
		};
		this.cboSelection.DropDownClosed += new System.EventHandler(this.Combo_cbr_DropDownClosed);
		this.cboSelection.KeyDown += (sender, e) => this.OnKeyDown(e);
		this.cboSelection.ForeColorChanged += new System.EventHandler(this.HandleForeColor);
		//
		// CaptionedComboBox
		//
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.Transparent;
		this.Controls.Add(this.cboArrow);
		this.Controls.Add(this.cboSelection);
		this.Controls.Add(this.lblCaption);
		this.Controls.Add(this.lblBackground);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
		this.MaximumSize = new System.Drawing.Size(1000, 24);
		this.MinimumSize = new System.Drawing.Size(25, 24);
		this.Name = StringTable.GetString(-1790043243);
		this.Size = new System.Drawing.Size(337, 24);
		this.Leave += new System.EventHandler(this.Combo_Leave);
		this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Combo_MouseDown);
		this.Enter += (sender, e) => InitCtrls(false, false);
		this.SizeChanged += (sender, e) => cboSelection.Width = Width;
		this.ResumeLayout(false);
	}
}
