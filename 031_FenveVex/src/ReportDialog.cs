/*
 * Runs a search across several item kinds and lets the user pick one result to hand back to the
 * caller. Typing text enables the search button, and either that button or the form's shortcut
 * runs fm_ECbt_Show. fm_ECbt_Show asks Get_AmLstBuff for one query result per kind id, merges the
 * results and has Create_MeitoriItem fill the grid. Double-clicking a row or pressing Enter on it
 * passes that row's hidden kind and code to fm_ExtDblClickOks, which closes the form and forwards
 * both to ResultTarget. In the grid, Tab jumps to the close button, and Shift+Tab goes back to the
 * search button if it is enabled, otherwise to the text box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Common;

// --------------------------------------------------------------------------------
// アイテム検索画面
// --------------------------------------------------------------------------------
public sealed class ReportDialog : PersistentForm
{
	internal Button SearchButton;
	internal Button CloseButton;
	internal Label SearchLabel;
	internal ValidatedTextBox2 SearchInput;
	/// <summary>
	/// Result grid holding only CodeColumn, KindColumn, NoteColumn and TitleColumn;
	/// Create_MeitoriItem and fm_ExtDblClickOks address its cells by those columns' names.
	/// </summary>
	private DataGridView ECgb_MeitoriList;
	internal Label ResultsLabel;
	private DataGridViewTextBoxColumn SpareCodeColumn;
	private DataGridViewTextBoxColumn SpareNoteColumn;
	private DataGridViewTextBoxColumn SpareTitleColumn;
	private DataGridViewTextBoxColumn CodeColumn;
	private DataGridViewTextBoxColumn KindColumn;
	private DataGridViewTextBoxColumn NoteColumn;
	private DataGridViewTextBoxColumn TitleColumn;
	private DataGridViewTextBoxColumn SpareFillColumn;
	internal Label CountLabel;
	/// <summary>
	/// Receives the chosen kind and code; it is null until the caller assigns it, so it must be set
	/// before a row can be picked.
	/// </summary>
	public ExtControls.TableControl ResultTarget = null;
	private IContainer components = null;

	// --------------------------------------------------------------------------------
	// コンストラクタ
	// --------------------------------------------------------------------------------
	public ReportDialog()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.FormStateId);
	}

	// --------------------------------------------------------------------------------
	// フォームロード
	// --------------------------------------------------------------------------------
	private void Init()
	{
		// Runs from the Load handler, after the form has been positioned near the mouse pointer.
		SearchInput.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 100L);
	}

	// --------------------------------------------------------------------------------
	// 参照リスト内アイテム作成-検索ボタン押下
	// --------------------------------------------------------------------------------
	private void fm_ECbt_Show(object sender, EventArgs e)
	{
		// Running result for all kinds; it starts empty, so a search with no ids still clears the
		// grid and shows a count of 0.
		SortableRecord[] itemitem = new SortableRecord[0];			//結果リスト
		SortableRecord[] itembuff = new SortableRecord[0];			//結果リスト(1ジャンルバッファ)
		// Only non-empty ids from the hooks' list are kept, and FilterIds then narrows that list
		// in place before the loop.
		long[] genre    = ArrayFilters.CollectNonEmptyIds(ExtControls.DBIO.Hooks.GetAekList());
		ItemIdLookup.FilterIds(ref genre, 1L);
		foreach (long wk_genre in genre)
		{
			itembuff = Get_AmLstBuff(wk_genre);
			// Each kind's rows are merged into the running result through ArrayUtils.Union, so the
			// grid shows one combined list.
			itemitem = ArrayUtils.Union<SortableRecord>(ref itemitem, ref itembuff, true);
		}
		Create_MeitoriItem(itemitem);
	}

	// --------------------------------------------------------------------------------
	// 検索結果リスト作成
	// --------------------------------------------------------------------------------
	private SortableRecord[] Get_AmLstBuff(long wk_genre)
	{
		SortableRecord[] itembuff = new SortableRecord[0];
		string wk_strGr = ExtControls.DBIO.Hooks.GetNameById(wk_genre);
		string wk_text  = ExtControls.DBIO.Hooks.GetTextById(wk_genre);
		// The search text is combined with this kind's text to build the condition, which is then
		// placed into the kind's query template and filtered further with the item title, item
		// code and app context.
		string wk_omtsr = TemplateText.BuildLinkGrid(SearchInput.Text, wk_text, StringTable.GetString(-1790397364), 0L);
		string wk_strSQL= TemplateText.SetNamedParameter(ExtControls.DBIO.Hooks.GetCodeById(wk_genre), wk_omtsr, string.Empty);
		wk_strSQL       = FilterBuilder.ApplyFilter(wk_strSQL, (ExtControls.DBIO.Hooks as ItemCatalog).GetItemTitle(wk_genre), (ExtControls.DBIO.Hooks as ItemCatalog).GetItemCode(wk_genre), AppSettings2.AppContext);
		System.Data.Common.DbCommand WK_Com = ExtControls.DBIO.CreateCommand(wk_strSQL, ref ExtControls.DBIO.MainConnection, true);
		System.Data.Common.DbDataReader Intfdr_w;
		try
		{
			Intfdr_w    = DatabaseHelper.ExecuteReader(WK_Com);
		}
		catch (Exception exfx)
		{
			ExtControls.DBIO.HandleError(exfx, true, StringTable.GetString(-1790424059));
			// On a failed query the error is reported and an empty array is returned, so
			// fm_ECbt_Show moves on to the next kind instead of stopping.
			return itembuff;
		}

		while (Intfdr_w.Read() == true)
		{
			// epv is declared without new, which works only because SortableRecord is a struct;
			// each branch below must assign Title before epv can be appended.
			SortableRecord epv;
			epv.Id          = ValueConverter.ToInt64(Intfdr_w[StringTable.GetString(-1790399220)], (long)0);
			// The kind id decides which columns make the display title: a single column for most
			// kinds, five parts joined by one separator for kinds 3 and 12, three non-empty parts
			// for kind 8, and an empty title for any kind not listed.
			if (wk_genre == (long)1 || wk_genre == (long)2 || wk_genre == (long)5 || wk_genre == (long)9)
			{
				epv.Title   = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790399734)]);
			}
			else if (wk_genre == (long)3)
			{
				string[] wk_item = new string[5];
				wk_item[0]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790414582)]);
				wk_item[1]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790414537)]);
				wk_item[2]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790412855)]);
				wk_item[3]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790414422)]);
				wk_item[4]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790414555)]);
				epv.Title   = StringUtils.JoinArrayParts(wk_item, StringTable.GetString(-1790408778));
			}
			else if (wk_genre == (long)12)
			{
				string[] wk_item = new string[5];
				wk_item[0]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790412837)]);
				wk_item[1]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790412956)]);
				wk_item[2]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790412855)]);
				wk_item[3]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790395132)]);
				// The fifth part for kind 12 gets its prefix only when the column has text; an
				// empty column stays empty and adds no prefix.
				wk_item[4]  = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790399291)]).Length>0?(StringTable.GetString(-1790099608)+ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790399291)])):String.Empty;
				epv.Title   = StringUtils.JoinArrayParts(wk_item, StringTable.GetString(-1790408778));
			}
			else if (wk_genre == (long)7 || wk_genre == (long)15)
			{
				epv.Title   = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790345471)]);
			}
			else if (wk_genre == (long)8)
			{
				epv.Title   = StringUtils.JoinNonEmptyParts(ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790267406)]), ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790267501)]), ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790267421)]), StringTable.GetString(-1790408778));
			}
			else if (wk_genre == (long)(-4) || wk_genre == (long)(-5))
			{
				epv.Title   = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790395236)]);
			}
			else if (wk_genre == (long)(-6))
			{
				epv.Title   = ValueConverter.ToStringOrEmpty(Intfdr_w[StringTable.GetString(-1790408242)]);
			}
			else
			{
				epv.Title   = String.Empty;
			}
			// Timestamp carries the kind id and Description the kind's name; Create_MeitoriItem
			// writes them to the hidden kind column and the note column.
			epv.Timestamp   = wk_genre;
			epv.Description = wk_strGr;
			ArrayUtils.Append<SortableRecord>(ref itembuff, epv, false);
		}
		Intfdr_w.Close();
		return itembuff;
	}
	// --------------------------------------------------------------------------------
	// リストアイテム作成
	// --------------------------------------------------------------------------------
	private void Create_MeitoriItem(SortableRecord[] itemitem)
	{
		// Setting RowCount creates exactly one grid row per record before the cells are filled by
		// index.
		ECgb_MeitoriList.RowCount = itemitem.Length;

		int i = 0;
		foreach (SortableRecord wk_item in itemitem)
		{	
			ECgb_MeitoriList.Rows[i].Cells[StringTable.GetString(-1790399220)].Value  = wk_item.Id;
			ECgb_MeitoriList.Rows[i].Cells[StringTable.GetString(-1790397107)].Value  = wk_item.Timestamp;
			ECgb_MeitoriList.Rows[i].Cells[StringTable.GetString(-1790250234)].Value  = wk_item.Title;
			ECgb_MeitoriList.Rows[i].Cells[StringTable.GetString(-1790099589)].Value  = wk_item.Description;
			i++;
		}
		//検索件数
		CountLabel.Text  = StringTable.GetString(-1790261960) + itemitem.Length.ToString();
		//リスト作成後にフォーカスを移動する
		if(itemitem.Length != 0) ECgb_MeitoriList.Focus();
	}
	// --------------------------------------------------------------------------------
	// 参照リスト内アイテムダブルクリック
	// --------------------------------------------------------------------------------
	private void fm_ECgb_MeitoriList_CellDoubleClick(object sender,DataGridViewCellEventArgs e)
	{
		fm_ExtDblClickOks(e.RowIndex);
	}
	private void fm_ExtDblClickOks(int idx)
	{
		if (idx < 0)
			return;
		// The hidden kind and code cells are read back here; ToInt64 falls back to 0 for a missing
		// value, and 0 blocks the selection below.
		long wk_genre   = ValueConverter.ToInt64(ECgb_MeitoriList.Rows[idx].Cells[StringTable.GetString(-1790397107)].Value, (long)0);
		long wk_code    = ValueConverter.ToInt64(ECgb_MeitoriList.Rows[idx].Cells[StringTable.GetString(-1790399220)].Value,(long)0);
		if ( wk_genre != (long)0 && wk_code != (long)0 )
		{
			// The form closes before ResultTarget is called, so the selection is handled after
			// this dialog has gone.
			Close();
			ResultTarget.ext_CallSelectItem(wk_genre, wk_code) ;
		}
	}
	// --------------------------------------------------------------------------------
	// データグリッドビューの選択色変更
	// --------------------------------------------------------------------------------
	private void fm_GotFocus(object sender, EventArgs e)
	{
		// Wired to the grid's Leave event: the selection shows gray while the grid is unfocused,
		// and its Enter handler restores the system highlight color.
		ECgb_MeitoriList.DefaultCellStyle.SelectionBackColor = Color.Gray;
	}
	// --------------------------------------------------------------------------------
	// 全体のキーダウンイベントを補足する
	// --------------------------------------------------------------------------------
	private void fm_KeyDown(object sender, KeyEventArgs e)
	{
		// KeyPreview is on, so F3 reaches this handler from any control and sends focus back to
		// the search box.
		if (e.KeyCode == Keys.F3)
		{
			e.Handled	= true;
			SearchInput.Focus();
		}
	}
	// --------------------------------------------------------------------------------
	// 破棄
	// --------------------------------------------------------------------------------
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	// --------------------------------------------------------------------------------
	// コントロール初期化
	// --------------------------------------------------------------------------------
	private void InitializeComponent()
	{
		components = new Container();
		DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportDialog));
		SearchButton = new Button();
		CloseButton = new Button();
		SearchLabel = new Label();
		ECgb_MeitoriList = new DataGridView();
		ResultsLabel = new Label();
		CountLabel = new Label();
		SpareCodeColumn = new DataGridViewTextBoxColumn();
		SpareNoteColumn = new DataGridViewTextBoxColumn();
		SpareTitleColumn = new DataGridViewTextBoxColumn();
		SpareFillColumn = new DataGridViewTextBoxColumn();
		CodeColumn = new DataGridViewTextBoxColumn();
		KindColumn = new DataGridViewTextBoxColumn();
		NoteColumn = new DataGridViewTextBoxColumn();
		TitleColumn = new DataGridViewTextBoxColumn();
		SearchInput = new ValidatedTextBox2(components);
		((ISupportInitialize)ECgb_MeitoriList).BeginInit();
		this.SuspendLayout();
		// SearchButton
		SearchButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		SearchButton.Enabled = false;
		SearchButton.Location = new Point(491, 29);
		SearchButton.Name = StringTable.GetString(-1790274861);
		SearchButton.Size = new Size(80, 25);
		SearchButton.TabIndex = 2;
		SearchButton.Text = StringTable.GetString(-1790099637);
		SearchButton.Click += new EventHandler(fm_ECbt_Show);
		// CloseButton
		CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		CloseButton.DialogResult = DialogResult.Cancel;
		CloseButton.Location = new Point(492, 447);
		CloseButton.Name = StringTable.GetString(-1790274567);
		CloseButton.Size = new Size(80, 25);
		CloseButton.TabIndex = 6;
		CloseButton.Text = StringTable.GetString(-1790254816);
		CloseButton.Click += new EventHandler((object sender, EventArgs e) =>
		{
			Close();
		});
		// SearchLabel
		SearchLabel.AutoSize = true;
		SearchLabel.Location = new Point(13, 14);
		SearchLabel.Name = StringTable.GetString(-1790274876);
		SearchLabel.Size = new Size(38, 15);
		SearchLabel.TabIndex = 0;
		SearchLabel.Text = StringTable.GetString(-1790228033);
		// ECgb_MeitoriList
		ECgb_MeitoriList.AllowUserToAddRows = false;
		ECgb_MeitoriList.AllowUserToDeleteRows = false;
		ECgb_MeitoriList.AllowUserToResizeRows = false;
		ECgb_MeitoriList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		ECgb_MeitoriList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		ECgb_MeitoriList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		ECgb_MeitoriList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		ECgb_MeitoriList.Columns.AddRange(new DataGridViewColumn[] { CodeColumn, KindColumn, NoteColumn, TitleColumn });
		defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		defaultCellStyle.BackColor = SystemColors.Window;
		defaultCellStyle.Font = new Font(StringTable.GetString(-1790406819), 9f);
		defaultCellStyle.ForeColor = SystemColors.ControlText;
		defaultCellStyle.SelectionBackColor = Color.Gray;
		defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
		defaultCellStyle.WrapMode = DataGridViewTriState.False;
		ECgb_MeitoriList.DefaultCellStyle = defaultCellStyle;
		ECgb_MeitoriList.Location = new Point(12, 81);
		ECgb_MeitoriList.MultiSelect = false;
		ECgb_MeitoriList.Name = StringTable.GetString(-1790099620);
		ECgb_MeitoriList.ReadOnly = true;
		ECgb_MeitoriList.RowHeadersVisible = false;
		rowsCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
		rowsCellStyle.WrapMode = DataGridViewTriState.True;
		ECgb_MeitoriList.RowsDefaultCellStyle = rowsCellStyle;
		ECgb_MeitoriList.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
		ECgb_MeitoriList.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
		ECgb_MeitoriList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		ECgb_MeitoriList.Size = new Size(560, 354);
		ECgb_MeitoriList.TabIndex = 5;
		ECgb_MeitoriList.CellDoubleClick += new DataGridViewCellEventHandler(fm_ECgb_MeitoriList_CellDoubleClick);
		ECgb_MeitoriList.Enter += new EventHandler((object sender, EventArgs e) =>
		{
			ECgb_MeitoriList.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		});
		ECgb_MeitoriList.KeyDown += new KeyEventHandler((object sender, KeyEventArgs e) =>
		{
			if (e.KeyCode == Keys.Return && ECgb_MeitoriList.CurrentRow != null) fm_ExtDblClickOks(ECgb_MeitoriList.CurrentRow.Index);
			if (e.KeyCode == Keys.Tab && !e.Shift)
			{
				e.Handled = true;
				CloseButton.Focus();
			}
			if (e.KeyCode == Keys.Tab && e.Shift)
			{
				e.Handled = true;
				if (SearchButton.Enabled) SearchButton.Focus(); else SearchInput.Focus();
			}
		});
		ECgb_MeitoriList.Leave += new EventHandler(fm_GotFocus);
		// ResultsLabel
		ResultsLabel.AutoSize = true;
		ResultsLabel.Location = new Point(13, 64);
		ResultsLabel.Name = StringTable.GetString(-1790274941);
		ResultsLabel.Size = new Size(64, 15);
		ResultsLabel.TabIndex = 3;
		ResultsLabel.Text = StringTable.GetString(-1790126512);
		// CountLabel
		CountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		CountLabel.Location = new Point(448, 64);
		CountLabel.Name = StringTable.GetString(-1790099796);
		CountLabel.Size = new Size(123, 15);
		CountLabel.TabIndex = 4;
		CountLabel.Text = StringTable.GetString(-1790306996);
		CountLabel.TextAlign = ContentAlignment.TopRight;
		// SpareCodeColumn
		SpareCodeColumn.HeaderText = StringTable.GetString(-1790399220);
		SpareCodeColumn.Name = StringTable.GetString(-1790255167);
		SpareCodeColumn.ReadOnly = true;
		SpareCodeColumn.Visible = false;
		// SpareNoteColumn
		SpareNoteColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		SpareNoteColumn.HeaderText = StringTable.GetString(-1790368790);
		SpareNoteColumn.Name = StringTable.GetString(-1790255328);
		SpareNoteColumn.ReadOnly = true;
		SpareNoteColumn.Visible = false;
		SpareNoteColumn.Width = 70;
		// SpareTitleColumn
		SpareTitleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		SpareTitleColumn.HeaderText = StringTable.GetString(-1790376976);
		SpareTitleColumn.Name = StringTable.GetString(-1790255357);
		SpareTitleColumn.ReadOnly = true;
		SpareTitleColumn.Width = 69;
		// SpareFillColumn
		SpareFillColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		SpareFillColumn.HeaderText = StringTable.GetString(-1790376976);
		SpareFillColumn.Name = StringTable.GetString(-1790255262);
		SpareFillColumn.ReadOnly = true;
		// CodeColumn
		CodeColumn.HeaderText = StringTable.GetString(-1790399220);
		CodeColumn.Name = StringTable.GetString(-1790399220);
		CodeColumn.ReadOnly = true;
		CodeColumn.Visible = false;
		// KindColumn
		KindColumn.HeaderText = StringTable.GetString(-1790397107);
		KindColumn.Name = StringTable.GetString(-1790397107);
		KindColumn.ReadOnly = true;
		KindColumn.Visible = false;
		// NoteColumn
		NoteColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		NoteColumn.HeaderText = StringTable.GetString(-1790368790);
		NoteColumn.Name = StringTable.GetString(-1790099589);
		NoteColumn.ReadOnly = true;
		NoteColumn.Width = 74;
		// TitleColumn
		TitleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		TitleColumn.HeaderText = StringTable.GetString(-1790376976);
		TitleColumn.Name = StringTable.GetString(-1790250234);
		TitleColumn.ReadOnly = true;
		// SearchInput
		SearchInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		SearchInput.BackColor = Color.FromArgb(225, 240, 255);
		SearchInput.SetDataType(ValidatedTextBox2.InputKind.Text);
		SearchInput.SetInitialText(null);
		SearchInput.SetRequired(false);
		SearchInput.Location = new Point(12, 31);
		SearchInput.Name = StringTable.GetString(-1790261910);
		SearchInput.SetDataKey(string.Empty);
		SearchInput.SetShowClearButton(true);
		SearchInput.Size = new Size(473, 21);
		SearchInput.TabIndex = 1;
		SearchInput.TextChanged += new EventHandler((object sender, EventArgs e) =>
		{
			SearchButton.Enabled = SearchInput.Text.Length > 0;
		});
		// ReportDialog
		AcceptButton = SearchButton;
		this.AutoScaleDimensions = new SizeF(7f, 15f);
		this.AutoScaleMode = AutoScaleMode.Font;
		CancelButton = CloseButton;
		ClientSize = new Size(583, 482);
		this.Controls.Add(ECgb_MeitoriList);
		this.Controls.Add(SearchButton);
		this.Controls.Add(CloseButton);
		this.Controls.Add(CountLabel);
		this.Controls.Add(ResultsLabel);
		this.Controls.Add(SearchLabel);
		this.Controls.Add(SearchInput);
		this.Font = new Font(StringTable.GetString(-1790406819), 9f);
		Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		this.MinimumSize = new Size(470, 516);
		this.Name = StringTable.GetString(-1790099778);
		ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790099820);
		Load += new EventHandler((object sender, EventArgs e) =>
		{
			Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
			Init();
		});
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(fm_ECbt_Show));
		this.KeyDown += new KeyEventHandler(fm_KeyDown);
		((ISupportInitialize)ECgb_MeitoriList).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
