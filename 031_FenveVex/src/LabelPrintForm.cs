/*
 * Lets a user pick records of one of three kinds from a database list, gather them into a
 * selection, and preview and print them as barcode labels with a Stimulsoft report. On load,
 * FENTER binds the format list and copy counter, then fills the source grid from a query that
 * FLOADING_INCOME_GRID builds from the chosen kind, the search text and two filter checkboxes. The
 * add and remove handlers keep the FREQUESTS array and selectedGrid in the same order, and each
 * change calls FILLING_REPORT, which turns FREQUESTS into a DataTable and renders it into the
 * report. The report is either laid out from a label format record by CREATING_LABEL_REPORT or
 * loaded from a template file, depending on the selected tab. FILLING_REPORT does nothing until
 * FLOADING is set, so calls made during setup render nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Viewer;

/// <summary>
/// Form for selecting records and printing them as labels; the selection in FREQUESTS, the data set
/// FDS and the FLOADING flag are shared by all the handlers below.
/// </summary>
public sealed class LabelPrintForm : PersistentForm {
	/// <summary>
	/// Reused for every render: FILLING_REPORT clears its tables and adds one newly built table
	/// each time, so the report only ever sees the latest selection.
	/// </summary>
	DataSet FDS = new DataSet();
	/// <summary>
	/// Stays false until FILLING_INCOME_CONTROLS finishes; FILLING_REPORT returns at once while it
	/// is false, so events raised while controls are created and bound do not try to render.
	/// </summary>
	bool FLOADING;
	
	/// <summary>
	/// Selected records, kept in the same order as the rows of selectedGrid; the remove handlers
	/// depend on this because they use a grid row index to remove from this array as well. Null
	/// until the first record is appended, which FILLING_REPORT checks for.
	/// </summary>
	SortableRecord[] FREQUESTS;
	
	#region Designer
	
	IContainer components = null;
	/// <summary>
	/// Releases the components container, which owns the validated text boxes, the copy counter and
	/// the format combo box, before the base form dispose runs.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) components.Dispose();
		base.Dispose(disposing);
	}
	
	internal ValidatedTextBox2 searchTextBox;
	internal Label hintLabel;
	internal Button printButton;
	internal Button cancelButton;
	RadioButton FFUNCTION_TN;
	RadioButton FFUNCTION_VN;
	RadioButton FFUNCTION_PN;
	internal Label footerLabel;
	internal ColoredNumericUpDown copiesUpDown;
	internal Label sourceCountLabel;
	internal Label typeLabel;
	internal Label selectedCountLabel;
	CheckBox FFILTER_PRIMARY;
	CheckBox FSHOW_CLIENT_FIELDS;
	GroupBox GroupBox1;
	internal Label searchLabel;
	
	internal DataGridView sourceGrid;
	
	internal DataGridView selectedGrid;
	private DataGridViewTextBoxColumn Column1;
	private DataGridViewTextBoxColumn Column2;
	private DataGridViewTextBoxColumn Column3;
	private DataGridViewTextBoxColumn Column4;
	private DataGridViewTextBoxColumn Column5;
	private DataGridViewTextBoxColumn Column6;
	private DataGridViewTextBoxColumn Column7;
	private DataGridViewTextBoxColumn Column8;
	CheckBox FFILTER_SECONDARY;
	internal Button addSelectedButton;

	internal Button addAllButton;

	internal Button clearAllButton;

	internal Button removeSelectedButton;
	internal PictureBox formatIcon;
	internal Button formatSettingsButton;
	/// <summary>
	/// Holds label format records; GetSelectedKey gives the id used by CREATING_LABEL_REPORT, and a
	/// key of 0 keeps printing disabled in UPDATES_RESOURCE.
	/// </summary>
	internal SelectionComboBox formatComboBox;
	internal Label formatLabel;

	/// <summary>
	/// Shows the report assigned by SWITCH_LABEL_REPORT; the add and remove handlers re-render it
	/// through FILLING_REPORT(FPREVIEW.Report).
	/// </summary>
	StiViewerControl FPREVIEW;
	internal Button openReportButton;
	TabControl FPAGE_PREVIEW;
	TabPage FPAGE_TEMPLATE;
	internal Button saveReportButton;
	TabPage FPAGE_TEMPLATE_FILE;
	/// <summary>
	/// Path of the template file that is loaded when the file tab is selected.
	/// </summary>
	ValidatedTextBox2 FLABEL_LOCATION_PATH;
	Label FLABEL_LOCATION_PATH_CAPTION;
	internal PictureBox fileIcon;
	internal Button reloadReportButton;

	/// <summary>
	/// Builds the control tree. Layout is suspended first and resumed at the end, so the many
	/// property assignments lead to one layout pass, and each ISupportInitialize BeginInit is
	/// paired with an EndInit further down.
	/// </summary>
	void INITIALIZE_COMPONENT() {
		components = new Container();
		DataGridViewCellStyle STYLE1 = new DataGridViewCellStyle();
		DataGridViewCellStyle STYLE2 = new DataGridViewCellStyle();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(LabelPrintForm));
		hintLabel = new Label();
		printButton = new Button();
		cancelButton = new Button();
		FFUNCTION_TN = new RadioButton();
		FFUNCTION_VN = new RadioButton();
		FFUNCTION_PN = new RadioButton();
		footerLabel = new Label();
		sourceCountLabel = new Label();
		typeLabel = new Label();
		selectedCountLabel = new Label();
		FFILTER_PRIMARY = new CheckBox();
		FSHOW_CLIENT_FIELDS = new CheckBox();
		GroupBox1 = new GroupBox();
		FFILTER_SECONDARY = new CheckBox();
		searchTextBox = new ValidatedTextBox2(components);
		searchLabel = new Label();
		sourceGrid = new DataGridView();
		Column1 = new DataGridViewTextBoxColumn();
		Column2 = new DataGridViewTextBoxColumn();
		Column3 = new DataGridViewTextBoxColumn();
		Column4 = new DataGridViewTextBoxColumn();
		selectedGrid = new DataGridView();
		Column5 = new DataGridViewTextBoxColumn();
		Column6 = new DataGridViewTextBoxColumn();
		Column7 = new DataGridViewTextBoxColumn();
		Column8 = new DataGridViewTextBoxColumn();
		addSelectedButton = new Button();
		addAllButton = new Button();
		clearAllButton = new Button();
		removeSelectedButton = new Button();
		copiesUpDown = new ColoredNumericUpDown(components);
		formatIcon = new PictureBox();
		formatSettingsButton = new Button();
		formatComboBox = new SelectionComboBox(components);
		formatLabel = new Label();
		FPREVIEW = new StiViewerControl();
		openReportButton = new Button();
		FPAGE_PREVIEW = new TabControl();
		FPAGE_TEMPLATE = new TabPage();
		saveReportButton = new Button();
		FPAGE_TEMPLATE_FILE = new TabPage();
		reloadReportButton = new Button();
		fileIcon = new PictureBox();
		FLABEL_LOCATION_PATH = new ValidatedTextBox2(components);
		FLABEL_LOCATION_PATH_CAPTION = new Label();
		GroupBox1.SuspendLayout();
		((ISupportInitialize)sourceGrid).BeginInit();
		((ISupportInitialize)selectedGrid).BeginInit();
		((ISupportInitialize)copiesUpDown).BeginInit();
		((ISupportInitialize)formatIcon).BeginInit();
		FPAGE_PREVIEW.SuspendLayout();
		FPAGE_TEMPLATE.SuspendLayout();
		FPAGE_TEMPLATE_FILE.SuspendLayout();
		((ISupportInitialize)fileIcon).BeginInit();
		SuspendLayout();
		
		hintLabel.ImeMode = ImeMode.NoControl;
		hintLabel.Location = new Point(9, 287);
		hintLabel.Name = StringTable.GetString(-1790300747);
		hintLabel.Size = new Size(160, 16);
		hintLabel.TabIndex = 7;
		hintLabel.Text = StringTable.GetString(-1790258506);
		
		printButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		printButton.ImeMode = ImeMode.NoControl;
		printButton.Location = new Point(914, 528);
		printButton.Name = StringTable.GetString(-1790274861);
		printButton.Size = new Size(80, 25);
		printButton.TabIndex = 21;
		printButton.Text = StringTable.GetString(-1790104903);
		// Print uses the same handler as the shortcut registered at the end of this method.
		printButton.Click += new EventHandler(FPRINT_LABELS);
		
		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		// DialogResult.Cancel, together with the form's CancelButton property, lets both this
		// button and the Escape key close the dialog.
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.ImeMode = ImeMode.NoControl;
		cancelButton.Location = new Point(1000, 528);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new Size(80, 25);
		cancelButton.TabIndex = 22;
		cancelButton.Text = StringTable.GetString(-1790254816);
		
		// The three radio buttons choose the record kind and share one handler. Moving from one to
		// another raises CheckedChanged on both the button being cleared and the one being set, so
		// the grid is reloaded twice for each switch.
		FFUNCTION_TN.AutoSize = true;
		// TN starts checked, so the first load lists the kind that FLOADING_INCOME_GRID tags with
		// type code 6.
		FFUNCTION_TN.Checked = true;
		FFUNCTION_TN.Location = new Point(12, 14);
		FFUNCTION_TN.Name = StringTable.GetString(-1790305561);
		FFUNCTION_TN.Size = new Size(110, 21);
		FFUNCTION_TN.TabIndex = 1;
		FFUNCTION_TN.TabStop = true;
		FFUNCTION_TN.Text = StringTable.GetString(-1790262117);
		FFUNCTION_TN.UseVisualStyleBackColor = true;
		FFUNCTION_TN.CheckedChanged += new EventHandler(ROLLING_UP_EVENT);
		
		FFUNCTION_VN.AutoSize = true;
		FFUNCTION_VN.Location = new Point(12, 39);
		FFUNCTION_VN.Name = StringTable.GetString(-1790104950);
		FFUNCTION_VN.Size = new Size(130, 21);
		FFUNCTION_VN.TabIndex = 2;
		FFUNCTION_VN.Text = StringTable.GetString(-1790268839);
		FFUNCTION_VN.UseVisualStyleBackColor = true;
		FFUNCTION_VN.CheckedChanged += new EventHandler(ROLLING_UP_EVENT);
		
		FFUNCTION_PN.AutoSize = true;
		FFUNCTION_PN.Location = new Point(12, 64);
		FFUNCTION_PN.Name = StringTable.GetString(-1790104863);
		FFUNCTION_PN.Size = new Size(125, 21);
		FFUNCTION_PN.TabIndex = 3;
		FFUNCTION_PN.Text = StringTable.GetString(-1790106943);
		FFUNCTION_PN.UseVisualStyleBackColor = true;
		FFUNCTION_PN.CheckedChanged += new EventHandler(ROLLING_UP_EVENT);
		
		footerLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		footerLabel.AutoSize = true;
		footerLabel.ImeMode = ImeMode.NoControl;
		footerLabel.Location = new Point(607, 533);
		footerLabel.Name = StringTable.GetString(-1790304322);
		footerLabel.Size = new Size(288, 17);
		footerLabel.TabIndex = 19;
		footerLabel.Text = StringTable.GetString(-1790104846);
		footerLabel.TextAlign = ContentAlignment.MiddleLeft;
		
		sourceCountLabel.ImeMode = ImeMode.NoControl;
		sourceCountLabel.Location = new Point(469, 100);
		sourceCountLabel.Name = StringTable.GetString(-1790262028);
		sourceCountLabel.Size = new Size(121, 16);
		sourceCountLabel.TabIndex = 5;
		sourceCountLabel.Text = StringTable.GetString(-1790262073);
		sourceCountLabel.TextAlign = ContentAlignment.MiddleRight;
		
		typeLabel.ImeMode = ImeMode.NoControl;
		typeLabel.Location = new Point(12, 100);
		typeLabel.Name = StringTable.GetString(-1790262133);
		typeLabel.Size = new Size(108, 16);
		typeLabel.TabIndex = 4;
		typeLabel.Text = StringTable.GetString(-1790262117);
		typeLabel.TextAlign = ContentAlignment.MiddleLeft;
		
		selectedCountLabel.ImeMode = ImeMode.NoControl;
		selectedCountLabel.Location = new Point(469, 286);
		selectedCountLabel.Name = StringTable.GetString(-1790107610);
		selectedCountLabel.Size = new Size(121, 16);
		selectedCountLabel.TabIndex = 8;
		selectedCountLabel.Text = StringTable.GetString(-1790262073);
		selectedCountLabel.TextAlign = ContentAlignment.MiddleRight;
		
		// Both filter checkboxes start checked, and any change reloads the source grid through
		// FONCHANGED.
		FFILTER_PRIMARY.Checked = true;
		FFILTER_PRIMARY.CheckState = CheckState.Checked;
		FFILTER_PRIMARY.Location = new Point(178, 17);
		FFILTER_PRIMARY.Name = StringTable.GetString(-1790105079);
		FFILTER_PRIMARY.Size = new Size(278, 23);
		FFILTER_PRIMARY.TabIndex = 2;
		FFILTER_PRIMARY.Text = StringTable.GetString(-1790105059);
		FFILTER_PRIMARY.UseVisualStyleBackColor = true;
		FFILTER_PRIMARY.CheckedChanged += new EventHandler(FONCHANGED);
		
		FSHOW_CLIENT_FIELDS.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		FSHOW_CLIENT_FIELDS.AutoSize = true;
		FSHOW_CLIENT_FIELDS.Checked = true;
		FSHOW_CLIENT_FIELDS.CheckState = CheckState.Checked;
		FSHOW_CLIENT_FIELDS.Location = new Point(12, 529);
		FSHOW_CLIENT_FIELDS.Name = StringTable.GetString(-1790102102);
		FSHOW_CLIENT_FIELDS.Size = new Size(352, 21);
		FSHOW_CLIENT_FIELDS.TabIndex = 14;
		FSHOW_CLIENT_FIELDS.Text = StringTable.GetString(-1790102142);
		FSHOW_CLIENT_FIELDS.UseVisualStyleBackColor = true;
		// Toggles the description column in both grids; no data is reloaded.
		FSHOW_CLIENT_FIELDS.CheckedChanged += new EventHandler(MAKE_VISIBLE_COLUMNS);
		
		GroupBox1.Controls.Add(FFILTER_SECONDARY);
		GroupBox1.Controls.Add(searchTextBox);
		GroupBox1.Controls.Add(searchLabel);
		GroupBox1.Controls.Add(FFILTER_PRIMARY);
		GroupBox1.Location = new Point(133, 14);
		GroupBox1.Name = StringTable.GetString(-1790260881);
		GroupBox1.Size = new Size(457, 69);
		GroupBox1.TabIndex = 0;
		GroupBox1.TabStop = false;
		GroupBox1.Text = StringTable.GetString(-1790286110);
		
		FFILTER_SECONDARY.Checked = true;
		FFILTER_SECONDARY.CheckState = CheckState.Checked;
		FFILTER_SECONDARY.Location = new Point(178, 39);
		FFILTER_SECONDARY.Name = StringTable.GetString(-1790102049);
		FFILTER_SECONDARY.Size = new Size(276, 23);
		FFILTER_SECONDARY.TabIndex = 3;
		FFILTER_SECONDARY.Text = StringTable.GetString(-1790102222);
		FFILTER_SECONDARY.UseVisualStyleBackColor = true;
		FFILTER_SECONDARY.CheckedChanged += new EventHandler(FONCHANGED);
		
		searchTextBox.SetInitialText(null);
		searchTextBox.SetForceHidden(false);
		searchTextBox.Location = new Point(9, 39);
		searchTextBox.Name = StringTable.GetString(-1790261910);
		searchTextBox.SetDataKey(string.Empty);
		searchTextBox.Size = new Size(157, 25);
		searchTextBox.TabIndex = 1;
		// Fires on every keystroke, so each edit runs the source query again.
		searchTextBox.TextChanged += new EventHandler(FONCHANGED);
		
		searchLabel.ImeMode = ImeMode.NoControl;
		searchLabel.Location = new Point(6, 22);
		searchLabel.Name = StringTable.GetString(-1790274941);
		searchLabel.Size = new Size(75, 16);
		searchLabel.TabIndex = 0;
		searchLabel.Text = StringTable.GetString(-1790102151);
		searchLabel.TextAlign = ContentAlignment.MiddleLeft;
		
		sourceGrid.AllowUserToAddRows = false;
		sourceGrid.AllowUserToDeleteRows = false;
		sourceGrid.AllowUserToResizeRows = false;
		sourceGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		sourceGrid.BackgroundColor = SystemColors.Window;
		sourceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		// Column order matters: rows are added as object arrays of id, type code, title and
		// description, matching Column1 to Column4.
		sourceGrid.Columns.AddRange(new DataGridViewColumn[] {Column1, Column2, Column3, Column4});
		sourceGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
		sourceGrid.Location = new Point(12, 118);
		sourceGrid.Margin = new Padding(0);
		sourceGrid.Name = StringTable.GetString(-1790107399);
		sourceGrid.ReadOnly = true;
		sourceGrid.RowHeadersVisible = false;
		sourceGrid.RowHeadersWidth = 51;
		sourceGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		sourceGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		sourceGrid.Size = new Size(578, 155);
		sourceGrid.TabIndex = 6;
		// A double-click adds all the currently highlighted source rows, not only the clicked one;
		// the handler ignores clicks on the header.
		sourceGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(DBL_CLICK_ADD_COLUMN);
		
		Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		Column1.HeaderText = StringTable.GetString(-1790399220);
		Column1.MinimumWidth = 6;
		Column1.Name = StringTable.GetString(-1790123426);
		Column1.ReadOnly = true;
		// Column1 holds the record id and Column2 the type code; both are hidden, but they are
		// read back by name when a row is moved into the selection.
		Column1.Visible = false;
		Column1.Width = 125;
		
		Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		Column2.HeaderText = StringTable.GetString(-1790397107);
		Column2.MinimumWidth = 6;
		Column2.Name = StringTable.GetString(-1790104687);
		Column2.ReadOnly = true;
		Column2.Visible = false;
		Column2.Width = 125;
		
		Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		Column3.HeaderText = StringTable.GetString(-1790408648);
		Column3.MinimumWidth = 6;
		Column3.Name = StringTable.GetString(-1790106553);
		Column3.ReadOnly = true;
		
		Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		STYLE1.Alignment = DataGridViewContentAlignment.MiddleCenter;
		Column4.DefaultCellStyle = STYLE1;
		Column4.HeaderText = StringTable.GetString(-1790375352);
		Column4.MinimumWidth = 6;
		// LOADING_SELECTED_GRID, CLICK_ADD_ALL_COLUMNS and MAKE_VISIBLE_COLUMNS look up this
		// column by name; a row whose cell here is empty is never added to the selection.
		Column4.Name = StringTable.GetString(-1790105473);
		Column4.ReadOnly = true;
		Column4.Width = 120;
		
		selectedGrid.AllowUserToAddRows = false;
		selectedGrid.AllowUserToDeleteRows = false;
		selectedGrid.AllowUserToResizeRows = false;
		selectedGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		selectedGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		selectedGrid.BackgroundColor = SystemColors.Window;
		selectedGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		// Same four-field layout as sourceGrid, so a SortableRecord is written back as id, type
		// code, title and description.
		selectedGrid.Columns.AddRange(new DataGridViewColumn[] {Column5, Column6, Column7, Column8});
		selectedGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
		selectedGrid.Location = new Point(12, 305);
		selectedGrid.Margin = new Padding(0);
		selectedGrid.Name = StringTable.GetString(-1790107504);
		selectedGrid.ReadOnly = true;
		selectedGrid.RowHeadersVisible = false;
		selectedGrid.RowHeadersWidth = 51;
		selectedGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		selectedGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		selectedGrid.Size = new Size(578, 223);
		selectedGrid.TabIndex = 9;
		// Double-clicking a row removes that row and the FREQUESTS entry at the same index.
		selectedGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(DBL_CLICK_REMOVE_COLUMN);
		
		Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		Column5.HeaderText = StringTable.GetString(-1790399220);
		Column5.MinimumWidth = 6;
		Column5.Name = StringTable.GetString(-1790120536);
		Column5.ReadOnly = true;
		Column5.Visible = false;
		Column5.Width = 125;
		
		Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		Column6.HeaderText = StringTable.GetString(-1790397107);
		Column6.MinimumWidth = 6;
		Column6.Name = StringTable.GetString(-1790102190);
		Column6.ReadOnly = true;
		Column6.Visible = false;
		Column6.Width = 125;
		
		Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		Column7.HeaderText = StringTable.GetString(-1790408648);
		Column7.MinimumWidth = 6;
		Column7.Name = StringTable.GetString(-1790107415);
		Column7.ReadOnly = true;
		
		Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		STYLE2.Alignment = DataGridViewContentAlignment.MiddleCenter;
		Column8.DefaultCellStyle = STYLE2;
		Column8.HeaderText = StringTable.GetString(-1790375352);
		Column8.MinimumWidth = 6;
		// MAKE_VISIBLE_COLUMNS looks up this column by this name, which is not the same as the
		// name of the source grid's description column.
		Column8.Name = StringTable.GetString(-1790105524);
		Column8.ReadOnly = true;
		Column8.Width = 120;
		
		addSelectedButton.Image = LocalizedResources.GetBitmap52();
		addSelectedButton.Location = new Point(252, 278);
		addSelectedButton.Margin = new Padding(0);
		addSelectedButton.Name = StringTable.GetString(-1790107483);
		addSelectedButton.Size = new Size(28, 25);
		addSelectedButton.TabIndex = 10;
		addSelectedButton.UseVisualStyleBackColor = true;
		addSelectedButton.Click += new EventHandler(CLICK_ADD_COLUMN);
		
		addAllButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
		addAllButton.Image = LocalizedResources.GetBitmap54();
		addAllButton.Location = new Point(288, 278);
		addAllButton.Margin = new Padding(0);
		addAllButton.Name = StringTable.GetString(-1790107464);
		addAllButton.Size = new Size(28, 25);
		addAllButton.TabIndex = 11;
		addAllButton.UseVisualStyleBackColor = true;
		addAllButton.Click += new EventHandler(CLICK_ADD_ALL_COLUMNS);
		
		clearAllButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
		clearAllButton.Image = LocalizedResources.GetBitmap53();
		clearAllButton.Location = new Point(370, 278);
		clearAllButton.Margin = new Padding(0);
		clearAllButton.Name = StringTable.GetString(-1790107278);
		clearAllButton.Size = new Size(28, 25);
		clearAllButton.TabIndex = 13;
		clearAllButton.UseVisualStyleBackColor = true;
		clearAllButton.Click += new EventHandler(CLICK_REMOVE_ALL_COLUMNS);
		
		removeSelectedButton.Image = LocalizedResources.GetBitmap51();
		removeSelectedButton.Location = new Point(334, 278);
		removeSelectedButton.Margin = new Padding(0);
		removeSelectedButton.Name = StringTable.GetString(-1790107316);
		removeSelectedButton.Size = new Size(28, 25);
		removeSelectedButton.TabIndex = 12;
		removeSelectedButton.UseVisualStyleBackColor = true;
		removeSelectedButton.Click += new EventHandler(CLICK_REMOVE_COLUMN);
		
		copiesUpDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		copiesUpDown.BackColor = Color.White;
		copiesUpDown.Location = new Point(848, 531);
		// The upper bound is set here, and FILLING_INCOME_CONTROLS sets the range and default
		// again at load.
		copiesUpDown.Maximum = new decimal(new int[] {1000, 0, 0, 0});
		copiesUpDown.Name = StringTable.GetString(-1790102365);
		copiesUpDown.Size = new Size(49, 25);
		copiesUpDown.TabIndex = 20;
		copiesUpDown.TextAlign = HorizontalAlignment.Right;
		// Changing the count re-renders the preview, because the count decides how many blank rows
		// come before the selected records in FILLING_REPORT.
		copiesUpDown.ValueChanged += new EventHandler((sender, e) => FILLING_REPORT(FPREVIEW.Report));
		
		formatIcon.Image = LocalizedResources.GetBitmap45();
		formatIcon.Location = new Point(3, 5);
		formatIcon.Name = StringTable.GetString(-1790304306);
		formatIcon.Size = new Size(16, 16);
		formatIcon.TabIndex = 101;
		formatIcon.TabStop = false;
		
		formatSettingsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		formatSettingsButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		formatSettingsButton.Image = LocalizedResources.GetBitmap133();
		formatSettingsButton.Location = new Point(415, 23);
		formatSettingsButton.Name = StringTable.GetString(-1790102346);
		formatSettingsButton.Size = new Size(24, 24);
		formatSettingsButton.TabIndex = 17;
		formatSettingsButton.TextAlign = ContentAlignment.TopLeft;
		formatSettingsButton.UseVisualStyleBackColor = true;
		formatSettingsButton.Click += new EventHandler(EDIT_LABEL_FORMAT);
		
		formatComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		formatComboBox.BackColor = Color.White;
		formatComboBox.DrawMode = DrawMode.OwnerDrawFixed;
		formatComboBox.DropDownWidth = 406;
		formatComboBox.FlatStyle = FlatStyle.Flat;
		formatComboBox.FormattingEnabled = true;
		formatComboBox.Location = new Point(3, 24);
		formatComboBox.Margin = new Padding(0);
		formatComboBox.MaxDropDownItems = 20;
		formatComboBox.Name = StringTable.GetString(-1790102379);
		formatComboBox.Size = new Size(406, 26);
		formatComboBox.TabIndex = 16;
		// Choosing another format rebuilds the preview report from that format's layout.
		formatComboBox.SelectedIndexChanged += new EventHandler((sender, e) => SWITCH_LABEL_REPORT());
		
		formatLabel.AutoSize = true;
		formatLabel.ImeMode = ImeMode.NoControl;
		formatLabel.Location = new Point(21, 5);
		formatLabel.Name = StringTable.GetString(-1790274876);
		formatLabel.Size = new Size(124, 17);
		formatLabel.TabIndex = 15;
		formatLabel.Text = StringTable.GetString(-1790102290);
		
		FPREVIEW.AllowDrop = true;
		FPREVIEW.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		FPREVIEW.Location = new Point(601, 103);
		FPREVIEW.Name = StringTable.GetString(-1790102315);
		FPREVIEW.PageViewMode = StiPageViewMode.Continuous;
		// The viewer has no report until SWITCH_LABEL_REPORT assigns one during
		// FILLING_SELECTED_CONTROLS.
		FPREVIEW.Report = null;
		FPREVIEW.RightToLeft = RightToLeft.No;
		FPREVIEW.ShowThumbsPanel = false;
		FPREVIEW.ShowToolbar = false;
		FPREVIEW.ShowZoom = true;
		FPREVIEW.Size = new Size(479, 419);
		FPREVIEW.TabIndex = 18;
		FPREVIEW.ThumbsPanelEnabled = false;
		
		openReportButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		openReportButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
		openReportButton.Location = new Point(384, 23);
		openReportButton.Name = StringTable.GetString(-1790102487);
		openReportButton.Size = new Size(24, 24);
		openReportButton.TabIndex = 102;
		openReportButton.Text = StringTable.GetString(-1790275002);
		openReportButton.TextAlign = ContentAlignment.TopLeft;
		openReportButton.UseVisualStyleBackColor = true;
		openReportButton.Click += new EventHandler(OPEN_LABEL_FILE);
		
		FPAGE_PREVIEW.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		FPAGE_PREVIEW.Controls.Add(FPAGE_TEMPLATE);
		FPAGE_PREVIEW.Controls.Add(FPAGE_TEMPLATE_FILE);
		FPAGE_PREVIEW.Location = new Point(601, 14);
		FPAGE_PREVIEW.Name = StringTable.GetString(-1790257604);
		FPAGE_PREVIEW.SelectedIndex = 0;
		FPAGE_PREVIEW.Size = new Size(480, 83);
		FPAGE_PREVIEW.TabIndex = 103;
		// In CREATING_LABEL_REPORT the selected tab decides whether the report is generated from
		// the chosen format or loaded from the file path, so switching tabs rebuilds the preview.
		FPAGE_PREVIEW.SelectedIndexChanged += new EventHandler((sender, e) => SWITCH_LABEL_REPORT());
		
		FPAGE_TEMPLATE.Controls.Add(saveReportButton);
		FPAGE_TEMPLATE.Controls.Add(formatComboBox);
		FPAGE_TEMPLATE.Controls.Add(formatLabel);
		FPAGE_TEMPLATE.Controls.Add(formatIcon);
		FPAGE_TEMPLATE.Controls.Add(formatSettingsButton);
		FPAGE_TEMPLATE.Location = new Point(4, 26);
		FPAGE_TEMPLATE.Name = StringTable.GetString(-1790073004);
		FPAGE_TEMPLATE.Padding = new Padding(3);
		FPAGE_TEMPLATE.Size = new Size(472, 53);
		FPAGE_TEMPLATE.TabIndex = 0;
		FPAGE_TEMPLATE.Text = StringTable.GetString(-1790102528);
		FPAGE_TEMPLATE.UseVisualStyleBackColor = true;
		
		saveReportButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		saveReportButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		saveReportButton.Image = LocalizedResources.GetBitmap73();
		saveReportButton.Location = new Point(442, 23);
		saveReportButton.Name = StringTable.GetString(-1790102445);
		saveReportButton.Size = new Size(24, 24);
		saveReportButton.TabIndex = 102;
		saveReportButton.TextAlign = ContentAlignment.TopLeft;
		saveReportButton.UseVisualStyleBackColor = true;
		saveReportButton.Click += new EventHandler(SAVE_LABEL_FILE);
		
		FPAGE_TEMPLATE_FILE.Controls.Add(reloadReportButton);
		FPAGE_TEMPLATE_FILE.Controls.Add(fileIcon);
		FPAGE_TEMPLATE_FILE.Controls.Add(FLABEL_LOCATION_PATH);
		FPAGE_TEMPLATE_FILE.Controls.Add(FLABEL_LOCATION_PATH_CAPTION);
		FPAGE_TEMPLATE_FILE.Controls.Add(openReportButton);
		FPAGE_TEMPLATE_FILE.Location = new Point(4, 26);
		FPAGE_TEMPLATE_FILE.Name = StringTable.GetString(-1790052165);
		FPAGE_TEMPLATE_FILE.Padding = new Padding(3);
		FPAGE_TEMPLATE_FILE.Size = new Size(472, 53);
		FPAGE_TEMPLATE_FILE.TabIndex = 1;
		FPAGE_TEMPLATE_FILE.Text = StringTable.GetString(-1790101590);
		FPAGE_TEMPLATE_FILE.UseVisualStyleBackColor = true;
		
		reloadReportButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		reloadReportButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
		reloadReportButton.Image = LocalizedResources.GetBitmap6();
		reloadReportButton.Location = new Point(412, 23);
		reloadReportButton.Name = StringTable.GetString(-1790101531);
		reloadReportButton.Size = new Size(24, 24);
		reloadReportButton.TabIndex = 106;
		reloadReportButton.TextAlign = ContentAlignment.TopLeft;
		// FILLING_INCOME_CONTROLS hides this button at load and moves openReportButton to its
		// location.
		reloadReportButton.UseVisualStyleBackColor = true;
		
		fileIcon.Image = LocalizedResources.GetBitmap75();
		fileIcon.Location = new Point(3, 5);
		fileIcon.Name = StringTable.GetString(-1790306756);
		fileIcon.Size = new Size(16, 16);
		fileIcon.TabIndex = 105;
		fileIcon.TabStop = false;
		
		FLABEL_LOCATION_PATH.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		FLABEL_LOCATION_PATH.BackColor = Color.White;
		FLABEL_LOCATION_PATH.SetInitialText(null);
		FLABEL_LOCATION_PATH.SetForceHidden(false);
		FLABEL_LOCATION_PATH.Location = new Point(3, 25);
		FLABEL_LOCATION_PATH.MaxLength = 255;
		FLABEL_LOCATION_PATH.Name = StringTable.GetString(-1790275030);
		FLABEL_LOCATION_PATH.SetDataKey(string.Empty);
		FLABEL_LOCATION_PATH.Size = new Size(375, 25);
		FLABEL_LOCATION_PATH.TabIndex = 104;
		
		FLABEL_LOCATION_PATH_CAPTION.AutoSize = true;
		FLABEL_LOCATION_PATH_CAPTION.Location = new Point(21, 5);
		FLABEL_LOCATION_PATH_CAPTION.Name = StringTable.GetString(-1790259615);
		FLABEL_LOCATION_PATH_CAPTION.Size = new Size(97, 17);
		FLABEL_LOCATION_PATH_CAPTION.TabIndex = 103;
		FLABEL_LOCATION_PATH_CAPTION.Text = StringTable.GetString(-1790274910);
		
		AutoScaleDimensions = new SizeF(8f, 17f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new Size(1092, 566);
		Controls.Add(FPAGE_PREVIEW);
		Controls.Add(FPREVIEW);
		Controls.Add(clearAllButton);
		Controls.Add(removeSelectedButton);
		Controls.Add(addSelectedButton);
		Controls.Add(addAllButton);
		Controls.Add(selectedGrid);
		Controls.Add(sourceGrid);
		Controls.Add(GroupBox1);
		Controls.Add(FSHOW_CLIENT_FIELDS);
		Controls.Add(FFUNCTION_PN);
		Controls.Add(FFUNCTION_VN);
		Controls.Add(FFUNCTION_TN);
		Controls.Add(hintLabel);
		Controls.Add(copiesUpDown);
		Controls.Add(typeLabel);
		Controls.Add(selectedCountLabel);
		Controls.Add(sourceCountLabel);
		Controls.Add(footerLabel);
		Controls.Add(printButton);
		Controls.Add(cancelButton);
		Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
		MinimizeBox = false;
		MinimumSize = new Size(1100, 550);
		Name = StringTable.GetString(-1790101508);
		ShowInTaskbar = false;
		Text = StringTable.GetString(-1790101541);
		// FENTER runs on Load, after the constructor has built the controls, and does all of the
		// data loading.
		Load += new EventHandler(FENTER);
		// Registers FPRINT_LABELS as the form's shortcut action, the same handler the Print button
		// uses.
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(FPRINT_LABELS));
		GroupBox1.ResumeLayout(false);
		GroupBox1.PerformLayout();
		((ISupportInitialize)sourceGrid).EndInit();
		((ISupportInitialize)selectedGrid).EndInit();
		((ISupportInitialize)copiesUpDown).EndInit();
		((ISupportInitialize)formatIcon).EndInit();
		FPAGE_PREVIEW.ResumeLayout(false);
		FPAGE_TEMPLATE.ResumeLayout(false);
		FPAGE_TEMPLATE.PerformLayout();
		FPAGE_TEMPLATE_FILE.ResumeLayout(false);
		FPAGE_TEMPLATE_FILE.PerformLayout();
		((ISupportInitialize)fileIcon).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	#endregion
	#region FENTER

	/// <summary>
	/// Controls are created before AttachState is called with the main database connection and the
	/// application context.
	/// </summary>
	public LabelPrintForm() {
		INITIALIZE_COMPONENT();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}
	/// <summary>
	/// Places the form near the mouse pointer, then loads in two steps: FILLING_INCOME_CONTROLS
	/// binds the lists and sets FLOADING, and only after that FILLING_SELECTED_CONTROLS builds and
	/// renders the first report, which FILLING_REPORT would otherwise skip.
	/// </summary>
	void FENTER(object sender, EventArgs e) {
		Location = ControlHelpers.GetFormPosition(this, MousePosition);
		
		FILLING_INCOME_CONTROLS();
		FILLING_SELECTED_CONTROLS();
	}
	
	#endregion
	#region FILLING

	/// <summary>
	/// Binds the format combo box to the main connection, sets the copy counter to a range of 0 to
	/// 1000 with 0 as default, and rearranges the file tab. FLOADING is set last, which is what
	/// allows later calls to FILLING_REPORT to render.
	/// </summary>
	void FILLING_INCOME_CONTROLS() {
		
		// Панель заполнения входящих полей
		
		copiesUpDown.ConfigureRange(false, decimal.Zero, new decimal(1000));
		copiesUpDown.SetDefault(decimal.Zero);
		
		formatComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790107634), true, false, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
	
		// The reload button is hidden, the open button takes its place, and the path box is
		// resized to end 9 pixels before it. With the designer positions, the open button moves
		// from x 384 to 412 and the path box width becomes 412 − 9 = 403.
		reloadReportButton.Visible = false;
		openReportButton.Location = reloadReportButton.Location;
		FLABEL_LOCATION_PATH.Width = openReportButton.Left - 9;
		
		FLOADING = true;
	}
	
	/// <summary>
	/// The order matters: select the first format so CREATING_LABEL_REPORT has a key, set the
	/// captions for the checked kind, load the source grid, then build the preview report. Zoom and
	/// page mode are applied after the report has been assigned.
	/// </summary>
	void FILLING_SELECTED_CONTROLS() {
		formatComboBox.SelectFirstItem();
		FSWITCHING();
		FLOADING_INCOME_GRID();
		SWITCH_LABEL_REPORT();
		
		FPREVIEW.SetZoomPageWidth(); FPREVIEW.PageViewMode = StiPageViewMode.Continuous;
		// Shows whether the current path exists; the button itself was hidden in
		// FILLING_INCOME_CONTROLS.
		reloadReportButton.Enabled = System.IO.File.Exists(FLABEL_LOCATION_PATH.Text);
	}
	#endregion
	
	#region UPDATES
	
	/// <summary>
	/// Updates the two count captions and the print button. Printing is allowed only when there is
	/// at least one selected row and the format key is not zero; for example, one selected record
	/// with no format chosen keeps the button disabled.
	/// </summary>
	void UPDATES_RESOURCE() {
		sourceCountLabel.Text = StringTable.GetString(-1790261960) + sourceGrid.Rows.Count.ToString();
		selectedCountLabel.Text = StringTable.GetString(-1790261960) + selectedGrid.Rows.Count.ToString();
		printButton.Enabled = selectedGrid.Rows.Count > 0 && formatComboBox.GetSelectedKey() != 0L;
	}
	
	/// <summary>
	/// Every filter or search change reloads the source grid from the database.
	/// </summary>
	void FONCHANGED(object sender,EventArgs e) {FLOADING_INCOME_GRID();}
	
	/// <summary>
	/// The captions are updated before the reload, which reads the same radio buttons.
	/// </summary>
	void ROLLING_UP_EVENT(object sender,EventArgs e) {
		FSWITCHING();
		FLOADING_INCOME_GRID();
	}
	
	/// <summary>
	/// Sets the kind caption and the texts of both filter checkboxes for the checked kind; only one
	/// branch applies, because the radio buttons uncheck each other.
	/// </summary>
	void FSWITCHING() {
		if (FFUNCTION_TN.Checked) {
			typeLabel.Text = StringTable.GetString(-1790262117);
			FFILTER_PRIMARY.Text = StringTable.GetString(-1790106695);
			FFILTER_SECONDARY.Text = StringTable.GetString(-1790106674);
		}
		if (FFUNCTION_VN.Checked) {
			typeLabel.Text = StringTable.GetString(-1790268839);
			FFILTER_PRIMARY.Text = StringTable.GetString(-1790106851);
			FFILTER_SECONDARY.Text = StringTable.GetString(-1790106960);
		}
		if (FFUNCTION_PN.Checked) {
			typeLabel.Text = StringTable.GetString(-1790106943);
			FFILTER_PRIMARY.Text = StringTable.GetString(-1790106916);
			FFILTER_SECONDARY.Text = StringTable.GetString(-1790107037);
		}
	}
	
	/// <summary>
	/// Builds filter text from up to three parts and runs a query for the chosen kind, replacing
	/// the source grid rows. The search part comes from TemplateText.BuildLinkGrid with a field
	/// that depends on the kind. The primary checkbox wraps that part with a fixed condition, or
	/// supplies the condition alone when there is no search text, and the secondary checkbox
	/// appends a condition for the kind in the same way. A prefix is added only when the filter is
	/// not empty.
	/// </summary>
	void FLOADING_INCOME_GRID() {
		
		// Загрузка полученных данных в таблицу
		
		string filter_stickers = string.Empty, SQL = string.Empty;
		
		if (searchTextBox.Text.Length > 0) {
			if (FFUNCTION_TN.Checked) filter_stickers = TemplateText.BuildLinkGrid(searchTextBox.Text, StringTable.GetString(-1790107044), StringTable.GetString(-1790397364), 0L);
			if (FFUNCTION_VN.Checked) filter_stickers = TemplateText.BuildLinkGrid(searchTextBox.Text, StringTable.GetString(-1790104175), StringTable.GetString(-1790397364), 0L);
			if (FFUNCTION_PN.Checked) filter_stickers = TemplateText.BuildLinkGrid(searchTextBox.Text, StringTable.GetString(-1790104086), StringTable.GetString(-1790397364), 0L);
		}
		
		if (FFILTER_PRIMARY.Checked) {
			// With search text and the box checked, the result is an opening string, the search
			// clause and a closing string; without search text only the fixed primary condition is
			// used.
			if (filter_stickers != string.Empty) filter_stickers = StringTable.GetString(-1790423200) + filter_stickers + StringTable.GetString(-1790104278); else filter_stickers = StringTable.GetString(-1790104224);
		}
		
		string filter_secondary = string.Empty;
		
		if (FFILTER_SECONDARY.Checked) {
			if (FFUNCTION_TN.Checked) filter_secondary = StringTable.GetString(-1790104240);
			if (FFUNCTION_VN.Checked) filter_secondary = StringTable.GetString(-1790104446);
			if (FFUNCTION_PN.Checked) filter_secondary = StringTable.GetString(-1790104328);
		
			// Any existing filter is wrapped and the secondary condition is joined after it, so
			// the secondary part comes last when both are present.
			if (filter_stickers != string.Empty) filter_stickers = StringTable.GetString(-1790423200) + filter_stickers + StringTable.GetString(-1790129825) + filter_secondary; else filter_stickers = filter_secondary;
		}
		
		if (filter_stickers != string.Empty) filter_stickers = StringTable.GetString(-1790349531) + filter_stickers;
		
		// The TN query has three variants, and TemplateText.SelectByFormat picks one by provider
		// kind; VN has a single form, and PN has one form for PostgreSQL and one for any other
		// provider. All of them insert the same filter text.
		if (FFUNCTION_TN.Checked) {
			string sql_first = StringTable.GetString(-1790104372) + filter_stickers + StringTable.GetString(-1790103675);
			string sql_second = StringTable.GetString(-1790103561) + filter_stickers + StringTable.GetString(-1790103675);
			string sql_third = StringTable.GetString(-1790103913) + filter_stickers + StringTable.GetString(-1790103675);
			SQL = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, sql_first, sql_second, sql_third);
		}
		if (FFUNCTION_VN.Checked) SQL = StringTable.GetString(-1790105157) + filter_stickers + StringTable.GetString(-1790214735);
		if (FFUNCTION_PN.Checked) {
			if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.PostgreSql) SQL = StringTable.GetString(-1790105096) + filter_stickers + StringTable.GetString(-1790105249);
			else SQL = StringTable.GetString(-1790105444) + filter_stickers + StringTable.GetString(-1790105249);
		}
		
		// Runs on the main connection. The grid is cleared only after the command has executed, so
		// a query that throws leaves the previous rows in place.
		DbCommand sCOMMAND = ExtControls.DBIO.CreateCommand(SQL, ref ExtControls.DBIO.MainConnection, true); DbDataReader READER = DatabaseHelper.ExecuteReader(sCOMMAND);
		
		sourceGrid.RowCount = 0;
		// The type code written to the hidden second column is 6 for TN, 4 for VN and 8 for PN;
		// FILLING_REPORT later uses it to choose which record class to load.
		long filter_type = 0;
		while (READER.Read()) {
			long sticker_id = ValueConverter.ToInt64(READER[StringTable.GetString(-1790399220)], 0L);
			string sticker_title = ValueConverter.ToStringOrEmpty(READER[StringTable.GetString(-1790399734)]);
			string sticker_info = ValueConverter.ToStringOrEmpty(READER[StringTable.GetString(-1790395179)]);
			
			if (FFUNCTION_TN.Checked) filter_type = 6L;
			if (FFUNCTION_VN.Checked) filter_type = 4L;
			if (FFUNCTION_PN.Checked) filter_type = 8L;
			
			// Cell order matches Column1 to Column4: id, type code as text, title and info.
			sourceGrid.Rows.Add(new object[] {sticker_id, filter_type.ToString(), sticker_title, sticker_info});
		}
		READER.Close();
		
		UPDATES_RESOURCE();
	}

	/// <summary>
	/// Moves the highlighted source rows into the selection, skipping hidden rows and rows with an
	/// empty description cell. A row is added to selectedGrid only when ArrayUtils.Append reports
	/// success, which keeps FREQUESTS and the grid in step row for row. After the loop the preview
	/// is rendered once.
	/// </summary>
	void LOADING_SELECTED_GRID() {
		foreach (DataGridViewRow item in sourceGrid.SelectedRows) {
			if (!item.Visible) continue;
			if (ValueConverter.ToStringOrEmpty(item.Cells[StringTable.GetString(-1790105473)].Value) == string.Empty) continue;
			
			SortableRecord REQUEST;
			REQUEST.Id = ValueConverter.ToInt64(item.Cells[StringTable.GetString(-1790123426)].Value, 0L);
			REQUEST.Title = ValueConverter.ToStringOrEmpty(item.Cells[StringTable.GetString(-1790106553)].Value);
			// Timestamp carries the type code from the hidden second column, not a time;
			// FILLING_REPORT switches on it.
			REQUEST.Timestamp = ValueConverter.ToInt64(item.Cells[StringTable.GetString(-1790104687)].Value, 0L);
			REQUEST.Description = ValueConverter.ToStringOrEmpty(item.Cells[StringTable.GetString(-1790105473)].Value);
			if (ArrayUtils.Append<SortableRecord>(ref FREQUESTS, REQUEST, false)) {
				selectedGrid.Rows.Add(new object[] {REQUEST.Id, REQUEST.Timestamp.ToString(), REQUEST.Title, REQUEST.Description});
				UPDATES_RESOURCE();
			}
		}
		FILLING_REPORT(FPREVIEW.Report);
		UPDATES_RESOURCE();
	}
	
	/// <summary>
	/// Applies the checkbox state to the description column of each grid.
	/// </summary>
	void MAKE_VISIBLE_COLUMNS(object sender,EventArgs e) {
		sourceGrid.Columns[StringTable.GetString(-1790105473)].Visible = FSHOW_CLIENT_FIELDS.Checked;
		selectedGrid.Columns[StringTable.GetString(-1790105524)].Visible = FSHOW_CLIENT_FIELDS.Checked;
	}
	#endregion 
	
	#region DD_2D_dod_notation

	/// <summary>
	/// Returns a new report on every call. On the file tab it loads the template at the path if
	/// that file exists, and otherwise returns an empty report. On the format tab it lays out one
	/// data band, measured in millimetres, holding an EAN-13 barcode sized from the Schedule record
	/// of the selected format.
	/// </summary>
	StiReport CREATING_LABEL_REPORT() {
		
		StiReport REPORT = new StiReport();
		if (FPAGE_PREVIEW.SelectedTab == FPAGE_TEMPLATE_FILE) {			
			if (System.IO.File.Exists(FLABEL_LOCATION_PATH.Text)) REPORT.Load(FLABEL_LOCATION_PATH.Text); return REPORT;
		} else {
			
			// Генерация отчета наклеек для печати
			
			REPORT.ReportUnit = StiReportUnitType.Millimeters;
			// Uses the page that a new StiReport starts with.
			StiPage PAGE = REPORT.Pages[0];
			// The band's data source name uses the same string key as the DataTable built in
			// FILLING_REPORT, which is how the band is bound to the selected records. The height
			// of 1 is replaced below.
			StiDataBand BAND = new StiDataBand() {DataSourceName = StringTable.GetString(-1790393323), Height = 1, Name = StringTable.GetString(-1790105507),
																					  CanShrink = false, CanGrow = false};
			StiBarCode BARCODE;  BARCODE = new StiBarCode();
			BARCODE.BackColor = Color.Transparent;BARCODE.ForeColor = Color.Black;
			// EAN-13 with auto scaling; the value comes from a report expression rather than a
			// fixed code.
			BARCODE.BarCodeType = new StiEAN13BarCodeType(13f,1f,StiEanSupplementType.None,null,true); BARCODE.AutoScale = true;
			BARCODE.ShowLabelText = true; BARCODE.Code = new StiBarCodeExpression(StringTable.GetString(-1790104662));
			
			BARCODE.Name = StringTable.GetString(-1790104704);
			
			// Loads the format record chosen in formatComboBox; each size below is a value from
			// that record divided by 10 and used as millimetres.
			Schedule NUMBERS = new Schedule().LoadById(formatComboBox.GetSelectedKey());
			
			// Centres Step rows of height ScaleMid/10 within 297 mm, and Repeat columns of width
			// ScaleLow/10 within 210 mm. Example: Step 4 and ScaleMid 700 give 4 × 70 = 280 mm, so
			// top and bottom margins are (297 − 280) / 2 = 8.5 mm; Repeat 3 and ScaleLow 650 give
			// 195 mm, so left and right margins are 7.5 mm.
			PAGE.Margins.Top = (297d - (double)NUMBERS.Step * (double)NUMBERS.ScaleMid / 10d) / 2d;
			PAGE.Margins.Bottom = (297d - (double)NUMBERS.Step * (double)NUMBERS.ScaleMid / 10d) / 2d;
			PAGE.Margins.Left = (210d - (double)NUMBERS.Repeat * (double)NUMBERS.ScaleLow / 10d) / 2d;
			PAGE.Margins.Right = (210d - (double)NUMBERS.Repeat * (double)NUMBERS.ScaleLow / 10d) / 2d;
			
			BAND.Height = NUMBERS.ScaleMid / 10d;
			
			// One band column for each label across the page, each as wide as one label.
			BAND.Columns = (int)NUMBERS.Repeat;
			BAND.ColumnWidth = NUMBERS.ScaleLow / 10d;
			// ScaleMax is the inset from the top and bottom of a label and ScaleHigh the inset
			// from its sides, so each is subtracted twice. Example: a 65 × 70 mm label with
			// ScaleHigh 30 and ScaleMax 50 places the barcode at (3, 5), sized 65 − 6 = 59 by 70 −
			// 10 = 60 mm.
			BARCODE.Top = NUMBERS.ScaleMax / 10d;
			BARCODE.Left = NUMBERS.ScaleHigh / 10d;
			BARCODE.Width = NUMBERS.ScaleLow / 10d - NUMBERS.ScaleHigh / 10d * 2d;
			BARCODE.Height = NUMBERS.ScaleMid / 10d - NUMBERS.ScaleMax / 10d * 2d;
			
			// The font size depends on the barcode width. The checks run in order and the last one
			// that matches wins: a width of 59 gives 9; 30 gives 7 (below 40, then below 34, but
			// not below 27); 15 gives 5.
			float FONT_VALUE = 0;
			
			if (BARCODE.Width >= 40) FONT_VALUE = 9;
			if (BARCODE.Width < 40)	 FONT_VALUE = 8;
			if (BARCODE.Width < 34)	 FONT_VALUE = 7;
			if (BARCODE.Width < 27)	 FONT_VALUE = 6;
			if (BARCODE.Width < 20)	 FONT_VALUE = 5;
			
			BARCODE.Font = new Font(StringTable.GetString(-1790406819),FONT_VALUE,FontStyle.Bold,GraphicsUnit.Pixel);
			// The band is placed on the page and the barcode inside the band.
			PAGE.Components.Add(BAND); BAND.Components.Add(BARCODE);
			
			return REPORT;
		}
	}
	
	// Печать
	void FPRINT_LABELS(object sender,EventArgs e) {
		// Builds a report separate from the preview, fills it with the current selection and the
		// blank offset rows, then prints it.
		StiReport REPORT = CREATING_LABEL_REPORT();
		
		FILLING_REPORT(REPORT); REPORT.Print(true);
	}

	/// <summary>
	/// Builds a DataTable of label fields, registers it with the given report and renders it. The
	/// table gets copiesUpDown blank rows first, then one row per selected record. Example: two
	/// records with a count of 3 give five rows; rows 0 to 2 stay empty, and rows 3 and 4 take
	/// FREQUESTS[0] and FREQUESTS[1]. Rows are filled by type code: 4 from Invoice and
	/// StoredRecord4, 6 from LedgerEntry2 and DbRecord, 8 from PersonRecord; any other code leaves
	/// the row empty.
	/// </summary>
	void FILLING_REPORT(StiReport NEW_REPORT) {
		if (!FLOADING) return;
		
		// The table name must match the band's DataSourceName set in CREATING_LABEL_REPORT.
		DataTable TABLE = new DataTable(StringTable.GetString(-1790393323));
		// Every column is a string except one DateTime column; that column is set only when the
		// source date has a value, so otherwise it stays DBNull.
		TABLE.Columns.Add(StringTable.GetString(-1790395179),typeof(string)); TABLE.Columns.Add(StringTable.GetString(-1790350414),typeof(DateTime));
		TABLE.Columns.Add(StringTable.GetString(-1790259905),typeof(string)); TABLE.Columns.Add(StringTable.GetString(-1790395156),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790351144),typeof(string)); TABLE.Columns.Add(StringTable.GetString(-1790351258),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790353715),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790322779),typeof(string)); TABLE.Columns.Add(StringTable.GetString(-1790322772),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790322758),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790267406),typeof(string)); TABLE.Columns.Add(StringTable.GetString(-1790267501),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790267421),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790373572),typeof(string)); TABLE.Columns.Add(StringTable.GetString(-1790073498),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790366586),typeof(string)); TABLE.Columns.Add(StringTable.GetString(-1790073481),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790259924),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790104674),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790104590),typeof(string));
		TABLE.Columns.Add(StringTable.GetString(-1790104635),typeof(string));
		
		// These loader objects are created once per fill and loaded again for each row that needs
		// them.
		Invoice INVOICE = new Invoice();
		LedgerEntry2 LEDGER = new LedgerEntry2();
		PersonRecord PERSON = new PersonRecord();
		StoredRecord4 STORED = new StoredRecord4();
		DbRecord RECORD = new DbRecord();
		// Number of leading empty rows; the counter's range keeps it between 0 and 1000.
		int SCROLL_VALUE = ValueConverter.ToInt32(copiesUpDown.Value, 0);
		
		if (FREQUESTS != null) {
			// The loop covers the offset plus the records; once i passes the offset, i −
			// SCROLL_VALUE is the index into FREQUESTS.
			for (int i = 0; i < FREQUESTS.Length + SCROLL_VALUE; i++) {
				TABLE.Rows.Add(new object[0]);
				if (i < SCROLL_VALUE) continue;
				
				SortableRecord REQUEST = FREQUESTS[i - SCROLL_VALUE];
				// Invoice fields, plus a stored record loaded from INVOICE.Quantity, fill most
				// columns; several values are looked up by id through other helper classes.
				if (REQUEST.Timestamp == 4L) {
					INVOICE.Load(REQUEST.Id);
					STORED.LoadById(INVOICE.Quantity);
					
					TABLE.Rows[i][StringTable.GetString(-1790395179)] = INVOICE.Address;
					if (INVOICE.IssuedOn.HasValue) TABLE.Rows[i][StringTable.GetString(-1790350414)] = INVOICE.IssuedOn;
					TABLE.Rows[i][StringTable.GetString(-1790395156)] = INVOICE.Buyer;
					TABLE.Rows[i][StringTable.GetString(-1790351144)] = INVOICE.Supplier;
					TABLE.Rows[i][StringTable.GetString(-1790351258)] = INVOICE.Customer;
					TABLE.Rows[i][StringTable.GetString(-1790353715)] = INVOICE.Unit;
					TABLE.Rows[i][StringTable.GetString(-1790322779)] = INVOICE.Product;
					TABLE.Rows[i][StringTable.GetString(-1790322772)] = INVOICE.Variant;
					TABLE.Rows[i][StringTable.GetString(-1790322758)] = StringUtils.FormatFullName(INVOICE.Product, INVOICE.Variant);
					TABLE.Rows[i][StringTable.GetString(-1790073481)] = Document.GetTitle(INVOICE.CustomerId);
					TABLE.Rows[i][StringTable.GetString(-1790259905)] = STORED.Title;
					TABLE.Rows[i][StringTable.GetString(-1790073498)] = RecordEntry5.GetName(INVOICE.Currency);
					TABLE.Rows[i][StringTable.GetString(-1790373572)] = PersonRecord.LookupSignature(INVOICE.Term);
					TABLE.Rows[i][StringTable.GetString(-1790104674)] = EntityRecord2.ReadLabelFor(STORED.Quantity);
					TABLE.Rows[i][StringTable.GetString(-1790104590)] = RecordModel.GetNameById(STORED.Duration);
					TABLE.Rows[i][StringTable.GetString(-1790104635)] = RecordEntity.GetTitleById(STORED.Size);
					TABLE.Rows[i][StringTable.GetString(-1790259924)] = RecordEntry2.GetNameById(STORED.RecordNumber);
				}
				// Ledger entries fill fewer columns; the second lookup loads a DbRecord from
				// LEDGER.Status.
				if (REQUEST.Timestamp == 6L) {
					LEDGER.LoadById(REQUEST.Id);
					RECORD.LoadById(LEDGER.Status);
					
					TABLE.Rows[i][StringTable.GetString(-1790395179)] = LEDGER.Description;
					if (LEDGER.PostedDate.HasValue) TABLE.Rows[i][StringTable.GetString(-1790350414)] = LEDGER.PostedDate;
					TABLE.Rows[i][StringTable.GetString(-1790351144)] = LEDGER.Title;
					TABLE.Rows[i][StringTable.GetString(-1790351258)] = LEDGER.Reference;
					TABLE.Rows[i][StringTable.GetString(-1790259905)] = DbRecord.GetCategoryById(LEDGER.Status);
					TABLE.Rows[i][StringTable.GetString(-1790259924)] = RecordEntry2.GetNameById(RECORD.StartDate);
				}
				// Person records fill the name columns and two values looked up by id.
				if (REQUEST.Timestamp == 8L) {
					PERSON.Load(REQUEST.Id);
					
					TABLE.Rows[i][StringTable.GetString(-1790395179)] = PERSON.Reference;
					if (PERSON.StartedOn.HasValue) TABLE.Rows[i][StringTable.GetString(-1790350414)] = PERSON.StartedOn;
					TABLE.Rows[i][StringTable.GetString(-1790267406)] = PERSON.Prefix;
					TABLE.Rows[i][StringTable.GetString(-1790267501)] = PERSON.FirstName;
					TABLE.Rows[i][StringTable.GetString(-1790267421)] = PERSON.LastName;
					TABLE.Rows[i][StringTable.GetString(-1790373572)] = PERSON.Signature;
					TABLE.Rows[i][StringTable.GetString(-1790366586)] = ProfileRecord.LookupName(PERSON.Balance);
					TABLE.Rows[i][StringTable.GetString(-1790073481)] = Document.GetTitle(PERSON.Quota);
				}
			}
		}
					
		// Only the new table remains in the data set before the report reads it.
		FDS.Tables.Clear(); FDS.Tables.Add(TABLE);
		FDS.DataSetName = StringTable.GetString(-1790104615);
		
		// The data is registered and the dictionary synchronized before Render, so the report sees
		// the current table; a failed render is shown as an error message instead of being thrown.
		NEW_REPORT.RegData(FDS); NEW_REPORT.Dictionary.Synchronize();
		try {NEW_REPORT.Render(false);}
		catch (Exception ex) {MessageService.ShowError(StringTable.GetString(-1790104792) + ex.Message);}
	}
	#endregion

	/// <summary>
	/// Row index −1 is the header row, so double-clicking the header does nothing.
	/// </summary>
	void DBL_CLICK_ADD_COLUMN(object sender,DataGridViewCellMouseEventArgs e) {if (e.RowIndex > -1) LOADING_SELECTED_GRID();}
	
	/// <summary>
	/// Removes the clicked row from both the array and the grid at the same index; the preview and
	/// counts are refreshed even after a header click.
	/// </summary>
	void DBL_CLICK_REMOVE_COLUMN(object sender,DataGridViewCellMouseEventArgs e) {
		if (e.RowIndex > -1) { ArrayUtils.RemoveAt<SortableRecord>(ref FREQUESTS,e.RowIndex); selectedGrid.Rows.RemoveAt(e.RowIndex); }
		FILLING_REPORT(FPREVIEW.Report);
		UPDATES_RESOURCE();
	}
	
	/// <summary>
	/// Removes each highlighted row from FREQUESTS and from the grid by its current index, then
	/// renders once.
	/// </summary>
	void CLICK_REMOVE_COLUMN(object sender,EventArgs e) {
		foreach (DataGridViewRow item in selectedGrid.SelectedRows) {if (item.Visible) { ArrayUtils.RemoveAt<SortableRecord>(ref FREQUESTS,item.Index); selectedGrid.Rows.RemoveAt(item.Index); }}
		FILLING_REPORT(FPREVIEW.Report);
		UPDATES_RESOURCE();
	}

	/// <summary>
	/// Empties both the grid and the array, then renders a table that holds only the offset rows.
	/// </summary>
	void CLICK_REMOVE_ALL_COLUMNS(object sender,EventArgs e) {selectedGrid.RowCount = 0; ArrayUtils.Clear<SortableRecord>(ref FREQUESTS); FILLING_REPORT(FPREVIEW.Report); UPDATES_RESOURCE(); }
	
	/// <summary>
	/// Button route into the same logic that the double-click uses.
	/// </summary>
	void CLICK_ADD_COLUMN(object sender,EventArgs e) {
		LOADING_SELECTED_GRID();
	}
	
	/// <summary>
	/// Same filtering and conditional append as LOADING_SELECTED_GRID, applied to every source row
	/// instead of only the highlighted ones.
	/// </summary>
	void CLICK_ADD_ALL_COLUMNS(object sender,EventArgs e) {
		foreach (DataGridViewRow item in sourceGrid.Rows) {
			if (!item.Visible) continue;
			if (ValueConverter.ToStringOrEmpty(item.Cells[StringTable.GetString(-1790105473)].Value) == string.Empty) continue;
			
			SortableRecord REQUEST;
			REQUEST.Id = ValueConverter.ToInt64(item.Cells[StringTable.GetString(-1790123426)].Value, 0L);
			REQUEST.Title = ValueConverter.ToStringOrEmpty(item.Cells[StringTable.GetString(-1790106553)].Value);
			REQUEST.Timestamp = ValueConverter.ToInt64(item.Cells[StringTable.GetString(-1790104687)].Value, 0L);
			REQUEST.Description = ValueConverter.ToStringOrEmpty(item.Cells[StringTable.GetString(-1790105473)].Value);
			if (ArrayUtils.Append<SortableRecord>(ref FREQUESTS, REQUEST, false)) {
				selectedGrid.Rows.Add(new object[] {REQUEST.Id, REQUEST.Timestamp.ToString(), REQUEST.Title, REQUEST.Description});
				UPDATES_RESOURCE();
			}
		}
		FILLING_REPORT(FPREVIEW.Report);
		UPDATES_RESOURCE();
	}
	
	/// <summary>
	/// Opens the editor for the label format kind, passing the combo box by reference.
	/// </summary>
	void EDIT_LABEL_FORMAT(object sender,EventArgs e) {
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Формат_этикеток, ref formatComboBox);
	}
	
	/// <summary>
	/// The dialog starts from the current path if that file exists, and otherwise from the path
	/// remembered in RegistryStore; FilterIndex 2 preselects the second filter entry. Cancel leaves
	/// everything unchanged; a chosen file becomes the path, is remembered for next time, and the
	/// preview is rebuilt from it.
	/// </summary>
	void OPEN_LABEL_FILE(object sender,EventArgs e) {
		OpenFileDialog DIALOG = new OpenFileDialog() {Filter = StringTable.GetString(-1790104715), FilterIndex = 2, RestoreDirectory = true};
		if (System.IO.File.Exists(FLABEL_LOCATION_PATH.Text)) DIALOG.FileName = FLABEL_LOCATION_PATH.Text; else DIALOG.FileName = RegistryStore.GetString(StringTable.GetString(-1790104928));
		if (DIALOG.ShowDialog() == DialogResult.Cancel) return;
		FLABEL_LOCATION_PATH.Text = DIALOG.FileName;
		RegistryStore.SetValue2(StringTable.GetString(-1790104928), DIALOG.FileName, false);
		SWITCH_LABEL_REPORT();
	}
	
	/// <summary>
	/// Saves the report shown in the preview, whether generated or loaded, to the chosen file, and
	/// remembers that path under the same key that opening uses.
	/// </summary>
	void SAVE_LABEL_FILE(object sender,EventArgs e) {
		SaveFileDialog DIALOG = new SaveFileDialog() {Filter = StringTable.GetString(-1790104715), FilterIndex = 2, RestoreDirectory = true};
		DIALOG.FileName = RegistryStore.GetString(StringTable.GetString(-1790104928));
		if (DIALOG.ShowDialog() == DialogResult.Cancel) return;
		FPREVIEW.Report.Save(DIALOG.FileName);
		RegistryStore.SetValue2(StringTable.GetString(-1790104928), DIALOG.FileName, false);
	}
	
	#region 2DD_notation
	/// <summary>
	/// Replaces the preview report with a new one from the format or file tab and fills it. The
	/// viewer configuration is saved before the refresh and loaded again afterwards, so the
	/// viewer's settings carry over when the report is replaced.
	/// </summary>
	void SWITCH_LABEL_REPORT() {
		
		FPREVIEW.Report = CREATING_LABEL_REPORT();
		FILLING_REPORT(FPREVIEW.Report);
		
		FPREVIEW.SaveConfig();
		
		FPREVIEW.Refresh();
		
		FPREVIEW.LoadConfig();
	}
	#endregion		
}
