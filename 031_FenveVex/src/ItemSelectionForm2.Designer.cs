using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;

public sealed partial class ItemSelectionForm2 : PersistentForm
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
		this.components = new global::System.ComponentModel.Container();
		global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ItemSelectionForm2));
		this.notesBox = new global::ValidatedTextBox2(this.components);
		this.editButton = new global::System.Windows.Forms.Button();
		this.dateFilter = new global::NullableDatePicker(this.components);
		this.dateLabel = new global::System.Windows.Forms.Label();
		this.processButton = new global::System.Windows.Forms.Button();
		this.cancelButton = new global::System.Windows.Forms.Button();
		this.selectAllCheckBox = new global::System.Windows.Forms.CheckBox();
		this.headerLabel = new global::System.Windows.Forms.Label();
		this.itemGrid = new global::System.Windows.Forms.DataGridView();
		this.countLabel = new global::System.Windows.Forms.Label();
		this.warningLabel = new global::System.Windows.Forms.Label();
		this.idColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
		this.selectColumn = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.textColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
		this.linkedColumn = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
		global::System.Windows.Forms.Label label1 = new global::System.Windows.Forms.Label();
		((global::System.ComponentModel.ISupportInitialize)this.itemGrid).BeginInit();
		base.SuspendLayout();
		label1.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
		label1.AutoSize = true;
		label1.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		label1.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		label1.Location = new global::System.Drawing.Point(9, 199);
		label1.Name = StringTable.GetString(-1790303628);
		label1.Size = new global::System.Drawing.Size(80, 15);
		label1.TabIndex = 27;
		label1.Text = StringTable.GetString(-1790365255);
		this.notesBox.Anchor = (((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right));
		this.notesBox.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		this.notesBox.SetInitialText(null);
		this.notesBox.SetForceHidden(false);
		this.notesBox.Location = new global::System.Drawing.Point(9, 216);
		this.notesBox.Multiline = true;
		this.notesBox.Name = StringTable.GetString(-1790274833);
		this.notesBox.SetDataKey(StringTable.GetString(-1790397200));
		this.notesBox.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
		this.notesBox.Size = new global::System.Drawing.Size(871, 125);
		this.notesBox.TabIndex = 28;
		this.editButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
		this.editButton.Location = new global::System.Drawing.Point(674, 168);
		this.editButton.Name = StringTable.GetString(-1790310170);
		this.editButton.Size = new global::System.Drawing.Size(207, 25);
		this.editButton.TabIndex = 4;
		this.editButton.Text = StringTable.GetString(-1790310146);
		this.editButton.UseVisualStyleBackColor = true;
		this.editButton.Click += new global::System.EventHandler(delegate(object e, global::System.EventArgs f)
		{
			if (this.itemGrid != null && this.itemGrid.CurrentCell != null && this.itemGrid.CurrentCell.RowIndex >= 0)
			{
				if (!this.dateFilter.EnsureValue())
				{
					return;
				}
				string text = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790074697), StringTable.GetString(-1790074732), StringTable.GetString(-1790074631));
				AllocationForm allocationForm = new AllocationForm();
				allocationForm.settings.Set(StringTable.GetString(-1790386162), this.rows[this.itemGrid.CurrentCell.RowIndex].Id);
				allocationForm.settings.Set(StringTable.GetString(-1790366459), this.dateFilter.GetCurrentValue());
				allocationForm.ShowDialog();
				bool flag = ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379369), StringTable.GetString(-1790331233) + this.rows[this.itemGrid.CurrentCell.RowIndex].Id.ToString() + StringTable.GetString(-1790397364) + text + StringTable.GetString(-1790383915) + TemplateText.FormatDateOnly(this.dateFilter.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind), true) > 0L;
				this.rows[this.itemGrid.CurrentCell.RowIndex].IsLinked = flag;
				this.itemGrid.Rows[this.itemGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790071183)].Value = flag;
				return;
			}
			MessageService.ShowInformation(StringTable.GetString(-1790308353));
		});
		this.dateFilter.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Text;
		this.dateFilter.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
		this.dateFilter.CustomFormat = StringTable.GetString(-1790341502);
		this.dateFilter.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dateFilter.Location = new global::System.Drawing.Point(9, 367);
		this.dateFilter.Name = StringTable.GetString(-1790260955);
		this.dateFilter.ShowCheckBox = true;
		this.dateFilter.Size = new global::System.Drawing.Size(117, 21);
		this.dateFilter.TabIndex = 30;
		this.dateFilter.SetValue(new global::System.DateTime?(new global::System.DateTime(2010, 4, 22, 1, 43, 52, 265)));
		this.dateLabel.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
		this.dateLabel.AutoSize = true;
		this.dateLabel.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		this.dateLabel.Location = new global::System.Drawing.Point(9, 350);
		this.dateLabel.Name = StringTable.GetString(-1790304322);
		this.dateLabel.Size = new global::System.Drawing.Size(91, 15);
		this.dateLabel.TabIndex = 29;
		this.dateLabel.Text = StringTable.GetString(-1790350385);
		this.processButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
		this.processButton.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		this.processButton.Location = new global::System.Drawing.Point(714, 365);
		this.processButton.Name = StringTable.GetString(-1790274861);
		this.processButton.Size = new global::System.Drawing.Size(80, 25);
		this.processButton.TabIndex = 31;
		this.processButton.Text = StringTable.GetString(-1790285737);
		this.processButton.Click += new global::System.EventHandler(this.ProcessClick);
		this.cancelButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
		this.cancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		this.cancelButton.Location = new global::System.Drawing.Point(800, 365);
		this.cancelButton.Name = StringTable.GetString(-1790274567);
		this.cancelButton.Size = new global::System.Drawing.Size(80, 25);
		this.cancelButton.TabIndex = 32;
		this.cancelButton.Text = StringTable.GetString(-1790274611);
		this.selectAllCheckBox.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
		this.selectAllCheckBox.AutoSize = true;
		this.selectAllCheckBox.Location = new global::System.Drawing.Point(9, 170);
		this.selectAllCheckBox.Name = StringTable.GetString(-1790262240);
		this.selectAllCheckBox.Size = new global::System.Drawing.Size(15, 14);
		this.selectAllCheckBox.TabIndex = 3;
		this.selectAllCheckBox.UseVisualStyleBackColor = true;
		this.selectAllCheckBox.CheckedChanged += new global::System.EventHandler(delegate(object e, global::System.EventArgs f)
		{
			if (!this.loaded || this.updating)
			{
				return;
			}
			bool flag = this.selectAllCheckBox.CheckState > global::System.Windows.Forms.CheckState.Unchecked;
			this.updating = true;
			for (int i = 0; i < this.rows.Length; i++)
			{
				this.rows[i].IsSelected = flag;
				this.itemGrid.Rows[i].Cells[StringTable.GetString(-1790340935)].Value = flag;
			}
			for (int i = 0; i < this.rows.Length; i++)
			{
				this.UpdateRowText(i, false);
			}
			this.selectAllCheckBox.CheckState = (flag ? global::System.Windows.Forms.CheckState.Checked : global::System.Windows.Forms.CheckState.Unchecked);
			this.updating = false;
			this.UpdateSummary();
		});
		this.headerLabel.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.headerLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.headerLabel.Location = new global::System.Drawing.Point(9, 9);
		this.headerLabel.Name = StringTable.GetString(-1790262133);
		this.headerLabel.Size = new global::System.Drawing.Size(670, 16);
		this.headerLabel.TabIndex = 0;
		this.headerLabel.Text = StringTable.GetString(-1790071217);
		this.headerLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.itemGrid.AllowUserToAddRows = false;
		this.itemGrid.AllowUserToDeleteRows = false;
		this.itemGrid.AllowUserToResizeColumns = false;
		this.itemGrid.AllowUserToResizeRows = false;
		this.itemGrid.Anchor = ((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right));
		this.itemGrid.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.itemGrid.BackgroundColor = global::System.Drawing.SystemColors.Window;
		this.itemGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.itemGrid.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
		{
			this.idColumn,
			this.selectColumn,
			this.textColumn,
			this.linkedColumn
		});
		this.itemGrid.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
		this.itemGrid.Location = new global::System.Drawing.Point(9, 27);
		this.itemGrid.Margin = new global::System.Windows.Forms.Padding(0);
		this.itemGrid.MultiSelect = false;
		this.itemGrid.Name = StringTable.GetString(-1790262088);
		this.itemGrid.RowHeadersVisible = false;
		this.itemGrid.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.itemGrid.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.itemGrid.Size = new global::System.Drawing.Size(871, 138);
		this.itemGrid.TabIndex = 2;
		this.itemGrid.CellValueChanged += new global::System.Windows.Forms.DataGridViewCellEventHandler(delegate(object e, global::System.Windows.Forms.DataGridViewCellEventArgs f)
		{
			if (!this.loaded || this.updating)
			{
				return;
			}
			if (f.RowIndex >= 0)
			{
				this.rows[f.RowIndex].IsSelected = (bool)this.itemGrid.Rows[f.RowIndex].Cells[StringTable.GetString(-1790340935)].Value;
				this.UpdateRowText(f.RowIndex, true);
			}
			this.updating = true;
			if (this.itemGrid.Columns[f.ColumnIndex].Name == StringTable.GetString(-1790340935))
			{
				this.UpdateSummary();
			}
			this.updating = false;
		});
		this.itemGrid.CurrentCellDirtyStateChanged += new global::System.EventHandler(delegate(object e, global::System.EventArgs f)
		{
			if (!this.loaded || this.updating)
			{
				return;
			}
			if (((global::System.Windows.Forms.DataGridView)e).IsCurrentCellDirty)
			{
				((global::System.Windows.Forms.DataGridView)e).CommitEdit(global::System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
			}
		});
		this.itemGrid.SelectionChanged += new global::System.EventHandler(this.OnSelectionChanged);
		this.countLabel.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
		this.countLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.countLabel.Location = new global::System.Drawing.Point(688, 9);
		this.countLabel.Name = StringTable.GetString(-1790179583);
		this.countLabel.Size = new global::System.Drawing.Size(192, 16);
		this.countLabel.TabIndex = 1;
		this.countLabel.Text = StringTable.GetString(-1790262073);
		this.countLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
		this.warningLabel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
		this.warningLabel.BackColor = global::System.Drawing.SystemColors.Info;
		this.warningLabel.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
		this.warningLabel.Location = new global::System.Drawing.Point(150, 352);
		this.warningLabel.Name = StringTable.GetString(-1790072386);
		this.warningLabel.Size = new global::System.Drawing.Size(544, 38);
		this.warningLabel.TabIndex = 58;
		this.warningLabel.Text = StringTable.GetString(-1790072426);
		this.warningLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.warningLabel.Visible = false;
		this.idColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.idColumn.HeaderText = StringTable.GetString(-1790399220);
		this.idColumn.Name = StringTable.GetString(-1790399220);
		this.idColumn.ReadOnly = true;
		this.idColumn.Visible = false;
		this.idColumn.Width = 25;
		this.selectColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.selectColumn.HeaderText = string.Empty;
		this.selectColumn.Name = StringTable.GetString(-1790340935);
		this.selectColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
		this.selectColumn.Width = 25;
		this.textColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.textColumn.FillWeight = 174.6193f;
		this.textColumn.HeaderText = StringTable.GetString(-1790408648);
		this.textColumn.Name = StringTable.GetString(-1790250234);
		this.textColumn.ReadOnly = true;
		this.linkedColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.linkedColumn.FillWeight = 5f;
		this.linkedColumn.HeaderText = StringTable.GetString(-1790072579);
		this.linkedColumn.Name = StringTable.GetString(-1790071183);
		this.linkedColumn.ReadOnly = true;
		this.linkedColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
		this.linkedColumn.Width = 150;
		base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.cancelButton;
		base.ClientSize = new global::System.Drawing.Size(892, 402);
		base.Controls.Add(this.warningLabel);
		base.Controls.Add(this.selectAllCheckBox);
		base.Controls.Add(this.headerLabel);
		base.Controls.Add(this.itemGrid);
		base.Controls.Add(this.countLabel);
		base.Controls.Add(this.editButton);
		base.Controls.Add(this.processButton);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.notesBox);
		base.Controls.Add(label1);
		base.Controls.Add(this.dateLabel);
		base.Controls.Add(this.dateFilter);
		base.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		base.Icon = (global::System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.MinimumSize = new global::System.Drawing.Size(908, 39);
		base.Name = StringTable.GetString(-1790072794);
		base.ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790072825);
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.ProcessClick));
		base.Load += new global::System.EventHandler(this.OnFormLoad);
		((global::System.ComponentModel.ISupportInitialize)this.itemGrid).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private bool loaded;

	public PropertyBag settings = new PropertyBag();

	private long selectedId;

	private long itemId;

	private bool updating = false;

	private ItemSelectionForm2.ItemRow[] rows = new ItemSelectionForm2.ItemRow[0];

	private global::System.DateTime processDate;

	private string processNote;

	private System.ComponentModel.IContainer components = null;

	internal global::ValidatedTextBox2 notesBox;

	internal global::System.Windows.Forms.Button editButton;

	internal global::NullableDatePicker dateFilter;

	internal global::System.Windows.Forms.Label dateLabel;

	internal global::System.Windows.Forms.Button processButton;

	internal global::System.Windows.Forms.Button cancelButton;

	private global::System.Windows.Forms.CheckBox selectAllCheckBox;

	internal global::System.Windows.Forms.Label headerLabel;

	internal global::System.Windows.Forms.DataGridView itemGrid;

	internal global::System.Windows.Forms.Label countLabel;

	internal global::System.Windows.Forms.Label warningLabel;

	private global::System.Windows.Forms.DataGridViewTextBoxColumn idColumn;

	private global::System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;

	private global::System.Windows.Forms.DataGridViewTextBoxColumn textColumn;

	private global::System.Windows.Forms.DataGridViewCheckBoxColumn linkedColumn;

	private struct ItemRow
	{
		public int Id;

		public bool IsSelected;

		public int GroupId;

		public int GroupLimit;

		public string DisplayText;

		public bool IsLinked;
	}
}
