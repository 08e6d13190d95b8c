/*
 * Lists child records of one parent id in a grid and filters them by search text. Selecting a row
 * assigns it, deletes the parent's row, syncs data and closes with OK. Load places the form near
 * the mouse, reads parentId and builds the base query, then shows the parent's summary and fills
 * the grid. baseQuery stays fixed, and each search rebuilds currentQuery from it before FillGrid
 * reruns it.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace FenveVex
{
	public sealed class RecordPickerDialog3 : PersistentForm
	{
		public RecordPickerDialog3()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent so the persisted state has controls to attach to.
			base.AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.UserId);
		}

		private void RecordPickerDialog3_Load(object sender, EventArgs e)
		{
			base.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
			this.ReadParameters();
			this.LoadSummary();
		}

		private void ReadParameters()
		{
			// With no usable value, parentId is 0, and the query is then built with 0.
			this.parentId = ValueConverter.ToInt64(this.config.TryGet(StringTable.GetString(-1790397433)), 0L);
			// Kept unchanged so every search starts from the unfiltered query, not from the
			// previous filter.
			this.baseQuery = StringTable.GetString(-1790014135) + this.parentId.ToString() + StringTable.GetString(-1790239341);
			this.currentQuery = this.baseQuery;
		}

		private void LoadSummary()
		{
			// Reads one field of the parent row from the same table that SelectButton_Click later
			// deletes from.
			this.SummaryLabel.Text = DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790400714), this.parentId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
			this.FillGrid();
		}

		private void FillGrid()
		{
			DbCommand command = DBIO.CreateCommand(this.currentQuery, ref DBIO.MainConnection, true);
			DbDataReader dbDataReader;
			try
			{
				// If the reader fails, the error is reported and the grid keeps its earlier rows.
				dbDataReader = DatabaseHelper.ExecuteReader(command);
			}
			catch (Exception ex)
			{
				DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
				return;
			}
			// The grid is cleared only after the query succeeds, then grows one row per record,
			// each filled through index RowCount - 1.
			this.ResultsGrid.RowCount = 0;
			while (dbDataReader.Read())
			{
				this.ResultsGrid.RowCount++;
				this.ResultsGrid.Rows[this.ResultsGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = dbDataReader[StringTable.GetString(-1790399220)];
				this.ResultsGrid.Rows[this.ResultsGrid.RowCount - 1].Cells[StringTable.GetString(-1790164295)].Value = dbDataReader[StringTable.GetString(-1790399734)];
				// Rows with a negative id get the highlight colour.
				bool flag = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790399220)], 0) < 0;
				if (flag)
				{
					this.ResultsGrid.Rows[this.ResultsGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
				}
			}
			dbDataReader.Close();
			// With no row preselected, SelectButton_Click requires an explicit choice.
			this.ResultsGrid.ClearSelection();
		}

		private void AssignRecord(long recordId)
		{
			// Only a DbException is caught and reported; the caller is not told and goes on to its
			// delete and sync.
			DbCommand command = DBIO.CreateCommand(StringTable.GetString(-1790014278) + recordId.ToString() + StringTable.GetString(-1790014237) + this.parentId.ToString(), ref DBIO.MainConnection, true);
			try
			{
				DatabaseHelper.ExecuteNonQuery(command);
			}
			catch (DbException ex)
			{
				DBIO.HandleError(ex, true, StringTable.GetString(-1790016305));
			}
		}

		private void SelectButton_Click(object sender, EventArgs e)
		{
			// With no row selected, an information message is shown and the dialog stays open.
			bool flag = this.ResultsGrid.SelectedRows.Count == 0;
			if (flag)
			{
				MessageService.ShowInformation(StringTable.GetString(-1790014209));
			}
			else
			{
				// The id comes from the first selected row, with 0 as the fallback.
				long num = ValueConverter.ToInt64(this.ResultsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0L);
				this.AssignRecord(num);
				// Runs after the assignment, removing the parent's rows filtered by parentId,
				// before the sync.
				DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790400714), StringTable.GetString(-1790407800) + this.parentId.ToString(), true);
				DataSyncHelper.SyncSourceData(ref DBIO.MainConnection);
				this.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		private void SearchBox_TextChanged(object sender, EventArgs e)
		{
			// Fills a named parameter in baseQuery with a filter built from the search text, then
			// reloads the grid.
			this.currentQuery = TemplateText.SetNamedParameter(this.baseQuery, TemplateText.BuildLinkGrid(this.SearchBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0L), string.Empty);
			this.FillGrid();
		}

		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.idColumn = new DataGridViewTextBoxColumn();
			this.HintLabel = new Label();
			this.SummaryLabel = new Label();
			this.NameColumn = new DataGridViewTextBoxColumn();
			this.SearchLabel = new Label();
			this.SearchBox = new ValidatedTextBox2(this.components);
			this.PromptLabel = new Label();
			this.SelectButton = new Button();
			this.CloseButton = new Button();
			this.ResultsLabel = new Label();
			this.ResultsGrid = new DataGridView();
			((ISupportInitialize)this.ResultsGrid).BeginInit();
			this.SuspendLayout();
			this.idColumn.HeaderText = string.Empty;
			this.idColumn.Name = StringTable.GetString(-1790399220);
			this.idColumn.Visible = false;
			this.HintLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.HintLabel.BackColor = SystemColors.Info;
			this.HintLabel.BorderStyle = BorderStyle.FixedSingle;
			this.HintLabel.ForeColor = SystemColors.ControlText;
			this.HintLabel.Location = new Point(9, 364);
			this.HintLabel.Name = StringTable.GetString(-1790408532);
			this.HintLabel.Size = new Size(324, 39);
			this.HintLabel.TabIndex = 6;
			this.HintLabel.Text = StringTable.GetString(-1790014362);
			this.HintLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.SummaryLabel.AutoSize = true;
			this.SummaryLabel.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Bold, GraphicsUnit.Point, 204);
			this.SummaryLabel.Location = new Point(9, 27);
			this.SummaryLabel.Name = StringTable.GetString(-1790366082);
			this.SummaryLabel.Size = new Size(60, 19);
			this.SummaryLabel.TabIndex = 1;
			this.SummaryLabel.Text = StringTable.GetString(-1790274876);
			this.NameColumn.HeaderText = StringTable.GetString(-1790408648);
			this.NameColumn.Name = StringTable.GetString(-1790164295);
			this.NameColumn.ReadOnly = true;
			this.SearchLabel.AutoSize = true;
			this.SearchLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.SearchLabel.Location = new Point(9, 9);
			this.SearchLabel.Name = StringTable.GetString(-1790274876);
			this.SearchLabel.Size = new Size(135, 15);
			this.SearchLabel.TabIndex = 0;
			this.SearchLabel.Text = StringTable.GetString(-1790013477);
			this.SearchBox.AcceptsReturn = true;
			this.SearchBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.SearchBox.SetInitialText(null);
			this.SearchBox.SetForceHidden(false);
			this.SearchBox.Location = new Point(9, 77);
			this.SearchBox.MaxLength = 50;
			this.SearchBox.Name = StringTable.GetString(-1790304542);
			this.SearchBox.SetDataKey(string.Empty);
			this.SearchBox.Size = new Size(324, 21);
			this.SearchBox.TabIndex = 3;
			this.SearchBox.TextChanged += new EventHandler(this.SearchBox_TextChanged);
			this.PromptLabel.AutoSize = true;
			this.PromptLabel.Location = new Point(9, 60);
			this.PromptLabel.Name = StringTable.GetString(-1790300747);
			this.PromptLabel.Size = new Size(52, 15);
			this.PromptLabel.TabIndex = 2;
			this.PromptLabel.Text = StringTable.GetString(-1790303731);
			this.SelectButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.SelectButton.Location = new Point(167, 419);
			this.SelectButton.Name = StringTable.GetString(-1790274861);
			this.SelectButton.Size = new Size(80, 25);
			this.SelectButton.TabIndex = 7;
			this.SelectButton.Text = StringTable.GetString(-1790275037);
			this.SelectButton.Click += new EventHandler(this.SelectButton_Click);
			this.CloseButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CloseButton.DialogResult = DialogResult.Cancel;
			this.CloseButton.Location = new Point(253, 419);
			this.CloseButton.Name = StringTable.GetString(-1790274567);
			this.CloseButton.Size = new Size(80, 25);
			this.CloseButton.TabIndex = 8;
			this.CloseButton.Text = StringTable.GetString(-1790274611);
			this.ResultsLabel.AutoSize = true;
			this.ResultsLabel.Location = new Point(9, 115);
			this.ResultsLabel.Name = StringTable.GetString(-1790259502);
			this.ResultsLabel.Size = new Size(135, 15);
			this.ResultsLabel.TabIndex = 4;
			this.ResultsLabel.Text = StringTable.GetString(-1790013690);
			this.ResultsGrid.AllowUserToAddRows = false;
			this.ResultsGrid.AllowUserToDeleteRows = false;
			this.ResultsGrid.AllowUserToResizeRows = false;
			this.ResultsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.ResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.ResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ResultsGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.idColumn,
				this.NameColumn
			});
			this.ResultsGrid.Location = new Point(9, 133);
			this.ResultsGrid.Name = StringTable.GetString(-1790271728);
			this.ResultsGrid.RowHeadersVisible = false;
			this.ResultsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.ResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.ResultsGrid.Size = new Size(324, 218);
			this.ResultsGrid.TabIndex = 5;
			this.AutoScaleDimensions = new SizeF(7f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.CloseButton;
			base.ClientSize = new Size(345, 454);
			base.Controls.Add(this.HintLabel);
			base.Controls.Add(this.SummaryLabel);
			base.Controls.Add(this.SearchLabel);
			base.Controls.Add(this.SearchBox);
			base.Controls.Add(this.PromptLabel);
			base.Controls.Add(this.SelectButton);
			base.Controls.Add(this.CloseButton);
			base.Controls.Add(this.ResultsLabel);
			base.Controls.Add(this.ResultsGrid);
			base.Font = new Font(StringTable.GetString(-1790406819), 9f);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringTable.GetString(-1790013579);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = StringTable.GetString(-1790013609);
			base.Load += new EventHandler(this.RecordPickerDialog3_Load);
			base.AddShortcutPressed(delegate(object sender, EventArgs e)
			{
				this.SelectButton_Click(sender, e);
			});
			((ISupportInitialize)this.ResultsGrid).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Read from config on Load and used in the queries, the summary and the delete.
		/// </summary>
		private long parentId;

		private string currentQuery;

		private string baseQuery;

		private IContainer components = null;

		internal DataGridViewTextBoxColumn idColumn;

		internal Label HintLabel;

		internal Label SummaryLabel;

		internal DataGridViewTextBoxColumn NameColumn;

		internal Label SearchLabel;

		internal ValidatedTextBox2 SearchBox;

		internal Label PromptLabel;

		internal Button SelectButton;

		internal Button CloseButton;

		internal Label ResultsLabel;

		internal DataGridView ResultsGrid;

		/// <summary>
		/// Read during Load, so it must be filled before the form is shown.
		/// </summary>
		public PropertyBag config = new PropertyBag();
	}
}
