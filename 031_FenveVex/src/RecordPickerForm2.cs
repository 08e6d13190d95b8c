/*
 * A dialog that lists records by name and assigns the chosen one to an owner. On load it moves
 * next to the mouse, reads the owner id from Values, shows the owner's name and fills the grid.
 * Typing in the search box rebuilds the grid query from the unchanged base query and refills the
 * grid. OK assigns the selected record, deletes the owner's rows, syncs the source data and closes
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.ComponentModel;

public sealed class RecordPickerForm2 : PersistentForm
{
	// Класс, в котором хранятся данные
	public PropertyBag Values = new PropertyBag();

	// Переменные формы
	private long ownerId;
	private string defaultQuery;
	private string currentQuery;
	private string baseQuery;

	// Конструктор класса
	public RecordPickerForm2()
	{
		InitializeComponent();

		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.SessionId);

		return;
	}

	private void InitializeValues()
	{
		// Values must be filled before the form is shown, because the Load handler calls this
		// method. A missing key gives an owner id of 0.
		ownerId = ValueConverter.ToInt64(Values.TryGet(StringTable.GetString(-1790397433)), 0);
		// All three queries start out the same. Searching replaces only currentQuery, so baseQuery
		// stays the template for every filter.
		baseQuery = StringTable.GetString(-1790015443);
		defaultQuery = baseQuery;
		currentQuery = defaultQuery;

		return;
	}

	private void LoadData()
	{
		titleLabel.Text = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400630), ownerId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

		FillGrid();

		return;
	}

	private void FillGrid()
	{
		DbCommand command = ExtControls.DBIO.CreateCommand(currentQuery, ref ExtControls.DBIO.MainConnection, true);
		DbDataReader reader;

		try
		{
			// If the reader cannot be opened, the error is reported and the grid keeps its old
			// rows, because the reset below is never reached.
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));

			return;
		}

		recordGrid.RowCount = 0;

		while (reader.Read())
		{
			// The grid grows by one row per record, and the new last row gets the name and the
			// hidden Id cell.
			recordGrid.RowCount += 1;
			recordGrid.Rows[recordGrid.RowCount - 1].Cells[StringTable.GetString(-1790164295)].Value = reader[StringTable.GetString(-1790399734)];
			recordGrid.Rows[recordGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = reader[StringTable.GetString(-1790399220)];
		}

		reader.Close();

		return;
	}

	private void AssignRecord(long recordId)
	{
		// The command text is built by concatenating the selected record id and ownerId.
		DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790015380) + recordId.ToString() + StringTable.GetString(-1790015403) + ownerId.ToString(), ref ExtControls.DBIO.MainConnection, true);

		try
		{
			DatabaseHelper.ExecuteNonQuery(command);
		}
		catch (DbException ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790016305));
		}
	}

	private void OkButton_Click(object sender, EventArgs args)
	{
		if (recordGrid.SelectedRows.Count == 0)
		{
			MessageService.ShowInformation(StringTable.GetString(-1790014546));
			return;
		}

		// The Id comes from the hidden Id column, and 0 is used if the value cannot be converted.
		long selectedId = ValueConverter.ToInt64(recordGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0);

		AssignRecord(selectedId);

		// Deletes the owner's rows only after the assignment has run, then syncs the source data
		// before the dialog closes.
		ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400630), StringTable.GetString(-1790407800) + ownerId.ToString(), true);
		DataSyncHelper.SyncSourceData(ref ExtControls.DBIO.MainConnection);

		DialogResult = DialogResult.OK;
		Close();

		return;
	}

	private void SearchBox_TextChanged(object sender, EventArgs args)
	{
		// The filter is always put into baseQuery, not into currentQuery, so the filters do not
		// pile up as the text changes.
		currentQuery = TemplateText.SetNamedParameter(baseQuery, TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0), string.Empty);

		FillGrid();

		return;
	}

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
		components = new System.ComponentModel.Container();
		titleLabel = new Label();
		idColumn = new DataGridViewTextBoxColumn();
		searchLabel = new Label();
		searchBox = new ValidatedTextBox2(components);
		filterLabel = new Label();
		nameColumn = new DataGridViewTextBoxColumn();
		okButton = new Button();
		cancelButton = new Button();
		listLabel = new Label();
		recordGrid = new DataGridView();
		infoLabel = new Label();
		((System.ComponentModel.ISupportInitialize)(recordGrid)).BeginInit();
		this.SuspendLayout();
		//
		titleLabel.AutoSize = true;
		titleLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(204));
		titleLabel.Location = new System.Drawing.Point(9, 27);
		titleLabel.Name = StringTable.GetString(-1790366082);
		titleLabel.Size = new System.Drawing.Size(60, 19);
		titleLabel.TabIndex = 1;
		titleLabel.Text = StringTable.GetString(-1790274876);
		//
		idColumn.HeaderText = string.Empty;
		idColumn.Name = StringTable.GetString(-1790399220);
		idColumn.Visible = false;

		searchLabel.AutoSize = true;
		searchLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(204));
		searchLabel.Location = new System.Drawing.Point(9, 9);
		searchLabel.Name = StringTable.GetString(-1790274876);
		searchLabel.Size = new System.Drawing.Size(93, 15);
		searchLabel.TabIndex = 0;
		searchLabel.Text = StringTable.GetString(-1790014515);
		//
		searchBox.AcceptsReturn = true;
		searchBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
					| AnchorStyles.Right)));
		searchBox.SetInitialText(null);
		searchBox.SetRequired(false);
		searchBox.Location = new System.Drawing.Point(9, 77);
		searchBox.MaxLength = 50;
		searchBox.Name = StringTable.GetString(-1790304542);
		searchBox.SetInitialText(string.Empty);
		searchBox.Size = new System.Drawing.Size(287, 21);
		searchBox.TabIndex = 3;
		searchBox.TextChanged += new EventHandler(this.SearchBox_TextChanged);

		filterLabel.AutoSize = true;
		filterLabel.Location = new System.Drawing.Point(9, 60);
		filterLabel.Name = StringTable.GetString(-1790300747);
		filterLabel.Size = new System.Drawing.Size(52, 15);
		filterLabel.TabIndex = 2;
		filterLabel.Text = StringTable.GetString(-1790303731);

		//
		nameColumn.HeaderText = StringTable.GetString(-1790408648);
		nameColumn.Name = StringTable.GetString(-1790164295);
		nameColumn.ReadOnly = true;
		//
		okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		okButton.Location = new System.Drawing.Point(130, 390);
		okButton.Name = StringTable.GetString(-1790274861);
		okButton.Size = new System.Drawing.Size(80, 25);
		okButton.TabIndex = 6;
		okButton.Text = StringTable.GetString(-1790275037);
		okButton.Click += new EventHandler(this.OkButton_Click);
		//
		cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(216, 390);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 7;
		cancelButton.Text = StringTable.GetString(-1790274611);
		//
		listLabel.AutoSize = true;
		listLabel.Location = new System.Drawing.Point(9, 110);
		listLabel.Name = StringTable.GetString(-1790259502);
		listLabel.Size = new System.Drawing.Size(93, 15);
		listLabel.TabIndex = 4;
		listLabel.Text = StringTable.GetString(-1790014676);
		//
		recordGrid.AllowUserToAddRows = false;
		recordGrid.AllowUserToDeleteRows = false;
		recordGrid.AllowUserToResizeRows = false;
		recordGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
					| AnchorStyles.Left)
					| AnchorStyles.Right)));
		recordGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		recordGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		recordGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.idColumn,
            this.nameColumn});
		recordGrid.Location = new System.Drawing.Point(9, 127);
		recordGrid.Name = StringTable.GetString(-1790271728);
		recordGrid.RowHeadersVisible = false;
		recordGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		recordGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		recordGrid.Size = new System.Drawing.Size(287, 198);
		recordGrid.TabIndex = 5;
		//
		infoLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
					| AnchorStyles.Right)));
		infoLabel.BackColor = SystemColors.Info;
		infoLabel.BorderStyle = BorderStyle.FixedSingle;
		infoLabel.ForeColor = SystemColors.ControlText;
		infoLabel.Location = new System.Drawing.Point(9, 340);
		infoLabel.Name = StringTable.GetString(-1790408532);
		infoLabel.Size = new System.Drawing.Size(287, 39);
		infoLabel.TabIndex = 9;
		infoLabel.Text = StringTable.GetString(-1790014705);
		infoLabel.TextAlign = ContentAlignment.MiddleCenter;
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		this.AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(308, 427);
		this.Controls.Add(infoLabel);
		this.Controls.Add(titleLabel);
		this.Controls.Add(searchLabel);
		this.Controls.Add(searchBox);
		this.Controls.Add(filterLabel);
		this.Controls.Add(okButton);
		this.Controls.Add(cancelButton);
		this.Controls.Add(listLabel);
		this.Controls.Add(recordGrid);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = StringTable.GetString(-1790014744);
		ShowIcon = false;
		ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790014774);
        Load += (object sender, EventArgs args) =>
        {
            Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
            InitializeValues();
            LoadData();
        };
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OkButton_Click));
        ((System.ComponentModel.ISupportInitialize)(recordGrid)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	internal Label titleLabel;
	internal DataGridViewTextBoxColumn idColumn;
	internal Label searchLabel;
	internal ValidatedTextBox2 searchBox;
	internal Label filterLabel;
	internal DataGridViewTextBoxColumn nameColumn;
	internal Button okButton;
	internal Button cancelButton;
	internal Label listLabel;
	internal DataGridView recordGrid;
	internal Label infoLabel;
    private IContainer components = null;
}
