/*
 * A dialog that lists rows tied to one record and, on confirmation, applies a chain of database
 * changes for the chosen row. On Load it places itself near the mouse, reads the record id from
 * settings, builds the base query, shows a header value and fills the grid. Each search edit
 * rebuilds the query from the base and refills the grid. OK reads an id list, runs a command for
 * the selected row, deletes by record id, passes the earlier ids to a sync helper and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using ExtControls;

public sealed class RecordPickerForm3 : PersistentForm
{
   /// <summary>
   /// The caller must fill this before the form loads, since LoadSettings reads it only once, in
   /// Form_Load.
   /// </summary>
   public PropertyBag settings = new PropertyBag();

   private long recordId;
   /// <summary>
   /// This is what LoadRecords executes. It is always rebuilt from baseQuery, so search filters
   /// never pile up.
   /// </summary>
   private string currentQuery;
   private string baseQuery;

   private System.ComponentModel.IContainer components = null;

   internal Label summaryLabel;
   internal DataGridViewTextBoxColumn idColumn;
   internal Label titleLabel;
   internal ValidatedTextBox2 searchBox;
   internal Label searchLabel;
   internal DataGridViewTextBoxColumn nameColumn;
   internal Button okButton;
   internal Button cancelButton;
   internal Label resultsLabel;
   internal DataGridView resultsGrid;
   private DataGridViewTextBoxColumn spareIdColumn;
   private DataGridViewTextBoxColumn spareNameColumn;
   internal Label hintLabel;

   #region Конструктор / Деструктор

   public RecordPickerForm3()
   {
      InitializeComponent();
      AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.UserId);
   }

   protected override void Dispose(bool AIsDisposing)
   {
      if (AIsDisposing && this.components != null)
      {
         this.components.Dispose();
      }

      base.Dispose(AIsDisposing);
   }

   #endregion

   #region Обработчики событий на форме

   /// <summary>
   /// LoadSettings must run before ShowHeader, because the header and the grid both use recordId
   /// and currentQuery.
   /// </summary>
   private void Form_Load(object AEventSender, EventArgs AEventArgs)
   {
      this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
      this.LoadSettings();
      this.ShowHeader();
   }

   private void LoadSettings()
   {
      // A missing or unconvertible setting gives 0, and every later query then uses id 0.
      recordId = ValueConverter.ToInt64(this.settings.TryGet(StringTable.GetString(-1790397433)), 0L);
      baseQuery = StringTable.GetString(-1790016179) + recordId + StringTable.GetString(-1790239341);
      currentQuery = baseQuery;
   }

   private void ShowHeader()
   {
      this.summaryLabel.Text = DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790400808), recordId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
      this.LoadRecords();
   }

   private void LoadRecords()
   {
      // If execution fails, the error is reported and the grid keeps its previous rows.
      DbCommand mySQLCommand = DBIO.CreateCommand(currentQuery, ref DBIO.MainConnection, true);
      DbDataReader tmpReader;
      try
      {
         tmpReader = DatabaseHelper.ExecuteReader(mySQLCommand);
      }
      catch (Exception error)
      {
         DBIO.HandleError(error, true, StringTable.GetString(-1790424059));
         return;
      }
      // Заполнение списка
      this.resultsGrid.RowCount = 0;
      // Rows are appended by raising RowCount, and each new row is written at index RowCount - 1.
      // The cell names must match idColumn and nameColumn.
      while (tmpReader.Read())
      {
         this.resultsGrid.RowCount++;
         this.resultsGrid.Rows[this.resultsGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = tmpReader[StringTable.GetString(-1790399220)];
         this.resultsGrid.Rows[this.resultsGrid.RowCount - 1].Cells[StringTable.GetString(-1790164295)].Value = tmpReader[StringTable.GetString(-1790399734)];
         // A non-numeric id converts to 0, so it is not tinted. For example, -5 is tinted and 12
         // is not.
         if (ValueConverter.ToInt32(tmpReader[StringTable.GetString(-1790399220)], 0) < 0)
            this.resultsGrid.Rows[this.resultsGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
      }
      tmpReader.Close();
      // Clearing the selection stops the grid's default selection, so OK needs an explicit pick.
      this.resultsGrid.ClearSelection();
   }

   private void DeleteRecords(long AValuePrice)
   {
      DbCommand mySQLCommand = DBIO.CreateCommand(StringTable.GetString(-1790016381) + AValuePrice + StringTable.GetString(-1790016274) + recordId, ref DBIO.MainConnection, true);
      try
      {
         DatabaseHelper.ExecuteNonQuery(mySQLCommand);
      }
      catch (DbException error)
      {
         // Only DbException is caught here, so other exception types propagate to OkButton_Click.
         DBIO.HandleError(error, true, StringTable.GetString(-1790016305));
      }
   }

   private void SearchBox_TextChanged(object AEventSender, EventArgs AEventArgs)
   {
      // Every keystroke re-queries the database.
      currentQuery = TemplateText.SetNamedParameter(baseQuery, TemplateText.BuildLinkGrid(this.searchBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0L), string.Empty);
      this.LoadRecords();
   }

   private void OkButton_Click(object AEventSender, EventArgs AEventArgs)
   {
      // Если не выбранны строки, тогда выводим сообщение
      if (resultsGrid.SelectedRows.Count == 0)
      {
         // Nothing in the database is changed when no row is selected.
         MessageService.ShowInformation(StringTable.GetString(-1790016404));
         return;
      }

      // Получить идентификаторы, которые нужно перезаписать
      long[] OverwriteIDs = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790364751) + recordId, StringTable.GetString(-1790399220), true);

      // Удалить выбранную запись
      long FieldValuePrice = ValueConverter.ToInt64(resultsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0L);
      // The id list was read above, before this command runs, so it reflects the state before any
      // change. Only the first selected row is used, and an empty cell gives 0.
      this.DeleteRecords(FieldValuePrice);

      // Записать в журнал перезаписи
      DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790400808), StringTable.GetString(-1790407800) + recordId, true);

      // Синхронизировать связанные данные
      DataSyncHelper.SyncDetails(ref DBIO.MainConnection, OverwriteIDs);

      // Close the form
      this.DialogResult = DialogResult.OK;
      // Cancel closes through cancelButton's DialogResult and changes nothing.
      this.Close();
   }

   #endregion

   #region Инициализация компонентов

   /// <summary>
   /// The shortcut handler is wired to OkButton_Click, so it goes through the same selection check
   /// as the button.
   /// </summary>
   private void InitializeComponent()
   {
      this.components = new System.ComponentModel.Container();
      this.summaryLabel = new Label();
      this.titleLabel = new Label();
      this.searchLabel = new Label();
      this.okButton = new Button();
      this.cancelButton = new Button();
      this.resultsLabel = new Label();
      this.resultsGrid = new DataGridView();
      this.spareIdColumn = new DataGridViewTextBoxColumn();
      this.spareNameColumn = new DataGridViewTextBoxColumn();
      this.searchBox = new ValidatedTextBox2(this.components);
      this.idColumn = new DataGridViewTextBoxColumn();
      this.nameColumn = new DataGridViewTextBoxColumn();
      this.hintLabel = new Label();
      ((ISupportInitialize)this.resultsGrid).BeginInit();
      this.SuspendLayout();
      //
      // summaryLabel
      //
      this.summaryLabel.AutoSize = true;
      this.summaryLabel.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
      this.summaryLabel.Location = new Point(9, 27);
      this.summaryLabel.Name = StringTable.GetString(-1790366082);
      this.summaryLabel.Size = new Size(60, 19);
      this.summaryLabel.TabIndex = 1;
      this.summaryLabel.Text = StringTable.GetString(-1790274876);
      //
      // titleLabel
      //
      this.titleLabel.AutoSize = true;
      this.titleLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
      this.titleLabel.Location = new Point(9, 9);
      this.titleLabel.Name = StringTable.GetString(-1790274876);
      this.titleLabel.Size = new Size(184, 15);
      this.titleLabel.TabIndex = 0;
      this.titleLabel.Text = StringTable.GetString(-1790015513);
      //
      // searchLabel
      //
      this.searchLabel.AutoSize = true;
      this.searchLabel.Location = new Point(9, 62);
      this.searchLabel.Name = StringTable.GetString(-1790300747);
      this.searchLabel.Size = new Size(52, 15);
      this.searchLabel.TabIndex = 2;
      this.searchLabel.Text = StringTable.GetString(-1790303731);
      //
      // okButton
      //
      this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.okButton.Location = new Point(230, 400);
      this.okButton.Name = StringTable.GetString(-1790274861);
      this.okButton.Size = new Size(80, 25);
      this.okButton.TabIndex = 6;
      this.okButton.Text = StringTable.GetString(-1790275037);
      this.okButton.Click += new EventHandler(this.OkButton_Click);
      //
      // cancelButton
      //
      this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.cancelButton.DialogResult = DialogResult.Cancel;
      this.cancelButton.Location = new Point(316, 400);
      this.cancelButton.Name = StringTable.GetString(-1790274567);
      this.cancelButton.Size = new Size(80, 25);
      this.cancelButton.TabIndex = 7;
      this.cancelButton.Text = StringTable.GetString(-1790274611);
      //
      // resultsLabel
      //
      this.resultsLabel.AutoSize = true;
      this.resultsLabel.Location = new Point(9, 113);
      this.resultsLabel.Name = StringTable.GetString(-1790259502);
      this.resultsLabel.Size = new Size(184, 15);
      this.resultsLabel.TabIndex = 4;
      this.resultsLabel.Text = StringTable.GetString(-1790015710);
      //
      // resultsGrid
      //
      this.resultsGrid.AllowUserToAddRows = false;
      this.resultsGrid.AllowUserToDeleteRows = false;
      this.resultsGrid.AllowUserToResizeRows = false;
      this.resultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.resultsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.resultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.resultsGrid.Columns.AddRange(new DataGridViewColumn[] { this.idColumn, this.nameColumn });
      this.resultsGrid.Location = new Point(9, 131);
      this.resultsGrid.Name = StringTable.GetString(-1790271728);
      this.resultsGrid.RowHeadersVisible = false;
      this.resultsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.resultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.resultsGrid.Size = new Size(387, 213);
      this.resultsGrid.TabIndex = 5;
      //
      // spareIdColumn
      //
      this.spareIdColumn.HeaderText = string.Empty;
      this.spareIdColumn.Name = StringTable.GetString(-1790255167);
      this.spareIdColumn.Visible = false;
      //
      // spareNameColumn
      //
      this.spareNameColumn.HeaderText = StringTable.GetString(-1790408648);
      this.spareNameColumn.Name = StringTable.GetString(-1790255328);
      this.spareNameColumn.ReadOnly = true;
      this.spareNameColumn.Width = 391;
      //
      // searchBox
      //
      this.searchBox.AcceptsReturn = true;
      this.searchBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.searchBox.SetInitialText(null);
      this.searchBox.SetRequired(false);
      this.searchBox.Location = new Point(9, 79);
      this.searchBox.MaxLength = 50;
      this.searchBox.Name = StringTable.GetString(-1790304542);
      this.searchBox.SetDataKey(string.Empty);
      this.searchBox.Size = new Size(387, 21);
      this.searchBox.TabIndex = 3;
      this.searchBox.TextChanged += new EventHandler(this.SearchBox_TextChanged);
      //
      // idColumn
      //
      this.idColumn.HeaderText = string.Empty;
      this.idColumn.Name = StringTable.GetString(-1790399220);
      this.idColumn.Visible = false;
      //
      // nameColumn
      //
      this.nameColumn.HeaderText = StringTable.GetString(-1790408648);
      this.nameColumn.Name = StringTable.GetString(-1790164295);
      this.nameColumn.ReadOnly = true;
      //
      // hintLabel
      //
      this.hintLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.hintLabel.BackColor = SystemColors.Info;
      this.hintLabel.BorderStyle = BorderStyle.FixedSingle;
      this.hintLabel.ForeColor = SystemColors.ControlText;
      this.hintLabel.Location = new Point(9, 351);
      this.hintLabel.Name = StringTable.GetString(-1790408532);
      this.hintLabel.Size = new Size(387, 39);
      this.hintLabel.TabIndex = 8;
      this.hintLabel.Text = StringTable.GetString(-1790015647);
      this.hintLabel.TextAlign = ContentAlignment.MiddleCenter;
      //
      // RecordPickerForm3
      //
      this.AutoScaleDimensions = new SizeF(7f, 15f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new Size(408, 437);
      this.Controls.Add(this.hintLabel);
      this.Controls.Add(this.summaryLabel);
      this.Controls.Add(this.titleLabel);
      this.Controls.Add(this.searchBox);
      this.Controls.Add(this.searchLabel);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.resultsLabel);
      this.Controls.Add(this.resultsGrid);
      this.Font = new Font(StringTable.GetString(-1790406819), 9f);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = StringTable.GetString(-1790015764);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = StringTable.GetString(-1790015789);
      this.Load += new EventHandler(this.Form_Load);
      this.AddShortcutPressed(new ShortcutPressedHandler(this.OkButton_Click));
      ((ISupportInitialize)this.resultsGrid).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
   }

   #endregion
}
