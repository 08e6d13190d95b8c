/*
 * Shows a searchable grid of rows from a query built around entryId; on OK, the chosen row's id
 * replaces entryId in two update commands, and then entryId's record is deleted. Load runs
 * ReadSettings, which builds baseQuery, and then LoadEntry, which sets the title label and calls
 * FillGrid. Each search rebuilds currentQuery from the unchanged baseQuery, so filters never
 * stack. OK first asks CanMerge whether the target conflicts, then runs MoveReferences, and
 * deletes the record only if both updates succeeded.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryPickerDialog : PersistentForm
{
    /// <summary>
    /// This id is embedded in baseQuery and in every update, count and delete command below.
    /// </summary>
    private long entryId;
    private string currentQuery;
    /// <summary>
    /// Kept unchanged so that each search substitutes its filter into a fresh copy of the template.
    /// </summary>
    private string baseQuery;
    internal DataGridViewTextBoxColumn idColumn;
    internal Label hintLabel;
    internal Label titleLabel;
    internal DataGridViewTextBoxColumn nameColumn;
    internal Label searchLabel;
    internal ValidatedTextBox2 searchBox;
    internal Label filterLabel;
    internal Button okButton;
    internal Button cancelButton;
    internal Label listLabel;
    internal DataGridView entryGrid;
    public PropertyBag Settings = new PropertyBag();
    private IContainer components = null;

    public EntryPickerDialog()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.StateId);
    }

    private void EntryPickerDialog_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        ReadSettings();
        LoadEntry();
    }

    private void ReadSettings()
    {
        // TryGet is used here, with 0L as the fallback for the conversion.
        entryId = ValueConverter.ToInt64(Settings.TryGet(StringTable.GetString(-1790397433)), 0L);
        baseQuery = StringTable.GetString(-1790015900) + entryId.ToString() + StringTable.GetString(-1790239341);
        currentQuery = baseQuery;
    }

    private void LoadEntry()
    {
        titleLabel.Text = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), entryId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        FillGrid();
    }

    private void FillGrid()
    {
        DbCommand command = ExtControls.DBIO.CreateCommand(currentQuery, ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader;
        try
        {
            // If the query fails, the error is reported and the method returns before the grid is
            // cleared, so the previous rows stay visible.
            reader = DatabaseHelper.ExecuteReader(command);
        }
        catch (Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
            return;
        }
        entryGrid.RowCount = 0;
        while (reader.Read())
        {
            // The grid is unbound, so each record grows RowCount by one and fills the new last
            // row, at index RowCount - 1.
            entryGrid.RowCount++;
            entryGrid.Rows[entryGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = reader[StringTable.GetString(-1790399220)];
            entryGrid.Rows[entryGrid.RowCount - 1].Cells[StringTable.GetString(-1790164295)].Value = reader[StringTable.GetString(-1790399734)];
            // Rows whose id converts to a negative number are tinted; the id is converted with 0
            // as the default, so a value that fails to convert is not tinted.
            if (ValueConverter.ToInt32(reader[StringTable.GetString(-1790399220)], 0) < 0) entryGrid.Rows[entryGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
        }
        reader.Close();
        // Clearing the selection means OK with no explicit pick shows the information message
        // instead of using the first row.
        entryGrid.ClearSelection();
    }

    private bool MoveReferences(long targetId)
    {
        // Both updates reassign references from entryId to targetId; a failure in either is
        // reported and returns false, and a failure in the first stops the second.
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790015913) + targetId.ToString() + StringTable.GetString(-1790017148) + entryId.ToString(), ref ExtControls.DBIO.MainConnection, true);
        try
        {
            DatabaseHelper.ExecuteNonQuery(command);
        }
        catch (Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790016305));
            return false;
        }
        // This command shares the first command's middle string and both ids; only the leading
        // string differs.
        command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790017122) + targetId.ToString() + StringTable.GetString(-1790017148) + entryId.ToString(), ref ExtControls.DBIO.MainConnection, true);
        try
        {
            DatabaseHelper.ExecuteNonQuery(command);
        }
        catch (Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790016305));
            return false;
        }
        return true;
    }

    private bool CanMerge(long targetId)
    {
        // A null result means there are no related ids, so there is nothing that could conflict.
        long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790017076) + entryId.ToString(), StringTable.GetString(-1790399010), true);
        if (ids == null) return true;
        foreach (long id in ids)
        {
            // The first id that has any matching record paired with targetId blocks the operation,
            // and the loop stops there.
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790355770), StringTable.GetString(-1790422913) + id.ToString() + StringTable.GetString(-1790359269) + targetId.ToString(), true) > 0L) return false;
        }
        return true;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        // With nothing selected, the dialog stays open after the message.
        if (entryGrid.SelectedRows.Count == 0)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790017259));
        }
        else
        {
            // The id is read from the hidden id column, with 0L as the conversion fallback.
            long targetId = ValueConverter.ToInt64(entryGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0L);
            if (!CanMerge(targetId))
            {
                MessageService.ShowError(StringTable.GetString(-1790017366));
            }
            else
            {
                // A failed update leaves the dialog open and skips the delete; MoveReferences has
                // already reported the error.
                if (!MoveReferences(targetId)) return;
                // The delete runs only after both updates succeed, and the dialog then closes with
                // OK whatever the delete returns.
                ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), StringTable.GetString(-1790407800) + entryId.ToString(), true);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }

    private void SearchBox_TextChanged(object sender, EventArgs e)
    {
        // Every keystroke builds a new query from baseQuery and runs it against the database.
        currentQuery = TemplateText.SetNamedParameter(baseQuery, TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0L), string.Empty);
        FillGrid();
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
    /// Wires the Load handler, and through it the ReadSettings, LoadEntry and FillGrid order, and
    /// sends the shortcut to OkButton_Click; entryGrid's BeginInit and EndInit bracket its column
    /// setup.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        idColumn = new DataGridViewTextBoxColumn();
        hintLabel = new Label();
        titleLabel = new Label();
        nameColumn = new DataGridViewTextBoxColumn();
        searchLabel = new Label();
        searchBox = new ValidatedTextBox2(components);
        filterLabel = new Label();
        okButton = new Button();
        cancelButton = new Button();
        listLabel = new Label();
        entryGrid = new DataGridView();
        ((ISupportInitialize)entryGrid).BeginInit();
        this.SuspendLayout();
        idColumn.HeaderText = string.Empty;
        idColumn.Name = StringTable.GetString(-1790399220);
        idColumn.Visible = false;
        hintLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        hintLabel.BackColor = SystemColors.Info;
        hintLabel.BorderStyle = BorderStyle.FixedSingle;
        hintLabel.ForeColor = SystemColors.ControlText;
        hintLabel.Location = new Point(9, 370);
        hintLabel.Name = StringTable.GetString(-1790408532);
        hintLabel.Size = new Size(306, 39);
        hintLabel.TabIndex = 6;
        hintLabel.Text = StringTable.GetString(-1790017425);
        hintLabel.TextAlign = ContentAlignment.MiddleCenter;
        titleLabel.AutoSize = true;
        titleLabel.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Bold, GraphicsUnit.Point, 204);
        titleLabel.Location = new Point(9, 28);
        titleLabel.Name = StringTable.GetString(-1790366082);
        titleLabel.Size = new Size(60, 19);
        titleLabel.TabIndex = 1;
        titleLabel.Text = StringTable.GetString(-1790274876);
        nameColumn.HeaderText = StringTable.GetString(-1790408648);
        nameColumn.Name = StringTable.GetString(-1790164295);
        nameColumn.ReadOnly = true;
        searchLabel.AutoSize = true;
        searchLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        searchLabel.Location = new Point(9, 9);
        searchLabel.Name = StringTable.GetString(-1790274876);
        searchLabel.Size = new Size(76, 15);
        searchLabel.TabIndex = 0;
        searchLabel.Text = StringTable.GetString(-1790016516);
        searchBox.AcceptsReturn = true;
        searchBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        searchBox.SetDataKey(null);
        searchBox.SetForceHidden(false);
        searchBox.Location = new Point(9, 80);
        searchBox.MaxLength = 50;
        searchBox.Name = StringTable.GetString(-1790304542);
        searchBox.SetInitialText(string.Empty);
        searchBox.Size = new Size(306, 21);
        searchBox.TabIndex = 3;
        searchBox.TextChanged += new EventHandler(SearchBox_TextChanged);
        filterLabel.AutoSize = true;
        filterLabel.Location = new Point(9, 63);
        filterLabel.Name = StringTable.GetString(-1790300747);
        filterLabel.Size = new Size(52, 15);
        filterLabel.TabIndex = 2;
        filterLabel.Text = StringTable.GetString(-1790303731);
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new Point(149, 421);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new Size(80, 25);
        okButton.TabIndex = 7;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += new EventHandler(OkButton_Click);
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(235, 421);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 8;
        cancelButton.Text = StringTable.GetString(-1790274611);
        listLabel.AutoSize = true;
        listLabel.Location = new Point(9, 114);
        listLabel.Name = StringTable.GetString(-1790259502);
        listLabel.Size = new Size(76, 15);
        listLabel.TabIndex = 4;
        listLabel.Text = StringTable.GetString(-1790016551);
        entryGrid.AllowUserToAddRows = false;
        entryGrid.AllowUserToDeleteRows = false;
        entryGrid.AllowUserToResizeRows = false;
        entryGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        entryGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        entryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        entryGrid.Columns.AddRange(new DataGridViewColumn[] { idColumn, nameColumn });
        entryGrid.Location = new Point(9, 132);
        entryGrid.Name = StringTable.GetString(-1790271728);
        entryGrid.RowHeadersVisible = false;
        entryGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        entryGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        entryGrid.Size = new Size(306, 225);
        entryGrid.TabIndex = 5;
        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(327, 457);
        this.Controls.Add(hintLabel);
        this.Controls.Add(titleLabel);
        this.Controls.Add(searchLabel);
        this.Controls.Add(searchBox);
        this.Controls.Add(filterLabel);
        this.Controls.Add(okButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(listLabel);
        this.Controls.Add(entryGrid);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f);
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringTable.GetString(-1790016718);
        ShowIcon = false;
        ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790016750);
        Load += new EventHandler(EntryPickerDialog_Load);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OkButton_Click));
        ((ISupportInitialize)entryGrid).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
