partial class RecordEditDialog3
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditDialog3));
        this.OkButton = new System.Windows.Forms.Button();
        this.CancelButton = new System.Windows.Forms.Button();
        this.NameLabel = new System.Windows.Forms.Label();
        this.NameBox = new ValidatedTextBox2(this.components);
        this.SuspendLayout();
        // 
        // OkButton
        // 
        this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.OkButton.Location = new System.Drawing.Point(127, 61);
        this.OkButton.Name = StringTable.GetString(-1790274861);
        this.OkButton.Size = new System.Drawing.Size(80, 25);
        this.OkButton.TabIndex = 16;
        this.OkButton.Text = StringTable.GetString(-1790275037);
        this.OkButton.Click += new System.EventHandler(this.BtnCommit_Click);
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Location = new System.Drawing.Point(213, 61);
        this.CancelButton.Name = StringTable.GetString(-1790274567);
        this.CancelButton.Size = new System.Drawing.Size(80, 25);
        this.CancelButton.TabIndex = 17;
        this.CancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // NameLabel
        // 
        this.NameLabel.AutoSize = true;
        this.NameLabel.Location = new System.Drawing.Point(12, 10);
        this.NameLabel.Name = StringTable.GetString(-1790274876);
        this.NameLabel.Size = new System.Drawing.Size(94, 15);
        this.NameLabel.TabIndex = 14;
        this.NameLabel.Text = StringTable.GetString(-1790408648);
        // 
        // NameBox
        // 
        this.NameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.NameBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
        this.NameBox.SetDataType(ValidatedTextBox2.InputKind.Teks);
        this.NameBox.SetInitialText(null);
        this.NameBox.SetForceHidden(false);
        this.NameBox.Location = new System.Drawing.Point(11, 29);
        this.NameBox.Name = StringTable.GetString(-1790259540);
        this.NameBox.SetDataKey(string.Empty);
        this.NameBox.SetShowClearButton(true);
        this.NameBox.Size = new System.Drawing.Size(282, 21);
        this.NameBox.TabIndex = 15;
        this.NameBox.TextChanged += new System.EventHandler(this.StoreName_textChanged);
        // 
        // RecordEditDialog3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new System.Drawing.Size(305, 97);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.CancelButton);
        this.Controls.Add(this.NameLabel);
        this.Controls.Add(this.NameBox);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790095845);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790095845);
        this.Load += new System.EventHandler(this.RecordEditDialog3_Load);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.BtnCommit_Click));
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    internal System.Windows.Forms.Button OkButton;
    internal new System.Windows.Forms.Button CancelButton;
    internal System.Windows.Forms.Label NameLabel;
    internal ValidatedTextBox2 NameBox;
}
