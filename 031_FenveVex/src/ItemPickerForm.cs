/*
 * Shows the rows of rpt_added_master in a grid with a check column and reloads the grid each time
 * the search text changes. On confirm it deletes every checked row from the table and closes with
 * OK. Because the check column is read-only, ticking is done by a click handler wired in
 * InitializeComponent. Cancel closes through the form's CancelButton and leaves the database
 * unchanged.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;

/* 기초정보 입력 -> 추가정보 관리 Form */
public sealed class ItemPickerForm : PersistentForm
{
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.DataGridView DgvInfo;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.TextBox TbSearch;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.DataGridViewTextBoxColumn pk_added_master;
    private System.Windows.Forms.DataGridViewCheckBoxColumn useyn;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataName;

    public long[] SelectedIds = new long[0];

    public ItemPickerForm()
    {
        InitializeComponent();
        // State is attached only after InitializeComponent has created the controls, using the
        // main connection and the current user id.
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    private void LoadClient(string find)
    {
        // Rows are cleared first so that each search replaces the previous list instead of adding
        // to it, and every new row's check cell starts unticked.
        DgvInfo.Rows.Clear();

        string qry = "SELECT pk_added_master, useyn, data_name FROM rpt_added_master";
        // An empty search loads the whole table, and any other text substitutes a filter on
        // data_name into the query.
        if (string.IsNullOrEmpty(find) == false)
        {
            qry = TemplateText.SetNamedParameter(qry, TemplateText.BuildLinkGrid(find, "data_name", StringTable.GetString(-1790397364), 0L), string.Empty);
        }
        DbCommand cmd = ExtControls.DBIO.CreateCommand(qry, ref ExtControls.DBIO.MainConnection, true);
        DbDataReader rd = DatabaseHelper.ExecuteReader(cmd);

        while (rd.Read() == true)
        {
            DgvInfo.Rows.Add(new object[]
            {
                ValueConverter.ToInt64(rd["pk_added_master"], 0L),
                false, 
                ValueConverter.ToStringOrEmpty(rd["data_name"]) 
            });
        }
        rd.Close();
    }

    private void Form1_Load(object sender, System.EventArgs e)
    {
        LoadClient(string.Empty);
    }

    private void TbSearch_TextChanged(object sender, System.EventArgs e)
    {
        LoadClient(TbSearch.Text);
    }

    private void button2_Click(object sender, System.EventArgs e)
    {
        foreach (DataGridViewRow row in DgvInfo.Rows)
        {
            // Unchecked rows are skipped, and each checked row runs its own DELETE by its hidden
            // key, which falls back to 0 if the cell does not convert.
            if (ValueConverter.ToBool(row.Cells[useyn.Index].Value) == false) continue;

            ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, "DELETE FROM rpt_added_master WHERE pk_added_master = " + ValueConverter.ToInt64(row.Cells[pk_added_master.Index].Value, 0L).ToString(), true, null);
        }

        // OK is set only after the loop, so the caller receives it only when every checked row was
        // processed without an exception.
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides laying out the controls, it wires the click toggle for the read-only check column,
    /// which ignores header clicks and other columns, and it registers button2_Click as the form's
    /// shortcut handler.
    /// </summary>
    private void InitializeComponent()
    {
        this.DgvInfo = new System.Windows.Forms.DataGridView();
        this.button1 = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.TbSearch = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.pk_added_master = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.useyn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.dataName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.DgvInfo)).BeginInit();
        this.SuspendLayout();
        // 
        // DgvInfo
        // 
        this.DgvInfo.AllowUserToAddRows = false;
        this.DgvInfo.AllowUserToDeleteRows = false;
        this.DgvInfo.AllowUserToResizeColumns = false;
        this.DgvInfo.AllowUserToResizeRows = false;
        this.DgvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.DgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.DgvInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pk_added_master,
            this.useyn,
            this.dataName});
        this.DgvInfo.Location = new System.Drawing.Point(14, 51);
        this.DgvInfo.Name = "DgvInfo";
        this.DgvInfo.ReadOnly = true;
        this.DgvInfo.RowHeadersVisible = false;
        this.DgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.DgvInfo.Size = new System.Drawing.Size(424, 166);
        this.DgvInfo.TabIndex = 0;
        this.DgvInfo.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler((object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) =>
        {
            if (e.RowIndex < 0 || e.ColumnIndex != useyn.Index) return;

            DgvInfo.Rows[e.RowIndex].Cells[useyn.Index].Value = !(ValueConverter.ToBool(DgvInfo.Rows[e.RowIndex].Cells[useyn.Index].Value));
        });
        // 
        // button1
        // 
        this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.button1.Location = new System.Drawing.Point(360, 227);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(80, 25);
        this.button1.TabIndex = 9;
        this.button1.Text = "취소(&C)";
        this.button1.UseVisualStyleBackColor = true;
        // 
        // button2
        // 
        this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.button2.Location = new System.Drawing.Point(274, 227);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(80, 25);
        this.button2.TabIndex = 8;
        this.button2.Text = "확인(&O)";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // TbSearch
        // 
        this.TbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.TbSearch.Location = new System.Drawing.Point(14, 24);
        this.TbSearch.Name = "TbSearch";
        this.TbSearch.Size = new System.Drawing.Size(424, 21);
        this.TbSearch.TabIndex = 10;
        this.TbSearch.TextChanged += new System.EventHandler(this.TbSearch_TextChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 6);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(49, 15);
        this.label1.TabIndex = 11;
        this.label1.Text = "코드조회";
        // 
        // pk_added_master
        // 
        this.pk_added_master.HeaderText = "pk_added_master";
        this.pk_added_master.Name = "pk_added_master";
        this.pk_added_master.ReadOnly = true;
        this.pk_added_master.Visible = false;
        // 
        // useyn
        // 
        this.useyn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.useyn.HeaderText = "";
        this.useyn.Name = "useyn";
        this.useyn.ReadOnly = true;
        this.useyn.Width = 25;
        // 
        // dataName
        // 
        this.dataName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dataName.HeaderText = "명칭";
        this.dataName.Name = "dataName";
        this.dataName.ReadOnly = true;
        // 
        // ItemPickerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button1;
        this.ClientSize = new System.Drawing.Size(452, 264);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.TbSearch);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.DgvInfo);
        this.Font = new System.Drawing.Font("맑은 고딕", 9F);
        this.MinimizeBox = false;
        this.Name = "ItemPickerForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "주차정보 인식종류(기초정보) 관리";
        this.Load += new System.EventHandler(this.Form1_Load);

        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.button2_Click));
        ((System.ComponentModel.ISupportInitialize)(this.DgvInfo)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
