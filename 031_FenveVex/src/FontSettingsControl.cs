/*
 * Provides a settings page where the user picks fonts, font sizes, two stripe values and two
 * colors for a tree preview and a sample grid. Each change shows at once in the previews, but
 * AppSettings is written only in ApplyChanges. Installed font families are listed on a
 * BackgroundWorker while the control stays disabled; progress reports fill both combo boxes, and
 * completion restores the saved selections and enables the control. Hosts call SetVisibleState
 * first, which hands over the progress bar, the label and the image list and runs LoadSettings;
 * until that sets loaded, HasChanges and ApplyChanges return false and ResetDefaults shows an
 * error. Tree font changes are also passed on to FontChanged subscribers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

public sealed class FontSettingsControl : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Color values taken from AppSettings in LoadSettings, kept so HasChanges can tell whether the
	/// user picked a different color.
	/// </summary>
	private Color savedGridColor;
	private Color savedTreeColor;
	/// <summary>
	/// Host-owned progress widgets supplied through SetVisibleState; LoadSettings, the font loader
	/// and its completion handler use them, so they must be set before LoadSettings runs.
	/// </summary>
	private ToolStripProgressBar progressBar;
	private ToolStripLabel progressLabel;
	private ImageList imageList;
	/// <summary>
	/// Names of font families that have a regular style, appended by the background worker and read
	/// by the progress handler on the UI thread.
	/// </summary>
	private string[] fontNames;
	/// <summary>
	/// Subscriber list, changed only through the compare-exchange loops in AddFontChanged and
	/// RemoveFontChanged.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private FontChangedHandler fontChanged;
	private Panel mainPanel;
	private GroupBox colorsGroupBox;
	private Panel treeColorPanel;
	private Label gridColorLabel;
	private Label treeColorLabel;
	private Panel gridColorPanel;
	private GroupBox stripesGroupBox;
	private Label secondStripeLabel;
	private ColoredNumericUpDown firstStripeUpDown;
	private Label firstStripeLabel;
	private ColoredNumericUpDown secondStripeUpDown;
	private GroupBox gridGroupBox;
	private Label gridRightLabel;
	private Label gridLeftLabel;
	private DataGridView sampleGrid;
	private DataGridViewTextBoxColumn firstColumn;
	private DataGridViewTextBoxColumn secondColumn;
	private Label gridSizeLabel;
	private ColoredNumericUpDown gridFontSizeUpDown;
	private Label gridFontLabel;
	private SelectionComboBox gridFontComboBox;
	private GroupBox treeGroupBox;
	private HierarchyTreeView previewTree;
	private Label treeSizeLabel;
	private ColoredNumericUpDown treeFontSizeUpDown;
	private SelectionComboBox treeFontComboBox;
	private Label treeFontLabel;
	private BackgroundWorker fontLoader;
	/// <summary>
	/// Set at the end of LoadSettings; gates HasChanges, ApplyChanges and ResetDefaults.
	/// </summary>
	private bool loaded = false;
	/// <summary>
	/// True only after the font loader completes; while false the control stays disabled and
	/// ApplyChanges skips fonts and colors.
	/// </summary>
	private bool fontsLoaded = false;
	private IContainer components = null;
	public FontSettingsControl()
	: base()
	{
		this.InitializeComponent();
	}
	public void AddFontChanged(FontChangedHandler handler)
	{
		// Lock-free add: if another thread replaced the field between the read and
		// CompareExchange, the returned value differs from previous and the combine is retried on
		// the new list.
		FontChangedHandler current = this.fontChanged;
		FontChangedHandler previous;
		do
		{
			previous = current;
			FontChangedHandler combined = (FontChangedHandler) Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange<FontChangedHandler>(ref this.fontChanged, combined, previous);
		}
		while (current != previous);
	}
	public void RemoveFontChanged(FontChangedHandler handler)
	{
		FontChangedHandler current = this.fontChanged;
		FontChangedHandler previous;
		do
		{
			previous = current;
			FontChangedHandler remaining = (FontChangedHandler) Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange<FontChangedHandler>(ref this.fontChanged, remaining, previous);
		}
		while (current != previous);
	}
	public void RaiseFontChanged(Font font)
	{
		// A local copy means that a removal on another thread after the null check cannot leave a
		// null delegate to invoke.
		FontChangedHandler handler = this.fontChanged;
		if (handler != null)
			handler(font);
	}
	public void SetVisibleState(bool visible, ToolStripProgressBar bar, ToolStripLabel label, ImageList images)
	{
		this.progressBar = bar;
		this.imageList = images;
		this.progressLabel = label;
		// Settings load only on the first time the control is shown; if loaded is still false
		// afterwards, the error is shown and the visibility stays as it was.
		if ((!this.loaded) & visible)
		{
			this.LoadSettings();
			if (!this.loaded)
			{
				MessageService.ShowError(StringTable.GetString(-1790013222));
				return;
			}
		}
		this.Visible = visible;
	}
	public void LoadSettings()
	{
		this.previewTree.SetImageList(this.imageList);
		this.ConfigurePreview();
		this.sampleGrid.DefaultCellStyle.BackColor = Color.White;
		this.FillSampleRows();
		this.Enabled = this.fontsLoaded;
		// Starts enumeration only if the fonts are not yet loaded and no run is in progress. The
		// worker divides by progressBar.Maximum, so that value is set before RunWorkerAsync.
		if (!this.Enabled && !this.fontLoader.IsBusy)
		{
			this.progressLabel.Visible = true;
			this.progressBar.Visible = true;
			this.progressBar.Minimum = 0;
			this.progressBar.Maximum = System.Drawing.FontFamily.Families.Length;
			this.fontLoader.RunWorkerAsync();
		}
		this.firstStripeUpDown.SetDefault((Decimal)AppSettings.ZoomPercent());
		this.secondStripeUpDown.SetDefault((Decimal)AppSettings.VolumeLevel());
		GridHelper.ApplyRowStripes(this.sampleGrid, AppSettings.ZoomPercent(), AppSettings.VolumeLevel(), false, false);
		this.gridColorPanel.BackColor = AppSettings.HighlightColor();
		this.treeColorPanel.BackColor = AppSettings.TextColor();
		// Captured after the panels are assigned, so HasChanges starts out with both colors
		// unchanged.
		this.savedGridColor = this.gridColorPanel.BackColor;
		this.savedTreeColor = this.treeColorPanel.BackColor;
		this.loaded = true;
	}
	public bool HasChanges()
	{
		// Returns true if any font selection, size or stripe control reports a change, or if
		// either color panel differs from its saved color.
		if (!this.loaded) return false;
		else if (!(!this.treeFontComboBox.HasSelectionChanged() && !this.treeFontSizeUpDown.HasChangedFromDefault() && !this.gridFontComboBox.HasSelectionChanged() && !this.gridFontSizeUpDown.HasChangedFromDefault() && !this.firstStripeUpDown.HasChangedFromDefault() && !this.secondStripeUpDown.HasChangedFromDefault() && !(this.savedGridColor != this.gridColorPanel.BackColor))
		   || this.savedTreeColor != this.treeColorPanel.BackColor) return true;
		else return false;
	}
	public bool ApplyChanges()
	{
		if (!this.loaded) return false;
		else
		{
			GridHelper.ApplyRowStripes(this.sampleGrid, (int) this.firstStripeUpDown.Value, (int) this.secondStripeUpDown.Value, false, false);
			AppSettings.ZoomPercent((int) this.firstStripeUpDown.Value);
			AppSettings.VolumeLevel((int) this.secondStripeUpDown.Value);
			// Without loaded fonts the combo boxes hold no selection, so only the stripe values
			// are saved. Grid font and size go to ThemeName and FontSize, tree font and size go to
			// FontName and LineSpacing, and RestoreSelections reads the same pairs.
			if (this.fontsLoaded)
			{
				AppSettings.ThemeName(this.gridFontComboBox.SelectedItem.ToString());
				AppSettings.FontSize((float) System.Convert.ToDouble(this.gridFontSizeUpDown.Value));
				AppSettings.FontName(this.treeFontComboBox.SelectedItem.ToString());
				AppSettings.LineSpacing((float) System.Convert.ToDouble(this.treeFontSizeUpDown.Value));
				AppSettings.HighlightColor(this.gridColorPanel.BackColor);
				AppSettings.TextColor(this.treeColorPanel.BackColor);
			}
			return true;
		}
	}
	public void ResetDefaults()
	{
		if (!this.loaded) MessageService.ShowError(StringTable.GetString(-1790013222));
		else
		{
			// These assignments fire the controls' change handlers, which update the previews;
			// nothing is saved until ApplyChanges.
			this.treeFontComboBox.SelectedItem = StringTable.GetString(-1790405759);
			this.gridFontComboBox.SelectedItem = StringTable.GetString(-1790405759);
			this.treeFontSizeUpDown.Value = new Decimal(9);
			this.gridFontSizeUpDown.Value = new Decimal(9);
			this.firstStripeUpDown.Value = 0;
			this.secondStripeUpDown.Value = 0;
			GridHelper.ApplyRowStripes(this.sampleGrid, (int) this.firstStripeUpDown.Value, (int) this.secondStripeUpDown.Value, false, false);
			this.gridColorPanel.BackColor = AppSettings.DefaultHighlightColor();
			this.treeColorPanel.BackColor = AppSettings.DefaultTextColor();
		}
	}
	public void ConfigurePreview()
	{
		this.previewTree.SetNodeData(ExtControls.DBIO.Hooks.GetAekList(), null, null);
		this.previewTree.Connection = ExtControls.DBIO.MainConnection;
		this.previewTree.Reload();
	}
	private void FillSampleRows()
	{
		this.sampleGrid.Rows.Add(new object[] {StringTable.GetString(-1790010766), StringTable.GetString(-1790390717)});
		this.sampleGrid.Rows.Add(new object[] {StringTable.GetString(-1790010799), StringTable.GetString(-1790390717)});
		this.sampleGrid.Rows.Add(new object[] {StringTable.GetString(-1789991512), StringTable.GetString(-1790323382)});
		this.sampleGrid.Rows.Add(new object[] {StringTable.GetString(-1789991541), StringTable.GetString(-1790255997)});
		// Each row's style is set to white so the rows start with the same background before
		// ApplyRowStripes runs.
		foreach (DataGridViewRow row in this.sampleGrid.Rows) row.DefaultCellStyle.BackColor = Color.White;
	}
	public void RestoreSelections()
	{
		float size = AppSettings.LineSpacing();
		// A stored size of 0 is treated as unset: for example, a LineSpacing of 0 becomes 9, and 9
		// becomes the tree size default.
		if (size == 0) size = (float) 9;
		this.treeFontSizeUpDown.SetDefault((Decimal) ValueConverter.ToInt64(size, 0L));
		size = AppSettings.FontSize();
		if (size == 0) size = (float) 9;
		this.gridFontSizeUpDown.SetDefault((Decimal) ValueConverter.ToInt64(size, 0L));
		string treeFont = AppSettings.FontName();
		// An empty stored name falls back to the same string that ResetDefaults selects.
		if (treeFont == string.Empty) treeFont = StringTable.GetString(-1790405759);
		this.treeFontComboBox.SelectByText(treeFont);
		string gridFont = AppSettings.ThemeName();
		if (gridFont == string.Empty) gridFont = StringTable.GetString(-1790405759);
		this.gridFontComboBox.SelectByText(gridFont);
	}
	private void OnTreeFontSizeChanged(object sender, EventArgs e)
	{
		this.ApplyTreeFont();
	}
	private void OnGridFontSizeChanged(object sender, EventArgs e)
	{
		this.ApplyGridFont();
	}
	private void OnTreeFontChanged(object sender, EventArgs e)
	{
		this.ApplyTreeFont();
	}
	private void ApplyTreeFont()
	{
		Font font;
		try
		{
			// Any failure here, such as having no selected item, is shown as information, and the
			// preview and subscribers keep the previous font.
			font = new Font(this.treeFontComboBox.SelectedItem.ToString(), (float) (float) this.treeFontSizeUpDown.Value);
		}
		catch (Exception ex)
		{
			MessageService.ShowInformation(ex.Message);
			return;
		}
		this.previewTree.Font = font;
		// Only the tree font is passed on to subscribers; ApplyGridFont changes just the sample
		// grid.
		this.RaiseFontChanged(font);
	}
	private void ApplyGridFont()
	{
		Font font;
		try
		{
			font = new Font(this.gridFontComboBox.SelectedItem.ToString(), (float) (float) this.gridFontSizeUpDown.Value);
		}
		catch (Exception ex)
		{
			MessageService.ShowInformation(ex.Message);
			return;
		}
		this.sampleGrid.Font = font;
	}
	private void OnStripesChanged(object sender, EventArgs e)
	{
		GridHelper.ApplyRowStripes(this.sampleGrid, (int) this.firstStripeUpDown.Value, (int) this.secondStripeUpDown.Value, false, false);
	}
	private void OnFontLoaderProgress(object sender, ProgressChangedEventArgs e)
	{
		// Starts at the tree combo's current item count, so names added by earlier progress
		// reports are not added again and only newly appended names go into both boxes.
		for (int i = this.treeFontComboBox.Items.Count; this.fontNames != null && i < this.fontNames.Length; i++)
		{
			this.gridFontComboBox.AddItem(this.fontNames[i], i);
			this.treeFontComboBox.AddItem(this.fontNames[i], i);
		}
		// The reported value is clamped to 0..Maximum before it is assigned. The worker's final
		// report passes Maximum itself, which fills the bar.
		if (e.ProgressPercentage < 0) this.progressBar.Value = 0;
		else if (e.ProgressPercentage > this.progressBar.Maximum) this.progressBar.Value = this.progressBar.Maximum;
		else this.progressBar.Value = e.ProgressPercentage;
	}
	private void OnColorPanelClick(object sender, EventArgs e)
	{
		// Shared by both color panels, and the sender is the panel that was clicked. Transparent
		// or empty choices are rejected, and an accepted color reaches the preview through the
		// panel's BackColorChanged handler.
		ColorDialog dialog = new ColorDialog();
		dialog.AnyColor = true;
		dialog.Color = (sender as Panel).BackColor;
		dialog.FullOpen = true;
		if (!(dialog.ShowDialog() == DialogResult.OK)) return;
		if (dialog.Color == Color.Transparent || dialog.Color == Color.Empty) MessageService.ShowError(StringTable.GetString(-1789991448));
		else (sender as Panel).BackColor = dialog.Color;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			// The container owns the numeric up-downs and combo boxes that were constructed with
			// it.
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Also wires the font loader. DoWork counts every family but adds only those with a regular
	/// style, reporting count*100/Maximum after each family. RunWorkerCompleted first selects index
	/// 0 in both combos, then lets RestoreSelections replace those selections with the saved ones,
	/// enables the control and hides the progress widgets. The color panels' BackColorChanged
	/// handlers copy any color that is not transparent or empty to the tree or grid background.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		this.mainPanel = new Panel();
		this.colorsGroupBox = new GroupBox();
		this.treeColorPanel = new Panel();
		this.gridColorLabel = new Label();
		this.treeColorLabel = new Label();
		this.gridColorPanel = new Panel();
		this.stripesGroupBox = new GroupBox();
		this.secondStripeLabel = new Label();
		this.firstStripeUpDown = new ColoredNumericUpDown(this.components);
		this.firstStripeLabel = new Label();
		this.secondStripeUpDown = new ColoredNumericUpDown(this.components);
		this.gridGroupBox = new GroupBox();
		this.gridRightLabel = new Label();
		this.gridLeftLabel = new Label();
		this.sampleGrid = new DataGridView();
		this.firstColumn = new DataGridViewTextBoxColumn();
		this.secondColumn = new DataGridViewTextBoxColumn();
		this.gridSizeLabel = new Label();
		this.gridFontSizeUpDown = new ColoredNumericUpDown(this.components);
		this.gridFontLabel = new Label();
		this.gridFontComboBox = new SelectionComboBox(this.components);
		this.treeGroupBox = new GroupBox();
		this.previewTree = new HierarchyTreeView();
		this.treeSizeLabel = new Label();
		this.treeFontSizeUpDown = new ColoredNumericUpDown(this.components);
		this.treeFontComboBox = new SelectionComboBox(this.components);
		this.treeFontLabel = new Label();
		this.fontLoader = new BackgroundWorker();
		this.mainPanel.SuspendLayout();
		this.colorsGroupBox.SuspendLayout();
		this.stripesGroupBox.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize) this.firstStripeUpDown).BeginInit();
		((global::System.ComponentModel.ISupportInitialize) this.secondStripeUpDown).BeginInit();
		this.gridGroupBox.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize) this.sampleGrid).BeginInit();
		((global::System.ComponentModel.ISupportInitialize) this.gridFontSizeUpDown).BeginInit();
		this.treeGroupBox.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize) this.treeFontSizeUpDown).BeginInit();
		this.SuspendLayout();
		//
		//mainPanel
		//
		this.mainPanel.AutoScroll = true;
		this.mainPanel.Controls.Add(this.colorsGroupBox);
		this.mainPanel.Controls.Add(this.stripesGroupBox);
		this.mainPanel.Controls.Add(this.gridGroupBox);
		this.mainPanel.Controls.Add(this.treeGroupBox);
		this.mainPanel.Dock = DockStyle.Top;
		this.mainPanel.Location = new global::System.Drawing.Point(0, 0);
		this.mainPanel.Name = StringTable.GetString(-1789991627);
		this.mainPanel.Size = new global::System.Drawing.Size(640, 384);
		this.mainPanel.TabIndex = 1;
		//
		//colorsGroupBox
		//
		this.colorsGroupBox.Controls.Add(this.treeColorPanel);
		this.colorsGroupBox.Controls.Add(this.gridColorLabel);
		this.colorsGroupBox.Controls.Add(this.treeColorLabel);
		this.colorsGroupBox.Controls.Add(this.gridColorPanel);
		this.colorsGroupBox.Location = new global::System.Drawing.Point(3, 293);
		this.colorsGroupBox.Name = StringTable.GetString(-1789991676);
		this.colorsGroupBox.Size = new global::System.Drawing.Size(246, 60);
		this.colorsGroupBox.TabIndex = 26;
		this.colorsGroupBox.TabStop = false;
		this.colorsGroupBox.Text = StringTable.GetString(-1789991657);
		//
		//treeColorPanel
		//
		this.treeColorPanel.BackColorChanged += new EventHandler(delegate(object sender, EventArgs e)
		{
			if (this.treeColorPanel.BackColor == Color.Transparent || this.treeColorPanel.BackColor == Color.Empty) return;
			this.previewTree.Tree.BackColor = this.treeColorPanel.BackColor;
		});
		this.treeColorPanel.BorderStyle = BorderStyle.FixedSingle;
		this.treeColorPanel.Cursor = Cursors.Hand;
		this.treeColorPanel.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
		this.treeColorPanel.Location = new global::System.Drawing.Point(74, 22);
		this.treeColorPanel.Name = StringTable.GetString(-1789991568);
		this.treeColorPanel.Size = new global::System.Drawing.Size(38, 27);
		this.treeColorPanel.TabIndex = 25;
		this.treeColorPanel.Click += new EventHandler(this.OnColorPanelClick);
		//
		//gridColorLabel
		//
		this.gridColorLabel.AutoSize = true;
		this.gridColorLabel.Location = new global::System.Drawing.Point(131, 28);
		this.gridColorLabel.Name = StringTable.GetString(-1789991602);
		this.gridColorLabel.Size = new global::System.Drawing.Size(56, 15);
		this.gridColorLabel.TabIndex = 24;
		this.gridColorLabel.Text = StringTable.GetString(-1789991588);
		//
		//treeColorLabel
		//
		this.treeColorLabel.Location = new global::System.Drawing.Point(10, 20);
		this.treeColorLabel.Name = StringTable.GetString(-1789991757);
		this.treeColorLabel.Size = new global::System.Drawing.Size(65, 35);
		this.treeColorLabel.TabIndex = 24;
		this.treeColorLabel.Text = StringTable.GetString(-1789991807);
		//
		//gridColorPanel
		//
		this.gridColorPanel.BackColorChanged += new EventHandler(delegate(object sender, EventArgs e)
		{
			if (this.gridColorPanel.BackColor == Color.Transparent || this.gridColorPanel.BackColor == Color.Empty) return;
			this.sampleGrid.BackgroundColor = this.gridColorPanel.BackColor;
		});
		this.gridColorPanel.BorderStyle = BorderStyle.FixedSingle;
		this.gridColorPanel.Cursor = Cursors.Hand;
		this.gridColorPanel.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
		this.gridColorPanel.Location = new global::System.Drawing.Point(195, 22);
		this.gridColorPanel.Name = StringTable.GetString(-1789991708);
		this.gridColorPanel.Size = new global::System.Drawing.Size(38, 27);
		this.gridColorPanel.TabIndex = 25;
		this.gridColorPanel.Click += new EventHandler(this.OnColorPanelClick);
		//
		//stripesGroupBox
		//
		this.stripesGroupBox.Controls.Add(this.secondStripeLabel);
		this.stripesGroupBox.Controls.Add(this.firstStripeUpDown);
		this.stripesGroupBox.Controls.Add(this.firstStripeLabel);
		this.stripesGroupBox.Controls.Add(this.secondStripeUpDown);
		this.stripesGroupBox.Location = new global::System.Drawing.Point(255, 293);
		this.stripesGroupBox.Name = StringTable.GetString(-1789991682);
		this.stripesGroupBox.Size = new global::System.Drawing.Size(378, 60);
		this.stripesGroupBox.TabIndex = 23;
		this.stripesGroupBox.TabStop = false;
		this.stripesGroupBox.Text = StringTable.GetString(-1789991727);
		//
		//secondStripeLabel
		//
		this.secondStripeLabel.AutoSize = true;
		this.secondStripeLabel.Location = new global::System.Drawing.Point(189, 28);
		this.secondStripeLabel.Name = StringTable.GetString(-1789991904);
		this.secondStripeLabel.Size = new global::System.Drawing.Size(132, 15);
		this.secondStripeLabel.TabIndex = 25;
		this.secondStripeLabel.Text = StringTable.GetString(-1789991890);
		//
		//firstStripeUpDown
		//
		this.firstStripeUpDown.Location = new global::System.Drawing.Point(125, 26);
		this.firstStripeUpDown.Name = StringTable.GetString(-1789991907);
		this.firstStripeUpDown.Size = new global::System.Drawing.Size(43, 21);
		this.firstStripeUpDown.TabIndex = 21;
		this.firstStripeUpDown.TextAlign = HorizontalAlignment.Center;
		this.firstStripeUpDown.ValueChanged += new EventHandler(this.OnStripesChanged);
		//
		//firstStripeLabel
		//
		this.firstStripeLabel.AutoSize = true;
		this.firstStripeLabel.Location = new global::System.Drawing.Point(10, 28);
		this.firstStripeLabel.Name = StringTable.GetString(-1789991824);
		this.firstStripeLabel.Size = new global::System.Drawing.Size(111, 15);
		this.firstStripeLabel.TabIndex = 24;
		this.firstStripeLabel.Text = StringTable.GetString(-1789991810);
		//
		//secondStripeUpDown
		//
		this.secondStripeUpDown.Location = new global::System.Drawing.Point(327, 26);
		this.secondStripeUpDown.Name = StringTable.GetString(-1789991001);
		this.secondStripeUpDown.Size = new global::System.Drawing.Size(43, 21);
		this.secondStripeUpDown.TabIndex = 22;
		this.secondStripeUpDown.TextAlign = HorizontalAlignment.Center;
		this.secondStripeUpDown.ValueChanged += new EventHandler(this.OnStripesChanged);
		//
		//gridGroupBox
		//
		this.gridGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.gridGroupBox.Controls.Add(this.gridRightLabel);
		this.gridGroupBox.Controls.Add(this.gridLeftLabel);
		this.gridGroupBox.Controls.Add(this.sampleGrid);
		this.gridGroupBox.Controls.Add(this.gridSizeLabel);
		this.gridGroupBox.Controls.Add(this.gridFontSizeUpDown);
		this.gridGroupBox.Controls.Add(this.gridFontLabel);
		this.gridGroupBox.Controls.Add(this.gridFontComboBox);
		this.gridGroupBox.Location = new global::System.Drawing.Point(329, 3);
		this.gridGroupBox.Name = StringTable.GetString(-1790234324);
		this.gridGroupBox.Size = new global::System.Drawing.Size(304, 284);
		this.gridGroupBox.TabIndex = 15;
		this.gridGroupBox.TabStop = false;
		this.gridGroupBox.Text = StringTable.GetString(-1789990977);
		//
		//gridRightLabel
		//
		this.gridRightLabel.AutoSize = true;
		this.gridRightLabel.Location = new global::System.Drawing.Point(222, 20);
		this.gridRightLabel.Name = StringTable.GetString(-1789990944);
		this.gridRightLabel.Size = new global::System.Drawing.Size(70, 15);
		this.gridRightLabel.TabIndex = 15;
		this.gridRightLabel.Text = StringTable.GetString(-1789990930);
		//
		//gridLeftLabel
		//
		this.gridLeftLabel.AutoSize = true;
		this.gridLeftLabel.Location = new global::System.Drawing.Point(10, 19);
		this.gridLeftLabel.Name = StringTable.GetString(-1789990965);
		this.gridLeftLabel.Size = new global::System.Drawing.Size(51, 15);
		this.gridLeftLabel.TabIndex = 15;
		this.gridLeftLabel.Text = StringTable.GetString(-1790106417);
		//
		//sampleGrid
		//
		this.sampleGrid.AllowUserToAddRows = false;
		this.sampleGrid.AllowUserToDeleteRows = false;
		this.sampleGrid.AllowUserToResizeColumns = false;
		this.sampleGrid.AllowUserToResizeRows = false;
		this.sampleGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.sampleGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.sampleGrid.BackgroundColor = Color.WhiteSmoke;
		this.sampleGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		this.sampleGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.sampleGrid.Columns.AddRange(new DataGridViewColumn[]{this.firstColumn, this.secondColumn});
		this.sampleGrid.Location = new global::System.Drawing.Point(13, 37);
		this.sampleGrid.Name = StringTable.GetString(-1790271728);
		this.sampleGrid.ReadOnly = true;
		this.sampleGrid.RowHeadersVisible = false;
		this.sampleGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.sampleGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.sampleGrid.Size = new global::System.Drawing.Size(279, 184);
		this.sampleGrid.TabIndex = 14;
		//
		//firstColumn
		//
		this.firstColumn.HeaderText = StringTable.GetString(-1790368182);
		this.firstColumn.Name = StringTable.GetString(-1789990951);
		this.firstColumn.ReadOnly = true;
		//
		//secondColumn
		//
		this.secondColumn.HeaderText = StringTable.GetString(-1790113586);
		this.secondColumn.Name = StringTable.GetString(-1790303755);
		this.secondColumn.ReadOnly = true;
		//
		//gridSizeLabel
		//
		this.gridSizeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.gridSizeLabel.AutoSize = true;
		this.gridSizeLabel.Location = new global::System.Drawing.Point(238, 235);
		this.gridSizeLabel.Name = StringTable.GetString(-1790233645);
		this.gridSizeLabel.Size = new global::System.Drawing.Size(51, 15);
		this.gridSizeLabel.TabIndex = 8;
		this.gridSizeLabel.Text = StringTable.GetString(-1790115116);
		//
		//gridFontSizeUpDown
		//
		this.gridFontSizeUpDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.gridFontSizeUpDown.BackColor = Color.FromArgb(200, 255, 200);
		this.gridFontSizeUpDown.Location = new global::System.Drawing.Point(241, 253);
		this.gridFontSizeUpDown.Maximum = new Decimal(new int[] {50, 0, 0, 0});
		this.gridFontSizeUpDown.Minimum = new Decimal(new int[] {5, 0, 0, 0});
		this.gridFontSizeUpDown.Name = StringTable.GetString(-1789991129);
		this.gridFontSizeUpDown.Size = new global::System.Drawing.Size(50, 21);
		this.gridFontSizeUpDown.TabIndex = 9;
		this.gridFontSizeUpDown.TextAlign = HorizontalAlignment.Center;
		this.gridFontSizeUpDown.Value = new Decimal(new int[] {5, 0, 0, 0});
		this.gridFontSizeUpDown.ValueChanged += new EventHandler(this.OnGridFontSizeChanged);
		//
		//gridFontLabel
		//
		this.gridFontLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.gridFontLabel.AutoSize = true;
		this.gridFontLabel.Location = new global::System.Drawing.Point(10, 235);
		this.gridFontLabel.Name = StringTable.GetString(-1790274729);
		this.gridFontLabel.Size = new global::System.Drawing.Size(46, 15);
		this.gridFontLabel.TabIndex = 12;
		this.gridFontLabel.Text = StringTable.GetString(-1790115316);
		//
		//gridFontComboBox
		//
		this.gridFontComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.gridFontComboBox.BackColor = Color.White;
		this.gridFontComboBox.DrawMode = DrawMode.OwnerDrawFixed;
		this.gridFontComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.gridFontComboBox.DropDownWidth = 213;
		this.gridFontComboBox.FormattingEnabled = true;
		this.gridFontComboBox.Location = new global::System.Drawing.Point(13, 252);
		this.gridFontComboBox.Margin = new global::System.Windows.Forms.Padding(0);
		this.gridFontComboBox.Name = StringTable.GetString(-1789991108);
		this.gridFontComboBox.Size = new global::System.Drawing.Size(213, 22);
		this.gridFontComboBox.TabIndex = 11;
		this.gridFontComboBox.SelectedIndexChanged += new EventHandler((object sender, EventArgs e) =>
		{
			this.ApplyGridFont();
		});
		//
		//treeGroupBox
		//
		this.treeGroupBox.Controls.Add(this.previewTree);
		this.treeGroupBox.Controls.Add(this.treeSizeLabel);
		this.treeGroupBox.Controls.Add(this.treeFontSizeUpDown);
		this.treeGroupBox.Controls.Add(this.treeFontComboBox);
		this.treeGroupBox.Controls.Add(this.treeFontLabel);
		this.treeGroupBox.Location = new global::System.Drawing.Point(3, 3);
		this.treeGroupBox.Name = StringTable.GetString(-1790260881);
		this.treeGroupBox.Size = new global::System.Drawing.Size(320, 284);
		this.treeGroupBox.TabIndex = 14;
		this.treeGroupBox.TabStop = false;
		this.treeGroupBox.Text = StringTable.GetString(-1789991807);
		//
		//previewTree
		//
		this.previewTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.previewTree.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.previewTree.Location = new global::System.Drawing.Point(13, 20);
		this.previewTree.Name = StringTable.GetString(-1789991147);
		this.previewTree.Size = new global::System.Drawing.Size(293, 201);
		this.previewTree.TabIndex = 13;
		//
		//treeSizeLabel
		//
		this.treeSizeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.treeSizeLabel.AutoSize = true;
		this.treeSizeLabel.Location = new global::System.Drawing.Point(253, 235);
		this.treeSizeLabel.Name = StringTable.GetString(-1790274941);
		this.treeSizeLabel.Size = new global::System.Drawing.Size(51, 15);
		this.treeSizeLabel.TabIndex = 6;
		this.treeSizeLabel.Text = StringTable.GetString(-1790115116);
		//
		//treeFontSizeUpDown
		//
		this.treeFontSizeUpDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.treeFontSizeUpDown.BackColor = Color.FromArgb(200, 255, 200);
		this.treeFontSizeUpDown.Location = new global::System.Drawing.Point(256, 253);
		this.treeFontSizeUpDown.Maximum = new Decimal(new int[] {50, 0, 0, 0});
		this.treeFontSizeUpDown.Minimum = new Decimal(new int[] {5, 0, 0, 0});
		this.treeFontSizeUpDown.Name = StringTable.GetString(-1789991140);
		this.treeFontSizeUpDown.Size = new global::System.Drawing.Size(50, 21);
		this.treeFontSizeUpDown.TabIndex = 7;
		this.treeFontSizeUpDown.TextAlign = HorizontalAlignment.Center;
		this.treeFontSizeUpDown.Value = new Decimal(new int[] {5, 0, 0, 0});
		this.treeFontSizeUpDown.ValueChanged += new EventHandler(this.OnTreeFontSizeChanged);
		//
		//treeFontComboBox
		//
		this.treeFontComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.treeFontComboBox.BackColor = Color.White;
		this.treeFontComboBox.DrawMode = DrawMode.OwnerDrawFixed;
		this.treeFontComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.treeFontComboBox.DropDownWidth = 237;
		this.treeFontComboBox.FormattingEnabled = true;
		this.treeFontComboBox.Location = new global::System.Drawing.Point(13, 252);
		this.treeFontComboBox.Margin = new global::System.Windows.Forms.Padding(0);
		this.treeFontComboBox.Name = StringTable.GetString(-1789991054);
		this.treeFontComboBox.Size = new global::System.Drawing.Size(237, 22);
		this.treeFontComboBox.Sorted = true;
		this.treeFontComboBox.TabIndex = 11;
		this.treeFontComboBox.SelectedIndexChanged += new EventHandler(this.OnTreeFontChanged);
		//
		//treeFontLabel
		//
		this.treeFontLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.treeFontLabel.AutoSize = true;
		this.treeFontLabel.Location = new global::System.Drawing.Point(10, 235);
		this.treeFontLabel.Name = StringTable.GetString(-1790259615);
		this.treeFontLabel.Size = new global::System.Drawing.Size(46, 15);
		this.treeFontLabel.TabIndex = 12;
		this.treeFontLabel.Text = StringTable.GetString(-1790115316);
		//
		//fontLoader
		//
		this.fontLoader.WorkerReportsProgress = true;
		this.fontLoader.DoWork += new DoWorkEventHandler((object sender, DoWorkEventArgs e) =>
		{
			this.fontsLoaded = false;
			int count = 0;
			foreach (FontFamily family in System.Drawing.FontFamily.Families)
			{
				if (family.IsStyleAvailable(FontStyle.Regular)) ArrayUtils.Append<string>(ref this.fontNames, family.Name, true);
				count++;
				this.fontLoader.ReportProgress(count * 100 / this.progressBar.Maximum);
			}
			this.fontLoader.ReportProgress(this.progressBar.Maximum);
		});
		this.fontLoader.ProgressChanged += new ProgressChangedEventHandler(this.OnFontLoaderProgress);
		this.fontLoader.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object sender, RunWorkerCompletedEventArgs e) =>
		{
			this.treeFontComboBox.SelectIndex(0);
			this.gridFontComboBox.SelectIndex(0);
			this.fontsLoaded = true;
			this.RestoreSelections();
			this.Enabled = this.fontsLoaded;
			this.progressLabel.Visible = false;
			this.progressBar.Visible = false;
		});
		//
		//FontSettingsControl
		//
		this.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 15f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.mainPanel);
		this.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		this.Name = StringTable.GetString(-1789991096);
		this.Size = new global::System.Drawing.Size(640, 384);
		this.mainPanel.ResumeLayout(false);
		this.colorsGroupBox.ResumeLayout(false);
		this.colorsGroupBox.PerformLayout();
		this.stripesGroupBox.ResumeLayout(false);
		this.stripesGroupBox.PerformLayout();
		((global::System.ComponentModel.ISupportInitialize) this.firstStripeUpDown).EndInit();
		((global::System.ComponentModel.ISupportInitialize) this.secondStripeUpDown).EndInit();
		this.gridGroupBox.ResumeLayout(false);
		this.gridGroupBox.PerformLayout();
		((global::System.ComponentModel.ISupportInitialize) this.sampleGrid).EndInit();
		((global::System.ComponentModel.ISupportInitialize) this.gridFontSizeUpDown).EndInit();
		this.treeGroupBox.ResumeLayout(false);
		this.treeGroupBox.PerformLayout();
		((global::System.ComponentModel.ISupportInitialize) this.treeFontSizeUpDown).EndInit();
		this.ResumeLayout(false);
	}
	public delegate void FontChangedHandler(Font font);
}
