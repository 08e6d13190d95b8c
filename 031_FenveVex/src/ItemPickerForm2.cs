/*
 * Dialog that lists the pcard rows whose parent is the id passed in Parameters, filtered live by a
 * search box. The Load handler positions the form, builds the base query and fills the grid. Every
 * change to the search text rebuilds the query from baseQuery and reloads the rows. Applying sets
 * sp to 1 on the selected row and to 0 on the parent's other rows. It then deletes the parent's
 * Печ_Контрагент record, runs both sync helpers and closes the dialog with OK.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Text;

public sealed class ItemPickerForm2: PersistentForm
{
	private long parentId=0;
	private string query=string.Empty;
	/// <summary>
	/// baseQuery is the unfiltered select for the parent; query is what LoadRows runs, and the
	/// search handler replaces it.
	/// </summary>
	private string baseQuery=string.Empty;

	/// <summary>
	/// Must hold "Id" before the form loads, because BuildQuery reads it only from the Load
	/// handler; 0 is passed as the fallback.
	/// </summary>
	public PropertyBag Parameters = new PropertyBag();
	private IContainer components = null;

	internal DataGridViewTextBoxColumn KeyColumn;
	internal Label StatusLabel;
	internal Label TitleLabel;
	internal DataGridViewTextBoxColumn NameColumn;
	internal Label PromptLabel;
	internal ValidatedTextBox2 SearchBox;
	internal Label SearchLabel;
	internal Button OkButton;
	internal Button CloseButton;
	internal Label ResultsLabel;
	internal DataGridView ResultsGrid;

	/// <summary>Конструктор</summary>
	public ItemPickerForm2(): base()
	{
	  InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.Id);
	}

	/// <summary>Создать строку поиска</summary>
	private void BuildQuery()
	{
	  parentId = ValueConverter.ToInt64(Parameters.TryGet("Id"),0);
		baseQuery = "select * from pcard where parent="+parentId.ToString()+" ";
  	query = baseQuery;
	}

	/// <summary>Обновить данные</summary>
	private void RefreshData()
	{
    // Shows the "Наименование" field of the Печ_Контрагент row whose key is parentId, with ""
    // passed as the fallback.
    TitleLabel.Text = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, "Печ_Контрагент", parentId, "Наименование", "");
	  LoadRows();
	}

	/// <summary>Обновить</summary>
	private void LoadRows()
	{
		DbCommand dc = ExtControls.DBIO.CreateCommand(query,ref ExtControls.DBIO.MainConnection, true);
		DbDataReader dr; 
		try 
		{
			dr = DatabaseHelper.ExecuteReader(dc);
		} 
		catch(Exception ex)
		{
   		ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
			return;
		}
		// Rows are cleared only after the reader opens, so a failing query leaves the previous
		// rows shown.
		ResultsGrid.RowCount = 0;
		while(dr.Read())
		{
			ResultsGrid.RowCount++;
			ResultsGrid.Rows[ResultsGrid.RowCount-1].Cells["Id"].Value = dr["id"];
			ResultsGrid.Rows[ResultsGrid.RowCount-1].Cells["Beznal"].Value = dr["beznal"];
			// Rows with a negative id are tinted; for example id -3 is tinted and id 5 keeps the
			// default colour.
			if(ValueConverter.ToInt32(dr["id"], 0) < 0) ResultsGrid.Rows[ResultsGrid.RowCount-1].DefaultCellStyle.BackColor = Palette.HighlightTint;
		}
		dr.Close();
		// With no row preselected, ApplyButtonClick asks the user to pick one first.
		ResultsGrid.ClearSelection();
	}

	/// <summary>Задать цену по умолчанию</summary>
	private void SetDefaultPrice(long znUslugaID)
	{
		// The first update clears sp on all rows of the parent and the second sets 1 on the chosen
		// id. An error in the first is reported and the second still runs.
		DbCommand dc = ExtControls.DBIO.CreateCommand("update pcard set sp = 0 where parent="+parentId.ToString(),ref ExtControls.DBIO.MainConnection, true);
	  try
		{
			DatabaseHelper.ExecuteNonQuery(dc);
		}
		catch(DbException ex)
		{
 		 ExtControls.DBIO.HandleError(ex, true, "Ошибка: (msg.001.srq4)");
		}
		dc = ExtControls.DBIO.CreateCommand("update pcard set sp = 1 where parent="+parentId.ToString()+" and id="+znUslugaID.ToString(),ref ExtControls.DBIO.MainConnection, true);
	  try
		{
			DatabaseHelper.ExecuteNonQuery(dc);
		}
		catch(DbException ex)
		{
 		 ExtControls.DBIO.HandleError(ex, true, "Ошибка: (msg.001.srq4)");
		}
	}

	/// <summary>Кнопка применить</summary>
	private void ApplyButtonClick(object sender, EventArgs e)
	{
		if(ResultsGrid.SelectedRows.Count == 0)
		{
			MessageService.ShowInformation("Выделите цену");
			return;
		}
		// The id comes from the hidden "Id" column, with 0 as the fallback.
		long pcardid = ValueConverter.ToInt64(ResultsGrid.SelectedRows[0].Cells["Id"].Value,0);
		SetDefaultPrice(pcardid);
		// Runs only after both price updates; it deletes the Печ_Контрагент row whose Id equals
		// parentId.
		ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, "Печ_Контрагент", "Id="+parentId.ToString(), true);
		DataSyncHelper.SyncSourceData(ref ExtControls.DBIO.MainConnection);
		DataSyncHelper.SyncDetailSource(ref ExtControls.DBIO.MainConnection);
  	DialogResult = DialogResult.OK;
  	this.Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Besides the layout, this wires the search TextChanged handler, which re-queries on every
	/// change, plus the OK click, the shortcut and the Load handler. It also makes CloseButton the
	/// CancelButton, so Escape closes with Cancel.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		KeyColumn = new DataGridViewTextBoxColumn();
		StatusLabel = new Label();
		TitleLabel = new Label();
		NameColumn = new DataGridViewTextBoxColumn();
		PromptLabel = new Label();
		SearchBox = new ValidatedTextBox2(components);
		SearchLabel = new Label();
		OkButton = new Button();
		CloseButton = new Button();
		ResultsLabel = new Label();
		ResultsGrid = new DataGridView();
		((ISupportInitialize)ResultsGrid).BeginInit();
		this.SuspendLayout();
		// KeyColumn
		KeyColumn.HeaderText = string.Empty;
		KeyColumn.Name = "Id";
		KeyColumn.Visible = false;
		// StatusLabel
		StatusLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		StatusLabel.BackColor = SystemColors.Info;
		StatusLabel.BorderStyle = BorderStyle.FixedSingle;
		StatusLabel.ForeColor = SystemColors.ControlText;
		StatusLabel.Location = new Point(9, 348);
		StatusLabel.Name = StringTable.GetString(-1790408532);
		StatusLabel.Size = new Size(345, 39);
		StatusLabel.TabIndex = 6;
		StatusLabel.Text = StringTable.GetString(-1790011759);
		StatusLabel.TextAlign = ContentAlignment.MiddleCenter;
		// TitleLabel
		TitleLabel.AutoSize = true;
		TitleLabel.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
		TitleLabel.Location = new Point(9, 27);
		TitleLabel.Name = StringTable.GetString(-1790366082);
		TitleLabel.Size = new Size(60, 19);
		TitleLabel.TabIndex = 1;
		TitleLabel.Text = StringTable.GetString(-1790274876);
		// NameColumn
		NameColumn.HeaderText = StringTable.GetString(-1790408648);
		NameColumn.Name = "Beznal";
		NameColumn.ReadOnly = true;
		// PromptLabel
		PromptLabel.AutoSize = true;
		PromptLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		PromptLabel.Location = new Point(9, 9);
		PromptLabel.Name = StringTable.GetString(-1790274876);
		PromptLabel.Size = new Size(119, 15);
		PromptLabel.TabIndex = 0;
		PromptLabel.Text = StringTable.GetString(-1790011786);
		// SearchBox
		SearchBox.AcceptsReturn = true;
		SearchBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		SearchBox.SetInitialText(null);
		SearchBox.SetForceHidden(false);
		SearchBox.Location = new Point(9, 77);
		SearchBox.MaxLength = 50;
		SearchBox.Name = StringTable.GetString(-1790304542);
		SearchBox.SetDataKey(string.Empty);
		SearchBox.Size = new Size(345, 21);
		SearchBox.TabIndex = 3;
		SearchBox.TextChanged += (sender, e) =>
		{
			query = TemplateText.SetNamedParameter(baseQuery, TemplateText.BuildLinkGrid(SearchBox.Text, "Наименование", "", 0), string.Empty);
			LoadRows();
		};
		// SearchLabel
		SearchLabel.AutoSize = true;
		SearchLabel.Location = new Point(9, 60);
		SearchLabel.Name = StringTable.GetString(-1790300747);
		SearchLabel.Size = new Size(52, 15);
		SearchLabel.TabIndex = 2;
		SearchLabel.Text = StringTable.GetString(-1790303731);
		// OkButton
		OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		OkButton.Location = new Point(188, 397);
		OkButton.Name = StringTable.GetString(-1790274861);
		OkButton.Size = new Size(80, 25);
		OkButton.TabIndex = 7;
		OkButton.Text = StringTable.GetString(-1790275037);
		OkButton.Click += new EventHandler(ApplyButtonClick);
		// CloseButton
		CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		CloseButton.DialogResult = DialogResult.Cancel;
		CloseButton.Location = new Point(274, 397);
		CloseButton.Name = StringTable.GetString(-1790274567);
		CloseButton.Size = new Size(80, 25);
		CloseButton.TabIndex = 8;
		CloseButton.Text = StringTable.GetString(-1790274611);
		// ResultsLabel
		ResultsLabel.AutoSize = true;
		ResultsLabel.Location = new Point(9, 115);
		ResultsLabel.Name = StringTable.GetString(-1790259502);
		ResultsLabel.Size = new Size(119, 15);
		ResultsLabel.TabIndex = 4;
		ResultsLabel.Text = StringTable.GetString(-1790011809);
		// ResultsGrid
		ResultsGrid.AllowUserToAddRows = false;
		ResultsGrid.AllowUserToDeleteRows = false;
		ResultsGrid.AllowUserToResizeRows = false;
		ResultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		ResultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		ResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		ResultsGrid.Columns.AddRange(new DataGridViewColumn[] { KeyColumn, NameColumn });
		ResultsGrid.Location = new Point(9, 133);
		ResultsGrid.Name = StringTable.GetString(-1790271728);
		ResultsGrid.RowHeadersVisible = false;
		ResultsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		ResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		ResultsGrid.Size = new Size(345, 201);
		ResultsGrid.TabIndex = 5;
		// ItemPickerForm2
		this.AutoScaleDimensions = new SizeF(7f, 15f);
		this.AutoScaleMode = AutoScaleMode.Font;
		CancelButton = CloseButton;
		ClientSize = new Size(366, 434);
		this.Controls.Add(StatusLabel);
		this.Controls.Add(TitleLabel);
		this.Controls.Add(PromptLabel);
		this.Controls.Add(SearchBox);
		this.Controls.Add(SearchLabel);
		this.Controls.Add(OkButton);
		this.Controls.Add(CloseButton);
		this.Controls.Add(ResultsLabel);
		this.Controls.Add(ResultsGrid);
		this.Font = new Font(StringTable.GetString(-1790406819), 9f);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = StringTable.GetString(-1790013052);
		ShowIcon = false;
		ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790012958);
		Load += (sender, e) =>
		{
			Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
			BuildQuery();
			RefreshData();
		};
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(ApplyButtonClick));
		((ISupportInitialize)ResultsGrid).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
