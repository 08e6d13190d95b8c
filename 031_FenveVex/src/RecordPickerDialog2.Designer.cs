partial class RecordPickerDialog2
{
    /// <summary>
    /// Container pentagganti komponen yang dibutuhkan.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Membersihkan semua sumber daya yang digunakan.
    /// </summary>
    /// <param name="disposing">true jika sumber daya terkelola harus dibersihkan; false jika tidak.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Kode yang dihasilkan Desainer Windows Form

    /// <summary>
    /// Metode yang diperlukan untuk dukungan Desainer - jangan ubah
    /// isi metode ini dengan editor kode.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.HintLabel = new System.Windows.Forms.Label();
        this.TitleLabel = new System.Windows.Forms.Label();
        this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.HeaderLabel = new System.Windows.Forms.Label();
        this.SearchBox = new ValidatedTextBox2(this.components);
        this.FilterLabel = new System.Windows.Forms.Label();
        this.OkButton = new System.Windows.Forms.Button();
        this.CancelButton = new System.Windows.Forms.Button();
        this.ResultsLabel = new System.Windows.Forms.Label();
        this.ResultsGrid = new System.Windows.Forms.DataGridView();
        ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // IdColumn
        // 
        this.IdColumn.HeaderText = "";
        this.IdColumn.Name = StringTable.GetString(-1790399220);
        this.IdColumn.Visible = false;
        // 
        // HintLabel
        // 
        this.HintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.HintLabel.BackColor = System.Drawing.SystemColors.Info;
        this.HintLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.HintLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        this.HintLabel.Location = new System.Drawing.Point(9, 344);
        this.HintLabel.Name = StringTable.GetString(-1790408532);
        this.HintLabel.Size = new System.Drawing.Size(307, 39);
        this.HintLabel.TabIndex = 6;
        this.HintLabel.Text = StringTable.GetString(-1790017003);
        this.HintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // TitleLabel
        // 
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.TitleLabel.Location = new System.Drawing.Point(9, 27);
        this.TitleLabel.Name = StringTable.GetString(-1790366082);
        this.TitleLabel.Size = new System.Drawing.Size(60, 19);
        this.TitleLabel.TabIndex = 1;
        this.TitleLabel.Text = StringTable.GetString(-1790274876);
        // 
        // NameColumn
        // 
        this.NameColumn.HeaderText = StringTable.GetString(-1790408648);
        this.NameColumn.Name = StringTable.GetString(-1790164295);
        this.NameColumn.ReadOnly = true;
        // 
        // HeaderLabel
        // 
        this.HeaderLabel.AutoSize = true;
        this.HeaderLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.HeaderLabel.Location = new System.Drawing.Point(9, 9);
        this.HeaderLabel.Name = StringTable.GetString(-1790274876);
        this.HeaderLabel.Size = new System.Drawing.Size(116, 15);
        this.HeaderLabel.TabIndex = 0;
        this.HeaderLabel.Text = StringTable.GetString(-1790014050);
        // 
        // SearchBox
        // 
        this.SearchBox.AcceptsReturn = true;
        this.SearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.SearchBox.SetInitialText(null);
        this.SearchBox.SetForceHidden(false);
        this.SearchBox.Location = new System.Drawing.Point(9, 76);
        this.SearchBox.MaxLength = 50;
        this.SearchBox.Name = StringTable.GetString(-1790304542);
        this.SearchBox.SetDataKey(string.Empty);
        this.SearchBox.Size = new System.Drawing.Size(307, 21);
        this.SearchBox.TabIndex = 3;
        this.SearchBox.TextChanged += new System.EventHandler(this.MFilter_textChanged);
        // 
        // FilterLabel
        // 
        this.FilterLabel.AutoSize = true;
        this.FilterLabel.Location = new System.Drawing.Point(9, 59);
        this.FilterLabel.Name = StringTable.GetString(-1790300747);
        this.FilterLabel.Size = new System.Drawing.Size(52, 15);
        this.FilterLabel.TabIndex = 2;
        this.FilterLabel.Text = StringTable.GetString(-1790303731);
        // 
        // OkButton
        // 
        this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.OkButton.Location = new System.Drawing.Point(150, 390);
        this.OkButton.Name = StringTable.GetString(-1790274861);
        this.OkButton.Size = new System.Drawing.Size(80, 25);
        this.OkButton.TabIndex = 7;
        this.OkButton.Text = StringTable.GetString(-1790275037);
        this.OkButton.Click += new System.EventHandler(this.BtnAdjust_Click);
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Location = new System.Drawing.Point(236, 390);
        this.CancelButton.Name = StringTable.GetString(-1790274567);
        this.CancelButton.Size = new System.Drawing.Size(80, 25);
        this.CancelButton.TabIndex = 8;
        this.CancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // ResultsLabel
        // 
        this.ResultsLabel.AutoSize = true;
        this.ResultsLabel.Location = new System.Drawing.Point(9, 109);
        this.ResultsLabel.Name = StringTable.GetString(-1790259502);
        this.ResultsLabel.Size = new System.Drawing.Size(116, 15);
        this.ResultsLabel.TabIndex = 4;
        this.ResultsLabel.Text = StringTable.GetString(-1790014009);
        // 
        // ResultsGrid
        // 
        this.ResultsGrid.AllowUserToAddRows = false;
        this.ResultsGrid.AllowUserToDeleteRows = false;
        this.ResultsGrid.AllowUserToResizeRows = false;
        this.ResultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.ResultsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.ResultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.ResultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.IdColumn,
        this.NameColumn});
        this.ResultsGrid.Location = new System.Drawing.Point(9, 127);
        this.ResultsGrid.Name = StringTable.GetString(-1790271728);
        this.ResultsGrid.RowHeadersVisible = false;
        this.ResultsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.ResultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.ResultsGrid.Size = new System.Drawing.Size(307, 203);
        this.ResultsGrid.TabIndex = 5;
        // 
        // RecordPickerDialog2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new System.Drawing.Size(328, 427);
        this.Controls.Add(this.HintLabel);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.HeaderLabel);
        this.Controls.Add(this.SearchBox);
        this.Controls.Add(this.FilterLabel);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.CancelButton);
        this.Controls.Add(this.ResultsLabel);
        this.Controls.Add(this.ResultsGrid);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790014164);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790014198);
        this.Load += new System.EventHandler(this.RecordPickerDialog2_Load);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.BtnAdjust_Click));
        ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    internal System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
    internal System.Windows.Forms.Label HintLabel;
    internal System.Windows.Forms.Label TitleLabel;
    internal System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
    internal System.Windows.Forms.Label HeaderLabel;
    internal ValidatedTextBox2 SearchBox;
    internal System.Windows.Forms.Label FilterLabel;
    internal System.Windows.Forms.Button OkButton;
    internal new System.Windows.Forms.Button CancelButton;
    internal System.Windows.Forms.Label ResultsLabel;
    internal System.Windows.Forms.DataGridView ResultsGrid;
}
