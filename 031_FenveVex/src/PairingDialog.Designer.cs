using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed class PairingDialog : PersistentForm
{
	private long mIdMaster;
	private long mIdDtl;
	private long[] mIdMasterArray;
	private long[] mIdDtlArray;

	internal Button AddPairButton;
	internal Button CloseButton;
	internal DataGridView SourceGrid;
	private DataGridViewTextBoxColumn clmDshoIdx;
	private DataGridViewTextBoxColumn clmDshoDepo;
	private DataGridViewTextBoxColumn clmDshoMkhwr;
	private DataGridViewTextBoxColumn clmDshoKode;
	private DataGridViewTextBoxColumn clmDshoDsho;
	private DataGridViewTextBoxColumn clmDshoUrt;
	private DataGridViewTextBoxColumn clmDshoDepoMkhwr;
	private DataGridViewTextBoxColumn clmDshoTanggal;
	private GroupBox grbFilterDsho;
	private Label lblFilterDsho;
	private ValidatedTextBox2 tbxFilterDsho;
	internal Label SourceCountLabel;
	private GroupBox grbFilterDtl;
	private ValidatedTextBox2 tbxFilterDtl;
	internal Label TargetCountLabel;
	private Label lblFilterDtl;
	internal DataGridView TargetGrid;
	private GroupBox grbKelompok;
	internal Label PairCountLabel;
	internal DataGridView PairGrid;
	internal Button PairButton;
	internal Button UnpairButton;
	internal Button OkButton;
	private CheckBox chkFilterMkhwr;
	private CheckBox chkFilterDshoTakl;
	private DataGridViewTextBoxColumn clmDtlIdx;
	private DataGridViewTextBoxColumn clmDtlKode;
	private DataGridViewTextBoxColumn clmDtlBrng;
	private DataGridViewTextBoxColumn clmDtlIdxMkhwr;
	private DataGridViewTextBoxColumn clmDtlKdBrng;
	private DataGridViewTextBoxColumn clmDtlNmBrng;
	private DataGridViewTextBoxColumn clmDtlNmDepo;
	private DataGridViewTextBoxColumn clmDtlIdxDepo;
	private DataGridViewTextBoxColumn clmDtlDaftarBrng;
	private DataGridViewTextBoxColumn clmDtlJmlhSpkk;
	private DataGridViewTextBoxColumn clmDtlJmlh;
	private DataGridViewTextBoxColumn clmDtlSisa;
	private DataGridViewTextBoxColumn clmDtlKetrgn;
	private DataGridViewTextBoxColumn clmDtlKhtn;
	private DataGridViewTextBoxColumn clmDtlNmKlmp;
	private DataGridViewTextBoxColumn clmItmDepo;
	private DataGridViewTextBoxColumn clmItmSpkk;
	private DataGridViewTextBoxColumn clmItmPrkrn;
	private DataGridViewTextBoxColumn clmItmMinta;
	private DataGridViewTextBoxColumn clmItmKdKlmp;
	private DataGridViewTextBoxColumn clmItmNmKlmp;
	private DataGridViewTextBoxColumn clmItmKetrgn;
	public PropertyBag Settings = new PropertyBag();
	System.ComponentModel.IContainer components = null;

	public PairingDialog()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	private void frmDaftarBrngKlmp_Load(object sender, EventArgs e)
	{
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		loadIds();
		loadLists();
	}

	private void loadIds()
	{
		mIdMaster = ValueConverter.ToInt64(Settings.Get("SPM_Master_0"), 0);
		mIdDtl = ValueConverter.ToInt64(Settings.Get("SPM_Detail_0"), 0);
		mIdMasterArray = new long[0];
		mIdDtlArray = new long[0];
	}

	private void loadLists()
	{
		grabMasterList();
		grabMasterDtlList();

		if (mIdDtl != 0) selCell(TargetGrid, mIdDtl, StringTable.GetString(-1790140743));
		else if (mIdMaster != 0) selCell(SourceGrid, mIdMaster, StringTable.GetString(-1790119517));
	}

	private void selCell(DataGridView grid, long id, string column)
	{
		foreach (DataGridViewRow row in grid.Rows) {
			if (id == ValueConverter.ToInt64(row.Cells[column].Value, 0)) {
				row.Selected = true;
				return;
			}
		}
	}

	private void grabMasterList()
	{
		long selId = 0;
		if (SourceGrid.SelectedRows.Count > 0) selId = ValueConverter.ToInt64(SourceGrid.SelectedRows[0].Cells[StringTable.GetString(-1790119517)].Value, 0);

		string filter = string.Empty;
		if (tbxFilterDsho.Text.Length > 0) filter = TemplateText.BuildLinkGrid(tbxFilterDsho.Text, StringTable.GetString(-1790119507), StringTable.GetString(-1790397364), 0);
		if (chkFilterMkhwr.Checked) {
			if (TargetGrid.SelectedRows.Count > 0)
				filter = StringUtils.JoinWithSeparator(filter, StringTable.GetString(-1790422913) + ValueConverter.ToInt64(TargetGrid.SelectedRows[0].Cells["grdDtlMstr"].Value, 0).ToString(), StringTable.GetString(-1790397364));
		}

		string sql = StringTable.GetString(-1790119544) + (filter != string.Empty ? StringTable.GetString(-1790119474) + filter + StringTable.GetString(-1790408778) : string.Empty) + StringTable.GetString(-1790119459);
		DbCommand cmd = ExtControls.DBIO.CreateCommand(sql, ref ExtControls.DBIO.MainConnection, true);
		DbDataReader reader = DatabaseHelper.ExecuteReader(cmd);

		SourceGrid.RowCount = 0;
		while (reader.Read()) {
			long id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0);
			if (Array.IndexOf<long>(mIdMasterArray, id) >= 0) continue;

			long idMaster = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0);
			string mkhwr = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395236)]);
			string kode = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790322758)]);
			string nama = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790322779)]);
			SourceGrid.Rows.Add(new object[] { id, idMaster, mkhwr, kode, nama });
		}
		reader.Close();

		SourceCountLabel.Text = StringTable.GetString(-1790261960) + SourceGrid.RowCount.ToString();

		if (selId > 0) {
			foreach (DataGridViewRow row in SourceGrid.Rows) {
				if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790119517)].Value, 0) == selId) {
					row.Selected = true;
					break;
				}
			}
		}

		AddPairButton.Enabled = SourceGrid.SelectedRows.Count > 0 && TargetGrid.SelectedRows.Count > 0;
	}

	private void grabMasterDtlList()
	{
		long selId = -1;
		if (TargetGrid.SelectedRows.Count > 0) selId = ValueConverter.ToInt64(TargetGrid.SelectedRows[0].Cells[StringTable.GetString(-1790140743)].Value, 0);

		string filter = string.Empty;
		if (tbxFilterDtl.Text.Length > 0) filter = TemplateText.BuildLinkGrid(tbxFilterDtl.Text, StringTable.GetString(-1790140797), StringTable.GetString(-1790397364), 0);
		if (chkFilterDshoTakl.Checked) {
			if (SourceGrid.SelectedRows.Count > 0)
				filter = StringUtils.JoinWithSeparator(filter, StringTable.GetString(-1790119628) + ValueConverter.ToInt64(SourceGrid.SelectedRows[0].Cells["clmDtlKlmpIdxMstr"].Value, 0).ToString(), StringTable.GetString(-1790397364));
		}

		string where = filter != string.Empty ? StringTable.GetString(-1790397364) + filter + StringTable.GetString(-1790408778) : string.Empty;
		string sql1 = StringTable.GetString(-1790119570) + where + StringTable.GetString(-1790142406);
		string sql2 = StringTable.GetString(-1790119101) + where + StringTable.GetString(-1790142406);
		string sql3 = StringTable.GetString(-1790116615) + where + StringTable.GetString(-1790142406);
		string sql = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, sql1, sql2, sql3);
		DbCommand cmd = ExtControls.DBIO.CreateCommand(sql, ref ExtControls.DBIO.MainConnection, true);
		DbDataReader reader = DatabaseHelper.ExecuteReader(cmd);

		TargetGrid.RowCount = 0;
		while (reader.Read()) {
			long id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0);
			if (Array.IndexOf<long>(mIdDtlArray, id) >= 0) continue;

			long idMaster = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0);
			string nama = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790322779)]);
			string ket = StringUtils.StripQuotes(ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790259905)]));
			TargetGrid.Rows.Add(new object[] { id, idMaster, nama, ket });
		}
		reader.Close();

		TargetCountLabel.Text = StringTable.GetString(-1790261960) + TargetGrid.RowCount.ToString();

		if (selId >= 0) {
			foreach (DataGridViewRow row in TargetGrid.Rows) {
				if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790140743)].Value, 0) == selId) {
					row.Selected = true;
					break;
				}
			}
		}

		AddPairButton.Enabled = SourceGrid.SelectedRows.Count > 0 && TargetGrid.SelectedRows.Count > 0;
	}

	private void tbxFilterDsho_TextChanged(object sender, EventArgs e)
	{
		grabMasterList();
	}

	private void chkFilterMkhwr_CheckedChanged(object sender, EventArgs e)
	{
		if (chkFilterMkhwr.Checked && chkFilterDshoTakl.Checked) chkFilterDshoTakl.Checked = false;
		grabMasterList();
	}

	private void btnKlmpBuat_Click(object sender, EventArgs e)
	{
		if ((SourceGrid.SelectedRows.Count == 0) || (TargetGrid.SelectedRows.Count == 0)) return;

		bool added = false;
		for (int i = 0; i < TargetGrid.Rows.Count; i++) {
			long idDtl = ValueConverter.ToInt64(TargetGrid.Rows[i].Cells[StringTable.GetString(-1790140743)].Value, 0);
			if (Array.IndexOf<long>(mIdDtlArray, idDtl) >= 0) continue;

			string kdBrng = ValueConverter.ToStringOrEmpty(TargetGrid.Rows[i].Cells[StringTable.GetString(-1790123402)].Value);
			for (int j = 0; j < SourceGrid.Rows.Count; j++) {
				long idMaster = ValueConverter.ToInt64(SourceGrid.Rows[j].Cells[StringTable.GetString(-1790119517)].Value, 0);
				if (Array.IndexOf<long>(mIdMasterArray, idMaster) >= 0) continue;

				string kode = ValueConverter.ToStringOrEmpty(SourceGrid.Rows[j].Cells[StringTable.GetString(-1790116259)].Value);
				if (kdBrng == kode) {
					string mkhwr = ValueConverter.ToStringOrEmpty(SourceGrid.Rows[j].Cells[StringTable.GetString(-1790366082)].Value);
					string depo = ValueConverter.ToStringOrEmpty(SourceGrid.Rows[j].Cells[StringTable.GetString(-1790116233)].Value);
					string nmBrng = ValueConverter.ToStringOrEmpty(TargetGrid.Rows[i].Cells[StringTable.GetString(-1790123445)].Value);
					ArrayUtils.Append<long>(ref mIdMasterArray, idMaster, true);
					ArrayUtils.Append<long>(ref mIdDtlArray, idDtl, true);
					PairGrid.Rows.Add(new object[] { idMaster, idDtl, mkhwr, depo, kdBrng, nmBrng });
					added = true;
					break;
				}
			}
		}

		if (added) {
			grabMasterList();
			grabMasterDtlList();
			PairCountLabel.Text = StringTable.GetString(-1790261960) + PairGrid.RowCount.ToString();
			UnpairButton.Enabled = PairGrid.SelectedRows.Count > 0;
		}
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		if (mIdMasterArray.Length == 0) {
			DialogResult = DialogResult.Cancel;
		} else {
			int count = 0;
			for (int i = 0; i < mIdMasterArray.Length; i++) {
				Contact contact = new Contact();
				contact.Load(mIdDtlArray[i]);
				contact.Weight = mIdMasterArray[i];
				count += contact.Update();
				ContractRecalculator.RecalculateByGroup(ref ExtControls.DBIO.MainConnection, mIdMasterArray[i]);
			}
			DialogResult = count > 0 ? DialogResult.OK : DialogResult.Cancel;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PairingDialog));

		this.AddPairButton = new Button();
		this.CloseButton = new Button();
		this.SourceGrid = new DataGridView();
		this.grbFilterDsho = new GroupBox();
		this.chkFilterMkhwr = new CheckBox();
		this.SourceCountLabel = new Label();
		this.lblFilterDsho = new Label();
		this.grbFilterDtl = new GroupBox();
		this.chkFilterDshoTakl = new CheckBox();
		this.TargetCountLabel = new Label();
		this.lblFilterDtl = new Label();
		this.TargetGrid = new DataGridView();
		this.grbKelompok = new GroupBox();
		this.PairCountLabel = new Label();
		this.PairGrid = new DataGridView();
		this.PairButton = new Button();
		this.UnpairButton = new Button();
		this.OkButton = new Button();
		this.clmDshoIdx = new DataGridViewTextBoxColumn();
		this.clmDshoDepo = new DataGridViewTextBoxColumn();
		this.clmDshoMkhwr = new DataGridViewTextBoxColumn();
		this.clmDshoKode = new DataGridViewTextBoxColumn();
		this.clmDshoDsho = new DataGridViewTextBoxColumn();
		this.clmDshoUrt = new DataGridViewTextBoxColumn();
		this.clmDshoDepoMkhwr = new DataGridViewTextBoxColumn();
		this.clmDshoTanggal = new DataGridViewTextBoxColumn();
		this.clmItmDepo = new DataGridViewTextBoxColumn();
		this.clmItmSpkk = new DataGridViewTextBoxColumn();
		this.clmItmPrkrn = new DataGridViewTextBoxColumn();
		this.clmItmMinta = new DataGridViewTextBoxColumn();
		this.clmItmKdKlmp = new DataGridViewTextBoxColumn();
		this.clmItmNmKlmp = new DataGridViewTextBoxColumn();
		this.clmItmKetrgn = new DataGridViewTextBoxColumn();
		this.tbxFilterDtl = new ValidatedTextBox2(components);
		this.clmDtlIdx = new DataGridViewTextBoxColumn();
		this.clmDtlKode = new DataGridViewTextBoxColumn();
		this.clmDtlBrng = new DataGridViewTextBoxColumn();
		this.clmDtlIdxMkhwr = new DataGridViewTextBoxColumn();
		this.tbxFilterDsho = new ValidatedTextBox2(components);
		this.clmDtlKdBrng = new DataGridViewTextBoxColumn();
		this.clmDtlNmBrng = new DataGridViewTextBoxColumn();
		this.clmDtlNmDepo = new DataGridViewTextBoxColumn();
		this.clmDtlIdxDepo = new DataGridViewTextBoxColumn();
		this.clmDtlDaftarBrng = new DataGridViewTextBoxColumn();
		this.clmDtlJmlhSpkk = new DataGridViewTextBoxColumn();
		this.clmDtlJmlh = new DataGridViewTextBoxColumn();
		this.clmDtlSisa = new DataGridViewTextBoxColumn();
		this.clmDtlKetrgn = new DataGridViewTextBoxColumn();
		this.clmDtlKhtn = new DataGridViewTextBoxColumn();
		this.clmDtlNmKlmp = new DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)this.SourceGrid).BeginInit();
		this.grbFilterDsho.SuspendLayout();
		this.grbFilterDtl.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.TargetGrid).BeginInit();
		this.grbKelompok.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.PairGrid).BeginInit();
		this.SuspendLayout();
		
		this.AddPairButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
		this.AddPairButton.ImeMode = ImeMode.NoControl;
		this.AddPairButton.Location = new System.Drawing.Point(876, 332);
		this.AddPairButton.Name = "btnRefresh";
		this.AddPairButton.Size = new System.Drawing.Size(184, 25);
		this.AddPairButton.TabIndex = 1;
		this.AddPairButton.Text = "Segarkan Daftar";
		this.AddPairButton.Click += delegate {
			if ((SourceGrid.SelectedRows.Count == 0) || (TargetGrid.SelectedRows.Count == 0)) return;
			
			long idMaster = ValueConverter.ToInt64(SourceGrid.SelectedRows[0].Cells[StringTable.GetString(-1790119517)].Value, 0);
			long idDtl = ValueConverter.ToInt64(TargetGrid.SelectedRows[0].Cells[StringTable.GetString(-1790140743)].Value, 0);

			string mkhwr = ValueConverter.ToStringOrEmpty(SourceGrid.SelectedRows[0].Cells[StringTable.GetString(-1790366082)].Value);
			string depo = ValueConverter.ToStringOrEmpty(SourceGrid.SelectedRows[0].Cells[StringTable.GetString(-1790116233)].Value);
			string nmBrng = ValueConverter.ToStringOrEmpty(TargetGrid.SelectedRows[0].Cells[StringTable.GetString(-1790123445)].Value);
			string kdBrng = ValueConverter.ToStringOrEmpty(TargetGrid.SelectedRows[0].Cells[StringTable.GetString(-1790123402)].Value);

			ArrayUtils.Append<long>(ref mIdMasterArray, idMaster, true);
			ArrayUtils.Append<long>(ref mIdDtlArray, idDtl, true);

			grabMasterList();
			grabMasterDtlList();
			
			PairGrid.Rows.Add(new object[] { idMaster, idDtl, mkhwr, depo, kdBrng, nmBrng });
			PairCountLabel.Text = StringTable.GetString(-1790261960) + PairGrid.RowCount.ToString();
			UnpairButton.Enabled = PairGrid.SelectedRows.Count > 0;
		};

		this.CloseButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
		this.CloseButton.DialogResult = DialogResult.Cancel;
		this.CloseButton.ImeMode = ImeMode.NoControl;
		this.CloseButton.Location = new System.Drawing.Point(980, 623);
		this.CloseButton.Name = "btnCancel";
		this.CloseButton.Size = new System.Drawing.Size(80, 25);
		this.CloseButton.TabIndex = 2;
		this.CloseButton.Text = "Batal";

		this.SourceGrid.AllowUserToAddRows = false;
		this.SourceGrid.AllowUserToDeleteRows = false;
		this.SourceGrid.AllowUserToResizeColumns = false;
		this.SourceGrid.AllowUserToResizeRows = false;
		this.SourceGrid.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left
					| AnchorStyles.Right);
		this.SourceGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.SourceGrid.BackgroundColor = SystemColors.Window;
		this.SourceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.SourceGrid.Columns.AddRange(new DataGridViewColumn[] {
					this.clmDtlKdBrng, this.clmDtlNmBrng,
					this.clmDtlNmDepo, this.clmDtlIdxDepo, this.clmDtlDaftarBrng});
		this.SourceGrid.EditMode = DataGridViewEditMode.EditOnKeystroke;
		this.SourceGrid.Location = new System.Drawing.Point(10, 73);
		this.SourceGrid.Margin = new Padding(0);
		this.SourceGrid.MultiSelect = false;
		this.SourceGrid.Name = "grdMaster";
		this.SourceGrid.RowHeadersVisible = false;
		this.SourceGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.SourceGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.SourceGrid.Size = new System.Drawing.Size(500, 232);
		this.SourceGrid.TabIndex = 3;
		this.SourceGrid.SelectionChanged += delegate {
			if (chkFilterDshoTakl.Checked) grabMasterDtlList();
		};

		this.grbFilterDsho.Controls.Add(this.chkFilterMkhwr);
		this.grbFilterDsho.Controls.Add(this.tbxFilterDsho);
		this.grbFilterDsho.Controls.Add(this.SourceCountLabel);
		this.grbFilterDsho.Controls.Add(this.lblFilterDsho);
		this.grbFilterDsho.Controls.Add(this.SourceGrid);
		this.grbFilterDsho.Location = new System.Drawing.Point(10, 10);
		this.grbFilterDsho.Name = "grbFilterDsho";
		this.grbFilterDsho.Size = new System.Drawing.Size(520, 316);
		this.grbFilterDsho.TabIndex = 4;
		this.grbFilterDsho.TabStop = false;
		this.grbFilterDsho.Text = "Daftar Pekerjaan";
		this.chkFilterMkhwr.AutoSize = true;
		this.chkFilterMkhwr.Location = new System.Drawing.Point(166, 44);
		this.chkFilterMkhwr.Name = "chkFilterMkhwr";
		this.chkFilterMkhwr.Size = new System.Drawing.Size(247, 19);
		this.chkFilterMkhwr.TabIndex = 7;
		this.chkFilterMkhwr.Text = "Hanya pekerjaan takluk dari uraian terpilih.";
		this.chkFilterMkhwr.UseVisualStyleBackColor = true;
		this.chkFilterMkhwr.CheckedChanged += new EventHandler(chkFilterMkhwr_CheckedChanged);
		this.SourceCountLabel.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Right);
		this.SourceCountLabel.ImeMode = ImeMode.NoControl;
		this.SourceCountLabel.Location = new System.Drawing.Point(402, 55);
		this.SourceCountLabel.Name = "lblTmnDsho";
		this.SourceCountLabel.Size = new System.Drawing.Size(108, 16);
		this.SourceCountLabel.TabIndex = 6;
		this.SourceCountLabel.Text = "Jumlah baris: ";
		this.SourceCountLabel.TextAlign = ContentAlignment.MiddleRight;
		this.lblFilterDsho.AutoSize = true;
		this.lblFilterDsho.Location = new System.Drawing.Point(13, 25);
		this.lblFilterDsho.Name = "lblFilterDsho";
		this.lblFilterDsho.Size = new System.Drawing.Size(48, 15);
		this.lblFilterDsho.TabIndex = 5;
		this.lblFilterDsho.Text = "Filter: ";

		this.grbFilterDtl.Controls.Add(this.chkFilterDshoTakl);
		this.grbFilterDtl.Controls.Add(this.tbxFilterDtl);
		this.grbFilterDtl.Controls.Add(this.TargetCountLabel);
		this.grbFilterDtl.Controls.Add(this.lblFilterDtl);
		this.grbFilterDtl.Controls.Add(this.TargetGrid);
		this.grbFilterDtl.Location = new System.Drawing.Point(540, 10);
		this.grbFilterDtl.Name = "grbFilterDtl";
		this.grbFilterDtl.Size = new System.Drawing.Size(520, 316);
		this.grbFilterDtl.TabIndex = 4;
		this.grbFilterDtl.TabStop = false;
		this.grbFilterDtl.Text = "Daftar Barang";
		this.chkFilterDshoTakl.AutoSize = true;
		this.chkFilterDshoTakl.Location = new System.Drawing.Point(166, 44);
		this.chkFilterDshoTakl.Name = "chkFilterDshoTakl";
		this.chkFilterDshoTakl.Size = new System.Drawing.Size(203, 19);
		this.chkFilterDshoTakl.TabIndex = 7;
		this.chkFilterDshoTakl.Text = "Hanya barang takluk pekerjaan terpilih.";
		this.chkFilterDshoTakl.UseVisualStyleBackColor = true;
		this.chkFilterDshoTakl.CheckedChanged += delegate {
			if (chkFilterMkhwr.Checked && chkFilterDshoTakl.Checked) chkFilterMkhwr.Checked = false;
			grabMasterDtlList();
		};
		this.TargetCountLabel.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Right);
		this.TargetCountLabel.ImeMode = ImeMode.NoControl;
		this.TargetCountLabel.Location = new System.Drawing.Point(402, 55);
		this.TargetCountLabel.Name = "lblTmnDtl";
		this.TargetCountLabel.Size = new System.Drawing.Size(108, 16);
		this.TargetCountLabel.TabIndex = 6;
		this.TargetCountLabel.Text = "Jumlah baris: ";
		this.TargetCountLabel.TextAlign = ContentAlignment.MiddleRight;
		this.lblFilterDtl.AutoSize = true;
		this.lblFilterDtl.Location = new System.Drawing.Point(13, 25);
		this.lblFilterDtl.Name = "lblFilterDtl";
		this.lblFilterDtl.Size = new System.Drawing.Size(48, 15);
		this.lblFilterDtl.TabIndex = 5;
		this.lblFilterDtl.Text = "Filter: ";
		
		this.TargetGrid.AllowUserToAddRows = false;
		this.TargetGrid.AllowUserToDeleteRows = false;
		this.TargetGrid.AllowUserToResizeColumns = false;
		this.TargetGrid.AllowUserToResizeRows = false;
		this.TargetGrid.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom
					| AnchorStyles.Left
					| AnchorStyles.Right);
		this.TargetGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.TargetGrid.BackgroundColor = SystemColors.Window;
		this.TargetGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.TargetGrid.Columns.AddRange(new DataGridViewColumn[] {
					this.clmDtlIdx,
					this.clmDtlKode,
					this.clmDtlBrng,
					this.clmDtlIdxMkhwr});
		this.TargetGrid.EditMode = DataGridViewEditMode.EditOnKeystroke;
		this.TargetGrid.Location = new System.Drawing.Point(10, 73);
		this.TargetGrid.Margin = new Padding(0);
		this.TargetGrid.MultiSelect = false;
		this.TargetGrid.Name = "grdDtl";
		this.TargetGrid.RowHeadersVisible = false;
		this.TargetGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.TargetGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.TargetGrid.Size = new System.Drawing.Size(500, 232);
		this.TargetGrid.TabIndex = 3;
		this.TargetGrid.SelectionChanged += delegate {
			if (chkFilterMkhwr.Checked) grabMasterList();
		};

		this.grbKelompok.Controls.Add(this.PairCountLabel);
		this.grbKelompok.Controls.Add(this.PairGrid);
		this.grbKelompok.Location = new System.Drawing.Point(10, 374);
		this.grbKelompok.Name = "grbKelompok";
		this.grbKelompok.Size = new System.Drawing.Size(1050, 243);
		this.grbKelompok.TabIndex = 4;
		this.grbKelompok.TabStop = false;
		this.grbKelompok.Text = "Daftar Barang Terkelompokkan";
		this.PairCountLabel.Anchor = (AnchorStyles) (AnchorStyles.Top | AnchorStyles.Right);
		this.PairCountLabel.ImeMode = ImeMode.NoControl;
		this.PairCountLabel.Location = new System.Drawing.Point(932, 19);
		this.PairCountLabel.Name = "lblDtlKlmp";
		this.PairCountLabel.Size = new System.Drawing.Size(108, 16);
		this.PairCountLabel.TabIndex = 6;
		this.PairCountLabel.Text = "Jumlah baris: ";
		this.PairCountLabel.TextAlign = ContentAlignment.MiddleRight;

		this.PairGrid.AllowUserToAddRows = false;
		this.PairGrid.AllowUserToDeleteRows = false;
		this.PairGrid.AllowUserToResizeColumns = false;
		this.PairGrid.AllowUserToResizeRows = false;
		this.PairGrid.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom
					| AnchorStyles.Left
					| AnchorStyles.Right);
		this.PairGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.PairGrid.BackgroundColor = SystemColors.Window;
		this.PairGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.PairGrid.Columns.AddRange(new DataGridViewColumn[] {
					this.clmDtlJmlhSpkk, this.clmDtlJmlh,
					this.clmDtlSisa, this.clmDtlKetrgn, this.clmDtlKhtn,
					this.clmDtlNmKlmp});
		this.PairGrid.EditMode = DataGridViewEditMode.EditOnKeystroke;
		this.PairGrid.Location = new System.Drawing.Point(10, 37);
		this.PairGrid.Margin = new Padding(0);
		this.PairGrid.MultiSelect = false;
		this.PairGrid.Name = "grdDtlKlmp";
		this.PairGrid.RowHeadersVisible = false;
		this.PairGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.PairGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.PairGrid.Size = new System.Drawing.Size(1030, 195);
		this.PairGrid.TabIndex = 3;
		this.PairButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
		this.PairButton.ImeMode = ImeMode.NoControl;
		this.PairButton.Location = new System.Drawing.Point(10, 332);
		this.PairButton.Name = "btnKlmpBuat";
		this.PairButton.Size = new System.Drawing.Size(314, 25);
		this.PairButton.TabIndex = 1;
		this.PairButton.Text = "Pilih saat ini untuk dikelompokkan >>";
		this.PairButton.Click += new EventHandler(btnKlmpBuat_Click);
		this.UnpairButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
		this.UnpairButton.ImeMode = ImeMode.NoControl;
		this.UnpairButton.Location = new System.Drawing.Point(10, 623);
		this.UnpairButton.Name = "btnKlmpHpus";
		this.UnpairButton.Size = new System.Drawing.Size(171, 25);
		this.UnpairButton.TabIndex = 1;
		this.UnpairButton.Text = "Batal pilihan berkelompok";
		this.UnpairButton.Click += delegate {
			if (PairGrid.SelectedRows.Count == 0) return;
			
			long id = ValueConverter.ToInt64(PairGrid.SelectedRows[0].Cells[StringTable.GetString(-1790116272)].Value, 0);
			if (id == 0) return;

			int i = Array.IndexOf<long>(mIdMasterArray, id);
			if (i < 0) return;

			ArrayUtils.RemoveAt<long>(ref mIdMasterArray, i);
			ArrayUtils.RemoveAt<long>(ref mIdDtlArray, i);
			
			grabMasterList();
			grabMasterDtlList();
			
			PairGrid.Rows.RemoveAt(PairGrid.SelectedRows[0].Index);
			PairCountLabel.Text = StringTable.GetString(-1790261960) + PairGrid.RowCount.ToString();
			UnpairButton.Enabled = PairGrid.SelectedRows.Count > 0;
		};
		this.OkButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
		this.OkButton.ImeMode = ImeMode.NoControl;
		this.OkButton.Location = new System.Drawing.Point(894, 623);
		this.OkButton.Name = "btnOk";
		this.OkButton.Size = new System.Drawing.Size(80, 25);
		this.OkButton.TabIndex = 5;
		this.OkButton.Text = "Selesai";
		this.OkButton.Click += new EventHandler(btnOk_Click);

		this.clmDshoIdx.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDshoIdx.HeaderText = StringTable.GetString(-1790399220);
		this.clmDshoIdx.Name = "grdDshoId";
		this.clmDshoIdx.ReadOnly = true;
		this.clmDshoIdx.Visible = false;
		this.clmDshoIdx.Width = 25;
		this.clmDshoDepo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDshoDepo.FillWeight = 174.6193F;
		this.clmDshoDepo.HeaderText = "Depo";
		this.clmDshoDepo.Name = "grdDshoDepoId";
		this.clmDshoDepo.ReadOnly = true;
		this.clmDshoDepo.Visible = false;
		this.clmDshoDepo.Width = 72;
		this.clmDshoMkhwr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmDshoMkhwr.HeaderText = "Mkhwr";
		this.clmDshoMkhwr.Name = "grdDshoMkhwrId";
		this.clmDshoMkhwr.ReadOnly = true;
		this.clmDshoMkhwr.Visible = false;
		this.clmDshoKode.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		clmDshoKode.DefaultCellStyle = new DataGridViewCellStyle();
		clmDshoKode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.clmDshoKode.FillWeight = 1F;
		this.clmDshoKode.HeaderText = StringTable.GetString(-1790375352);
		this.clmDshoKode.Name = "grdDshoKode";
		this.clmDshoKode.ReadOnly = true;
		clmDshoKode.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.clmDshoKode.Width = 120;
		this.clmDshoDsho.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDshoDsho.HeaderText = StringTable.GetString(-1790399220);
		this.clmDshoDsho.Name = "grdDshoMstr";
		this.clmDshoDsho.ReadOnly = true;
		this.clmDshoDsho.Visible = false;
		this.clmDshoDsho.Width = 75;
		this.clmDshoUrt.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDshoUrt.HeaderText = "Depo";
		this.clmDshoUrt.Name = "grdDshoUrtId";
		this.clmDshoUrt.ReadOnly = true;
		this.clmDshoUrt.Visible = false;
		this.clmDshoDepoMkhwr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmDshoDepoMkhwr.HeaderText = "Mkhwr";
		this.clmDshoDepoMkhwr.Name = "grdDshoDepoMkhwr";
		this.clmDshoDepoMkhwr.ReadOnly = true;
		this.clmDshoDepoMkhwr.Visible = false;
		this.clmDshoTanggal.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		clmDshoTanggal.DefaultCellStyle = new DataGridViewCellStyle();
		clmDshoTanggal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		this.clmDshoTanggal.FillWeight = 1F;
		this.clmDshoTanggal.HeaderText = StringTable.GetString(-1790375352);
		this.clmDshoTanggal.Name = "grdDshoTgl";
		this.clmDshoTanggal.ReadOnly = true;
		clmDshoTanggal.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.clmDshoTanggal.Width = 120;

		this.clmItmDepo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmItmDepo.HeaderText = "Depo";
		this.clmItmDepo.Name = "grdDtlDepo";
		this.clmItmDepo.ReadOnly = true;
		this.clmItmSpkk.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmItmSpkk.HeaderText = StringTable.GetString(-1790123426);
		this.clmItmSpkk.Name = "grdDtlSpkk";
		this.clmItmSpkk.ReadOnly = true;
		this.clmItmSpkk.Width = 49;
		this.clmItmPrkrn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmItmPrkrn.HeaderText = StringTable.GetString(-1790120536);
		this.clmItmPrkrn.Name = "grdDtlPerkiraan";
		this.clmItmPrkrn.ReadOnly = true;
		this.clmItmPrkrn.Width = 49;
		this.clmItmMinta.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmItmMinta.HeaderText = StringTable.GetString(-1790120526);
		this.clmItmMinta.Name = "grdDtlMinta";
		this.clmItmMinta.ReadOnly = true;
		this.clmItmKdKlmp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmItmKdKlmp.HeaderText = "Kode Kelompok";
		this.clmItmKdKlmp.Name = "grdDtlKelompok";
		this.clmItmKdKlmp.ReadOnly = true;
		this.clmItmKdKlmp.Width = 80;
		this.clmItmNmKlmp.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmItmNmKlmp.HeaderText = StringTable.GetString(-1790120504);
		this.clmItmNmKlmp.Name = "grdDtlNamaKelompok";
		this.clmItmNmKlmp.ReadOnly = true;
		this.clmItmNmKlmp.Width = 140;
		this.clmItmKetrgn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmItmKetrgn.HeaderText = StringTable.GetString(-1790120643);
		this.clmItmKetrgn.Name = "grdDtlKeterangan";
		this.clmItmKetrgn.ReadOnly = true;
		
		this.tbxFilterDtl.BackColor = Color.White;
		tbxFilterDtl.SetInitialText(null);
		tbxFilterDtl.SetForceHidden(false);
		this.tbxFilterDtl.Location = new System.Drawing.Point(10, 42);
		this.tbxFilterDtl.Name = "tbxFilterDtl2";
		tbxFilterDtl.SetDataKey(string.Empty);
		this.tbxFilterDtl.Size = new System.Drawing.Size(150, 21);
		this.tbxFilterDtl.TabIndex = 4;
		this.tbxFilterDtl.TextChanged += delegate {
			grabMasterDtlList();
		};
		this.clmDtlIdx.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlIdx.HeaderText = StringTable.GetString(-1790399220);
		this.clmDtlIdx.Name = StringTable.GetString(-1790140743);
		this.clmDtlIdx.ReadOnly = true;
		this.clmDtlIdx.Visible = false;
		this.clmDtlIdx.Width = 24;
		this.clmDtlKode.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlKode.HeaderText = "ID Mstr";
		this.clmDtlKode.Name = "grdDtlMstr";
		this.clmDtlKode.ReadOnly = true;
		this.clmDtlKode.Visible = false;
		this.clmDtlKode.Width = 65;
		this.clmDtlBrng.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlBrng.FillWeight = 1F;
		this.clmDtlBrng.HeaderText = "Daftar Brng";
		this.clmDtlBrng.Name = StringTable.GetString(-1790123402);
		this.clmDtlBrng.ReadOnly = true;
		clmDtlBrng.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.clmDtlBrng.Width = 62;
		this.clmDtlIdxMkhwr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmDtlIdxMkhwr.HeaderText = "Depo";
		this.clmDtlIdxMkhwr.Name = StringTable.GetString(-1790123445);
		this.clmDtlIdxMkhwr.ReadOnly = true;
		this.tbxFilterDsho.BackColor = Color.White;
		tbxFilterDsho.SetInitialText(null);
		tbxFilterDsho.SetForceHidden(false);
		this.tbxFilterDsho.Location = new System.Drawing.Point(10, 42);
		this.tbxFilterDsho.Name = "tbxFilterDsho2";
		tbxFilterDsho.SetDataKey(string.Empty);
		this.tbxFilterDsho.Size = new System.Drawing.Size(150, 21);
		this.tbxFilterDsho.TabIndex = 4;
		this.tbxFilterDsho.TextChanged += new EventHandler(tbxFilterDsho_TextChanged);
		this.clmDtlKdBrng.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlKdBrng.HeaderText = StringTable.GetString(-1790399220);
		this.clmDtlKdBrng.Name = StringTable.GetString(-1790119517);
		this.clmDtlKdBrng.ReadOnly = true;
		this.clmDtlKdBrng.Visible = false;
		this.clmDtlKdBrng.Width = 24;
		this.clmDtlNmBrng.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlNmBrng.HeaderText = "ID Mstr";
		this.clmDtlNmBrng.Name = "clmDtlKlmpIdxMstr";
		this.clmDtlNmBrng.ReadOnly = true;
		this.clmDtlNmBrng.Visible = false;
		this.clmDtlNmBrng.Width = 65;
		this.clmDtlNmDepo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmDtlNmDepo.HeaderText = "Mkhwr";
		this.clmDtlNmDepo.Name = StringTable.GetString(-1790366082);
		this.clmDtlNmDepo.ReadOnly = true;
		this.clmDtlIdxDepo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlIdxDepo.FillWeight = 1F;
		this.clmDtlIdxDepo.HeaderText = StringTable.GetString(-1790117205);
		this.clmDtlIdxDepo.Name = StringTable.GetString(-1790116233);
		this.clmDtlIdxDepo.ReadOnly = true;
		clmDtlIdxDepo.SortMode = DataGridViewColumnSortMode.NotSortable;
		this.clmDtlIdxDepo.Width = 88;
		this.clmDtlDaftarBrng.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlDaftarBrng.HeaderText = "Daftar Brng";
		this.clmDtlDaftarBrng.Name = StringTable.GetString(-1790116259);
		this.clmDtlDaftarBrng.ReadOnly = true;
		this.clmDtlDaftarBrng.Width = 81;
		this.clmDtlJmlhSpkk.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlJmlhSpkk.HeaderText = StringTable.GetString(-1790123426);
		this.clmDtlJmlhSpkk.Name = StringTable.GetString(-1790116272);
		this.clmDtlJmlhSpkk.ReadOnly = true;
		this.clmDtlJmlhSpkk.Visible = false;
		this.clmDtlJmlhSpkk.Width = 32;
		this.clmDtlJmlh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlJmlh.HeaderText = StringTable.GetString(-1790120536);
		this.clmDtlJmlh.Name = "clmDtlKlmpIdxKlmp";
		this.clmDtlJmlh.ReadOnly = true;
		this.clmDtlJmlh.Visible = false;
		this.clmDtlJmlh.Width = 32;
		this.clmDtlSisa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmDtlSisa.HeaderText = StringTable.GetString(-1790120526);
		this.clmDtlSisa.Name = "clmDtlKlmpKlmp";
		this.clmDtlSisa.ReadOnly = true;
		this.clmDtlKetrgn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlKetrgn.HeaderText = "Kode Barang";
		this.clmDtlKetrgn.Name = "clmDtlKlmpKodeBrng";
		this.clmDtlKetrgn.ReadOnly = true;
		this.clmDtlKetrgn.Width = 118;
		this.clmDtlKhtn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		this.clmDtlKhtn.HeaderText = StringTable.GetString(-1790120504);
		this.clmDtlKhtn.Name = "clmDtlKlmpNmBrng";
		this.clmDtlKhtn.ReadOnly = true;
		this.clmDtlKhtn.Width = 152;
		this.clmDtlNmKlmp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.clmDtlNmKlmp.HeaderText = StringTable.GetString(-1790120643);
		this.clmDtlNmKlmp.Name = "clmDtlKlmpNamaKlmp";
		this.clmDtlNmKlmp.ReadOnly = true;

		this.AutoScaleDimensions = new SizeF(7F, 15F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = this.CloseButton;
		this.ClientSize = new System.Drawing.Size(1072, 659);
		this.Controls.Add(this.OkButton);
		this.Controls.Add(this.grbKelompok);
		this.Controls.Add(this.grbFilterDtl);
		this.Controls.Add(this.grbFilterDsho);
		this.Controls.Add(this.UnpairButton);
		this.Controls.Add(this.PairButton);
		this.Controls.Add(this.AddPairButton);
		this.Controls.Add(this.CloseButton);
		this.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(900, 500);
		this.Name = "frmDaftarBrngKlmp";
		this.ShowInTaskbar = false;
		this.Text = "Perbarui Hubungan atau Kelompokkan Kategori Pekerjaan dan Barang";
		this.Load += new EventHandler(frmDaftarBrngKlmp_Load);
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(btnOk_Click));
		((System.ComponentModel.ISupportInitialize)(this.SourceGrid)).EndInit();
		this.grbFilterDsho.ResumeLayout(false);
		this.grbFilterDsho.PerformLayout();
		this.grbFilterDtl.ResumeLayout(false);
		this.grbFilterDtl.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.TargetGrid)).EndInit();
		this.grbKelompok.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.PairGrid)).EndInit();
		this.ResumeLayout(false);
	}
}
