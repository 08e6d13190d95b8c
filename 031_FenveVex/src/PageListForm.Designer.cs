using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class PageListForm : PersistentForm
{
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
		var dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PageListForm));
		colSequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colHiddenKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
		filterPanel = new ItemSummaryControl();
		colEditedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colEditedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colEditedTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
		colFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
		pageGrid = new System.Windows.Forms.DataGridView();
		colKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
		closeButton = new System.Windows.Forms.Button();
		colNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize) pageGrid).BeginInit();
		SuspendLayout();
		colSequence.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colSequence.HeaderText = StringTable.GetString(-1790287012);
		colSequence.Name = StringTable.GetString(-1790177007);
		colSequence.ReadOnly = true;
		colSequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colSequence.Width = 39;
		colHiddenKey.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colHiddenKey.HeaderText = StringTable.GetString(-1790399220);
		colHiddenKey.Name = StringTable.GetString(-1790399220);
		colHiddenKey.ReadOnly = true;
		colHiddenKey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colHiddenKey.Visible = false;
		colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle.Format = StringTable.GetString(-1790341502);
		dataGridViewCellStyle.NullValue = null;
		colDate.DefaultCellStyle = dataGridViewCellStyle;
		colDate.HeaderText = StringTable.GetString(-1790370310);
		colDate.Name = StringTable.GetString(-1790379590);
		colDate.ReadOnly = true;
		colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colDate.Width = 40;
		colTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colTitle.HeaderText = StringTable.GetString(-1790263290);
		colTitle.Name = StringTable.GetString(-1790176993);
		colTitle.ReadOnly = true;
		colTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colTitle.Width = 66;
		colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colStatus.HeaderText = StringTable.GetString(-1790287115);
		colStatus.Name = StringTable.GetString(-1790177023);
		colStatus.ReadOnly = true;
		colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colStatus.Width = 52;
		filterPanel.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
		filterPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		filterPanel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
		filterPanel.SetDescriptionValue(StringTable.GetString(-1790408340));
		filterPanel.SetTitleValue(StringTable.GetString(-1790408489));
		filterPanel.SetTitleCaption(StringTable.GetString(-1790304393));
		filterPanel.Location = new System.Drawing.Point(12, 12);
		filterPanel.Name = StringTable.GetString(-1790304590);
		filterPanel.SetCodeValue(StringTable.GetString(-1790408360));
		filterPanel.Size = new System.Drawing.Size(764, 74);
		filterPanel.TabIndex = 121;
		filterPanel.Load += LoadForm;
		colEditedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		dataGridViewCellStyle2.Format = StringTable.GetString(-1790413088);
		dataGridViewCellStyle2.NullValue = null;
		colEditedDate.DefaultCellStyle = dataGridViewCellStyle2;
		colEditedDate.HeaderText = StringTable.GetString(-1790370310);
		colEditedDate.Name = StringTable.GetString(-1790309498);
		colEditedDate.ReadOnly = true;
		colEditedDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colEditedBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colEditedBy.HeaderText = StringTable.GetString(-1790287012);
		colEditedBy.Name = StringTable.GetString(-1790309531);
		colEditedBy.ReadOnly = true;
		colEditedBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colEditedTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colEditedTitle.HeaderText = StringTable.GetString(-1790263290);
		colEditedTitle.Name = StringTable.GetString(-1790309399);
		colEditedTitle.ReadOnly = true;
		colEditedTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colFlag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colFlag.HeaderText = StringTable.GetString(-1790126512);
		colFlag.Name = StringTable.GetString(-1790156562);
		colFlag.ReadOnly = true;
		colFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colFlag.Width = 70;
		pageGrid.AllowUserToAddRows = false;
		pageGrid.AllowUserToDeleteRows = false;
		pageGrid.AllowUserToResizeRows = false;
		pageGrid.Anchor = ((System.Windows.Forms.AnchorStyles) (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
		pageGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		pageGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{colHiddenKey, colDate, colTitle, colStatus, colSequence, colFlag});
		pageGrid.Location = new System.Drawing.Point(12, 111);
		pageGrid.Name = StringTable.GetString(-1790271728);
		pageGrid.ReadOnly = true;
		pageGrid.RowHeadersVisible = false;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		pageGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
		pageGrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		pageGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
		pageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		pageGrid.ShowEditingIcon = false;
		pageGrid.Size = new System.Drawing.Size(769, 304);
		pageGrid.TabIndex = 120;
		colKey.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colKey.HeaderText = StringTable.GetString(-1790399220);
		colKey.Name = StringTable.GetString(-1790309432);
		colKey.ReadOnly = true;
		colKey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		colKey.Visible = false;
		closeButton.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
		closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		closeButton.Location = new System.Drawing.Point(700, 429);
		closeButton.Name = StringTable.GetString(-1790274567);
		closeButton.Size = new System.Drawing.Size(80, 25);
		closeButton.TabIndex = 119;
		closeButton.Text = StringTable.GetString(-1790254816);
		colNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		colNote.HeaderText = StringTable.GetString(-1790287115);
		colNote.Name = StringTable.GetString(-1790309630);
		colNote.ReadOnly = true;
		colNote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		AcceptButton = closeButton;
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = closeButton;
		ClientSize = new System.Drawing.Size(792, 466);
		Controls.Add(filterPanel);
		Controls.Add(pageGrid);
		Controls.Add(closeButton);
		Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		Icon = ((System.Drawing.Icon) (componentResourceManager.GetObject(StringTable.GetString(-1790272085))));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetString(-1790156776);
		ShowIcon = false;
		ShowInTaskbar = false;
		Text = StringTable.GetString(-1790156686);
		Load += delegate(Object _, EventArgs __)
		{
			LoadForm(_, __);
		};
		((System.ComponentModel.ISupportInitialize) pageGrid).EndInit();
		ResumeLayout(false);
	}

	private System.ComponentModel.IContainer components;

	internal DataGridViewTextBoxColumn colSequence;

	internal DataGridViewTextBoxColumn colHiddenKey;

	internal DataGridViewTextBoxColumn colDate;

	internal DataGridViewTextBoxColumn colTitle;

	internal DataGridViewTextBoxColumn colStatus;

	internal ItemSummaryControl filterPanel;

	internal DataGridViewTextBoxColumn colEditedDate;

	internal DataGridViewTextBoxColumn colEditedBy;

	internal DataGridViewTextBoxColumn colEditedTitle;

	internal DataGridViewTextBoxColumn colFlag;

	internal DataGridView pageGrid;

	internal DataGridViewTextBoxColumn colKey;

	internal Button closeButton;

	internal DataGridViewTextBoxColumn colNote;
}
