using System.Collections.Generic;

namespace FenveVex.Dialogs.Import
{
    sealed partial class TopicImportDlg
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopicImportDlg));
            this.lPreview = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.dgvResults = new System.Windows.Forms.DataGridView();
            this.Warning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayMember = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGo = new System.Windows.Forms.Button();
            this.dgvMapping = new System.Windows.Forms.DataGridView();
            this.DataSrcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SNColumnComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditMapping = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lSplitter = new System.Windows.Forms.Label();
            this.cmsMapped = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsResults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cbFirstRowHdr = new System.Windows.Forms.CheckBox();
            this.btnProviderCfg = new System.Windows.Forms.Button();
            this.cmsLoadSettings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SNColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EditResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbPath = new ValidatedTextBox2(this.components);
            this.cbTable = new SelectionComboBox(this.components);
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lTable = new System.Windows.Forms.Label();
            this.lMapping = new System.Windows.Forms.Label();
            this.lPath = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMapping)).BeginInit();
            this.SuspendLayout();
            // 
            // lTable
            // 
            this.lTable.Cursor = System.Windows.Forms.Cursors.Default;
            this.lTable.Location = new System.Drawing.Point(9, 58);
            this.lTable.Name = StringTable.GetString(-1790233645);
            this.lTable.Size = new System.Drawing.Size(100, 16);
            this.lTable.TabIndex = 3;
            this.lTable.Text = StringTable.GetString(-1790163390);
            this.lTable.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lMapping
            // 
            this.lMapping.Location = new System.Drawing.Point(9, 113);
            this.lMapping.Name = StringTable.GetString(-1790274941);
            this.lMapping.Size = new System.Drawing.Size(100, 16);
            this.lMapping.TabIndex = 5;
            this.lMapping.Text = StringTable.GetString(-1790163373);
            this.lMapping.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lPath
            // 
            this.lPath.Location = new System.Drawing.Point(9, 9);
            this.lPath.Name = StringTable.GetString(-1790274729);
            this.lPath.Size = new System.Drawing.Size(100, 15);
            this.lPath.TabIndex = 0;
            this.lPath.Text = StringTable.GetString(-1790274910);
            // 
            // lPreview
            // 
            this.lPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lPreview.Location = new System.Drawing.Point(9, 327);
            this.lPreview.Name = StringTable.GetString(-1790164570);
            this.lPreview.Size = new System.Drawing.Size(200, 16);
            this.lPreview.TabIndex = 7;
            this.lPreview.Text = StringTable.GetString(-1790164549);
            this.lPreview.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 528);
            this.statusStrip.Name = StringTable.GetString(-1790378030);
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(1007, 22);
            this.statusStrip.TabIndex = 11;
            this.statusStrip.Text = StringTable.GetString(-1790378030);
            // 
            // progressBar
            // 
            this.progressBar.Name = StringTable.GetString(-1790164502);
            this.progressBar.Size = new System.Drawing.Size(117, 18);
            this.progressBar.Visible = false;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = StringTable.GetString(-1790164542);
            this.statusLabel.Size = new System.Drawing.Size(225, 17);
            this.statusLabel.Text = StringTable.GetString(-1790164524);
            // 
            // bw
            // 
            this.bw.WorkerReportsProgress = true;
            this.bw.WorkerSupportsCancellation = true;
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler((object sender, System.ComponentModel.ProgressChangedEventArgs e) =>
            {
                if (e.ProgressPercentage < progressBar.Minimum)
                    progressBar.Value = progressBar.Minimum;
                else if (e.ProgressPercentage > progressBar.Maximum)
                    progressBar.Value = progressBar.Maximum;
                else
                    progressBar.Value = e.ProgressPercentage;
            });
            this.bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.background_Worker_Results);
            // 
            // dgvResults
            // 
            this.dgvResults.AllowUserToAddRows = false;
            this.dgvResults.AllowUserToDeleteRows = false;
            this.dgvResults.AllowUserToResizeColumns = false;
            this.dgvResults.AllowUserToResizeRows = false;
            this.dgvResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Warning,
            this.ColumnName,
            this.DisplayMember,
            this.ID});
            this.dgvResults.Location = new System.Drawing.Point(9, 344);
            this.dgvResults.MultiSelect = false;
            this.dgvResults.Name = StringTable.GetString(-1790164637);
            this.dgvResults.ReadOnly = true;
            this.dgvResults.RowHeadersVisible = false;
            this.dgvResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResults.Size = new System.Drawing.Size(986, 135);
            this.dgvResults.TabIndex = 8;
            this.dgvResults.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResults_cellMouseDown);
            // 
            // Warning
            // 
            this.Warning.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Warning.HeaderText = StringTable.GetString(-1790165222);
            this.Warning.MinimumWidth = 100;
            this.Warning.Name = StringTable.GetString(-1790164622);
            this.Warning.ReadOnly = true;
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnName.HeaderText = StringTable.GetString(-1790164657);
            this.ColumnName.Name = StringTable.GetString(-1790149052);
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Visible = false;
            // 
            // DisplayMember
            // 
            this.DisplayMember.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DisplayMember.HeaderText = StringTable.GetString(-1790359340);
            this.DisplayMember.MinimumWidth = 100;
            this.DisplayMember.Name = StringTable.GetString(-1790150245);
            this.DisplayMember.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ID.HeaderText = StringTable.GetString(-1790383160);
            this.ID.Name = StringTable.GetString(-1790150269);
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Image = LocalizedResources.GetBitmap165();
            this.btnGo.Location = new System.Drawing.Point(820, 490);
            this.btnGo.Name = StringTable.GetString(-1790274861);
            this.btnGo.Size = new System.Drawing.Size(89, 25);
            this.btnGo.TabIndex = 9;
            this.btnGo.Text = StringTable.GetString(-1790164644);
            this.btnGo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // dgvMapping
            // 
            this.dgvMapping.AllowUserToAddRows = false;
            this.dgvMapping.AllowUserToDeleteRows = false;
            this.dgvMapping.AllowUserToResizeColumns = false;
            this.dgvMapping.AllowUserToResizeRows = false;
            this.dgvMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMapping.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataSrcColumn,
            this.SNColumnComment,
            this.Column1,
            this.Value,
            this.EditMapping});
            this.dgvMapping.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvMapping.Location = new System.Drawing.Point(9, 130);
            this.dgvMapping.MultiSelect = false;
            this.dgvMapping.Name = StringTable.GetString(-1790271728);
            this.dgvMapping.ReadOnly = true;
            this.dgvMapping.RowHeadersVisible = false;
            this.dgvMapping.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMapping.Size = new System.Drawing.Size(986, 184);
            this.dgvMapping.TabIndex = 6;
            this.dgvMapping.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMapping_cellMouseDown);
            // 
            // DataSrcColumn
            // 
            this.DataSrcColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DataSrcColumn.HeaderText = StringTable.GetString(-1790164815);
            this.DataSrcColumn.Name = StringTable.GetString(-1790149727);
            this.DataSrcColumn.ReadOnly = true;
            this.DataSrcColumn.Visible = false;
            // 
            // SNColumnComment
            // 
            this.SNColumnComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SNColumnComment.HeaderText = StringTable.GetString(-1790163144);
            this.SNColumnComment.Name = StringTable.GetString(-1790149061);
            this.SNColumnComment.ReadOnly = true;
            this.SNColumnComment.Width = 90;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.HeaderText = StringTable.GetString(-1790163181);
            this.Column1.MinimumWidth = 180;
            this.Column1.Name = StringTable.GetString(-1790163167);
            this.Column1.ReadOnly = true;
            this.Column1.Width = 181;
            // 
            // Value
            // 
            this.Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Value.HeaderText = StringTable.GetString(-1790164657);
            this.Value.Name = StringTable.GetString(-1790148794);
            this.Value.ReadOnly = true;
            this.Value.Visible = false;
            // 
            // EditMapping
            // 
            this.EditMapping.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EditMapping.FillWeight = 200F;
            this.EditMapping.HeaderText = StringTable.GetString(-1790164644);
            this.EditMapping.MinimumWidth = 300;
            this.EditMapping.Name = StringTable.GetString(-1790149008);
            this.EditMapping.ReadOnly = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(915, 490);
            this.btnCancel.Name = StringTable.GetString(-1790164860);
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = StringTable.GetString(-1790254816);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnBrowse.Location = new System.Drawing.Point(970, 24);
            this.btnBrowse.Name = StringTable.GetString(-1790129572);
            this.btnBrowse.Size = new System.Drawing.Size(25, 25);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = StringTable.GetString(-1790275002);
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_click);
            // 
            // lSplitter
            // 
            this.lSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lSplitter.BackColor = System.Drawing.SystemColors.Control;
            this.lSplitter.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.lSplitter.Location = new System.Drawing.Point(9, 317);
            this.lSplitter.Name = StringTable.GetString(-1790164842);
            this.lSplitter.Size = new System.Drawing.Size(986, 6);
            this.lSplitter.TabIndex = 12;
            this.lSplitter.Text = StringTable.GetString(-1790275002);
            this.lSplitter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lSplitter.MouseMove += new System.Windows.Forms.MouseEventHandler((object sender, System.Windows.Forms.MouseEventArgs e) =>
            {
                if (e.Button != System.Windows.Forms.MouseButtons.Left) return;
                if (dgvMapping.Height + e.Y < 100) return;
                if (dgvResults.Height - e.Y < 100) return;
                dgvMapping.Height += e.Y;
                lPreview.Top += e.Y;
                dgvResults.Top += e.Y;
                dgvResults.Height -= e.Y;
                lSplitter.Top += e.Y;
            });
            // 
            // cmsMapped
            // 
            this.cmsMapped.Name = StringTable.GetString(-1790164759);
            this.cmsMapped.Size = new System.Drawing.Size(61, 4);
            // 
            // cmsResults
            // 
            this.cmsResults.Name = StringTable.GetString(-1790164759);
            this.cmsResults.Size = new System.Drawing.Size(61, 4);
            // 
            // cbFirstRowHdr
            // 
            this.cbFirstRowHdr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFirstRowHdr.AutoSize = true;
            this.cbFirstRowHdr.Checked = true;
            this.cbFirstRowHdr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFirstRowHdr.Location = new System.Drawing.Point(723, 78);
            this.cbFirstRowHdr.Name = StringTable.GetString(-1790164746);
            this.cbFirstRowHdr.Size = new System.Drawing.Size(272, 19);
            this.cbFirstRowHdr.TabIndex = 13;
            this.cbFirstRowHdr.Text = StringTable.GetString(-1790164783);
            this.cbFirstRowHdr.UseVisualStyleBackColor = true;
            this.cbFirstRowHdr.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnProviderCfg
            // 
            this.btnProviderCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProviderCfg.Image = LocalizedResources.GetBitmap42();
            this.btnProviderCfg.Location = new System.Drawing.Point(9, 490);
            this.btnProviderCfg.Name = StringTable.GetString(-1790164890);
            this.btnProviderCfg.Size = new System.Drawing.Size(237, 25);
            this.btnProviderCfg.TabIndex = 9;
            this.btnProviderCfg.Text = StringTable.GetString(-1790164928);
            this.btnProviderCfg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProviderCfg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProviderCfg.UseVisualStyleBackColor = true;
            this.btnProviderCfg.Click += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790377479),
                    StringTable.GetString(-1790363738) + AppSettings2.Handler.UserId.ToString(), true) == 0L)
                {
                    edit_config(0L);
                }
                else
                {
                    resetConfigs();
                    cmsLoadSettings.Show(System.Windows.Forms.Control.MousePosition);
                }
            });
            // 
            // cmsLoadSettings
            // 
            this.cmsLoadSettings.Name = StringTable.GetString(-1790164759);
            this.cmsLoadSettings.Size = new System.Drawing.Size(181, 26);
            // 
            // Column22
            // 
            this.Column22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column22.HeaderText = StringTable.GetString(-1790397107);
            this.Column22.MinimumWidth = 100;
            this.Column22.Name = StringTable.GetString(-1790255167);
            this.Column22.ReadOnly = true;
            // 
            // Column23
            // 
            this.Column23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column23.HeaderText = StringTable.GetString(-1790164093);
            this.Column23.Name = StringTable.GetString(-1790255328);
            this.Column23.ReadOnly = true;
            this.Column23.Visible = false;
            // 
            // Column24
            // 
            this.Column24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column24.HeaderText = StringTable.GetString(-1790368182);
            this.Column24.MinimumWidth = 100;
            this.Column24.Name = StringTable.GetString(-1790255357);
            this.Column24.ReadOnly = true;
            // 
            // Column25
            // 
            this.Column25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column25.HeaderText = StringTable.GetString(-1790359340);
            this.Column25.Name = StringTable.GetString(-1790255262);
            this.Column25.ReadOnly = true;
            this.Column25.Visible = false;
            // 
            // Column26
            // 
            this.Column26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column26.HeaderText = StringTable.GetString(-1790383160);
            this.Column26.Name = StringTable.GetString(-1790255291);
            this.Column26.ReadOnly = true;
            this.Column26.Visible = false;
            // 
            // SNColumn
            // 
            this.SNColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SNColumn.HeaderText = StringTable.GetString(-1790164815);
            this.SNColumn.Name = StringTable.GetString(-1790255452);
            this.SNColumn.ReadOnly = true;
            // 
            // ColumnComment
            // 
            this.ColumnComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnComment.HeaderText = StringTable.GetString(-1790368182);
            this.ColumnComment.MinimumWidth = 180;
            this.ColumnComment.Name = StringTable.GetString(-1790255481);
            this.ColumnComment.ReadOnly = true;
            // 
            // EditResult
            // 
            this.EditResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EditResult.HeaderText = StringTable.GetString(-1790397107);
            this.EditResult.Name = StringTable.GetString(-1790301131);
            this.EditResult.ReadOnly = true;
            this.EditResult.Visible = false;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.FillWeight = 200F;
            this.Column2.HeaderText = StringTable.GetString(-1790164093);
            this.Column2.MinimumWidth = 300;
            this.Column2.Name = StringTable.GetString(-1790309754);
            this.Column2.ReadOnly = true;
            // 
            // tbPath
            // 
            this.tbPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPath.BackColor = System.Drawing.Color.White;
            this.tbPath.SetInitialText(null);
            this.tbPath.SetForceHidden(false);
            this.tbPath.Location = new System.Drawing.Point(9, 26);
            this.tbPath.MaxLength = 255;
            this.tbPath.Name = StringTable.GetString(-1790275030);
            this.tbPath.SetDataKey(string.Empty);
            this.tbPath.Size = new System.Drawing.Size(955, 21);
            this.tbPath.TabIndex = 1;
            this.tbPath.TextChanged += new System.EventHandler(this.tbPath_TextChanged);
            this.tbPath.Leave += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                connect_to_workbook();
            });
            // 
            // cbTable
            // 
            this.cbTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTable.BackColor = System.Drawing.Color.White;
            this.cbTable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTable.DropDownWidth = 696;
            this.cbTable.Location = new System.Drawing.Point(9, 75);
            this.cbTable.Margin = new System.Windows.Forms.Padding(0);
            this.cbTable.MaxDropDownItems = 20;
            this.cbTable.Name = StringTable.GetString(-1790164082);
            this.cbTable.Size = new System.Drawing.Size(696, 22);
            this.cbTable.TabIndex = 4;
            this.cbTable.SelectedIndexChanged += new System.EventHandler(this.cbTable_SelectedIndexChanged);
            // 
            // Comment
            // 
            this.Comment.HeaderText = StringTable.GetString(-1790164644);
            this.Comment.Name = StringTable.GetString(-1790309655);
            this.Comment.ReadOnly = true;
            this.Comment.Width = 655;
            // 
            // TopicImportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1007, 550);
            this.Controls.Add(this.lSplitter);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbPath);
            this.Controls.Add(this.cbFirstRowHdr);
            this.Controls.Add(this.lPath);
            this.Controls.Add(this.dgvMapping);
            this.Controls.Add(this.lMapping);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lTable);
            this.Controls.Add(this.cbTable);
            this.Controls.Add(this.lPreview);
            this.Controls.Add(this.dgvResults);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.btnProviderCfg);
            this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(652, 401);
            this.Name = StringTable.GetString(-1790164066);
            this.ShowInTaskbar = false;
            this.Text = StringTable.GetString(-1790163979);
            this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.btnImport_Click));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dmstForm_FormClosing);
            this.Load += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                m_RootTables = new long[] { -4L, 43L, 8L, 3L, 12L };
                m_ImportColumns = (ExtControls.DBIO.Hooks as ItemCatalog).GetAllItems();

                btnBrowse_click(this, new System.EventArgs());

                m_bLocalizeCodeTable = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426660));
                imported = false;
                update_layout();
            });
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMapping)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ItemCatalog.ItemInfo[] m_ImportColumns;  // список полей таблиц
        private System.Data.DataTableCollection m_Workbook;  // список таблиц в файле рабочей книги
        private System.Data.DataSet m_Dataset;
        private long[] m_RootTables;
        private bool imported;
        private int m_nSelectedTableIndex;
        private int clickedIndex;
        private int clickedResultIndex;

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.ComponentModel.BackgroundWorker bw;
        private SelectionComboBox cbTable;
        private System.Windows.Forms.DataGridView dgvResults;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.DataGridView dgvMapping;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnBrowse;
        private ValidatedTextBox2 tbPath;
        private System.Windows.Forms.Label lPreview;
        private System.Windows.Forms.Label lTable;
        private System.Windows.Forms.Label lMapping;
        private System.Windows.Forms.Label lPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.Label lSplitter;
        private System.Windows.Forms.ContextMenuStrip cmsMapped;
        private System.Windows.Forms.ContextMenuStrip cmsResults;
        private System.Windows.Forms.CheckBox cbFirstRowHdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataSrcColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNColumnComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn EditMapping;
        private System.Windows.Forms.DataGridViewTextBoxColumn Warning;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayMember;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.Button btnProviderCfg;
        private System.Windows.Forms.ContextMenuStrip cmsLoadSettings;

        private string m_sLastUsedWorkbook = string.Empty;
        System.Text.StringBuilder sbImportMessages = new System.Text.StringBuilder();
        System.Text.StringBuilder sbImportWarnings = new System.Text.StringBuilder();
        // список импортированных таблиц
        private List<System.Data.DataTable> m_ImportedTables = new List<System.Data.DataTable>();

        private Dictionary<string, string>[] m_Data = new Dictionary<string, string>[0];
        private Dictionary<string, long>[] m_ResultValues = new Dictionary<string, long>[0];

        private Dictionary<string, string> m_ColumnMap = new Dictionary<string, string>();
        private Dictionary<string, long> m_SelectedValues = new Dictionary<string, long>();
        private Dictionary<string, string> m_SelectedTexts = new Dictionary<string, string>();
        private Dictionary<long, string> tableNames = new Dictionary<long, string>();

        private MultiMap<long> m_InsertedRows = new MultiMap<long>();

        private bool m_bMappingComplete = false;
        private bool m_bImportInProgress = false;
        private bool m_bLocalizeCodeTable = false;
    }
}
