/*
 * Lets the user pick one record from a list tied to a form id taken from dataProvider, so the
 * caller must fill dataProvider before the form loads. On Load, LoadRequest reads that id and its
 * allow and deny lists and builds the base query, then ShowTitle sets the heading and GetList
 * fills the grid. Each search edit rebuilds the query and refills the grid. OK or the shortcut
 * checks the chosen row through ReassignIds before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public sealed class PageSelectDialog : PersistentForm
{
    /// <summary>
    /// Form id read from dataProvider in LoadRequest, with 0 passed as the fallback value.
    /// </summary>
    private long RegForm;

    /// <summary>
    /// Query that GetList actually runs; it equals SqlBase until the search text changes it.
    /// </summary>
    private string SqlWhere;
    /// <summary>
    /// Unfiltered query with RegForm built in; each search starts from it, so filters never stack.
    /// </summary>
    private string SqlBase;

    internal Label pageTitleLabel;
    internal DataGridViewTextBoxColumn nameColumn;
    internal Label detailLabel;
    internal DataGridViewTextBoxColumn hiddenColumn;
    internal DataGridViewTextBoxColumn descriptionColumn;
    internal Label hintLabel;
    internal DataGridViewTextBoxColumn idColumn;
    internal ValidatedTextBox2 searchBox;
    internal Label searchLabel;
    internal Button okButton;
    internal Button cancelButton;
    internal Label gridLabel;
    internal DataGridView pageGrid;

    public PropertyBag dataProvider = new PropertyBag();

    /// <summary>
    /// Start as empty arrays so they are never null before LoadRequest replaces them.
    /// </summary>
    private long[] RegAllow = new long[0];
    private long[] RegDeny = new long[0];

    private IContainer components = null;

    // Код всплывающей формы
    public PageSelectDialog()
    {
        // Это обязательный вызов Windows Form Designer
        InitializeComponent();
        // Добавляем код конструктора после вызова InitializeComponent
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.Handler.UserId);
    }

    // Выполняются действия на форме
    private void FormLoad(object sender, EventArgs e)
    {
        // Устанавливаем позицию формы
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

        // LoadRequest must come first: ShowTitle uses RegForm, and GetList uses SqlWhere, RegAllow
        // and RegDeny.
        LoadRequest();
        ShowTitle();
    }

    private void LoadRequest()
    {
        // Получаем реестровую информацию о форме
        RegForm = ValueConverter.ToInt64(dataProvider.TryGet(StringTable.GetString(-1790397433)), 0L);
        RegAllow = ReportRecord.GetFirstInclusions(RegForm);
        RegDeny = ReportRecord.GetFirstExclusions(RegForm);
        // RegForm is a long, so only its digits and sign go into the query text.
        SqlBase = StringTable.GetString(-1790014955) + RegForm.ToString() + StringTable.GetString(-1790239341);
        SqlWhere = SqlBase;
    }

    private void ShowTitle()
    {
        pageTitleLabel.Text = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), RegForm, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        // The grid is filled only after the title is set, once per load.
        GetList();
    }

    private void SearchChanged(object sender, EventArgs e)
    {
        // Built from SqlBase rather than SqlWhere, so each keystroke replaces the previous filter
        // instead of adding to it.
        SqlWhere = TemplateText.SetNamedParameter(SqlBase,
            TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0L),
            string.Empty);

        // Every text change runs a full query and rebuilds the grid.
        GetList();
    }

    private void GetList()
    {
        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, SqlWhere, true, true);
        // Clears old rows; rows are added one by one below instead of binding the records.
        pageGrid.RowCount = 0;

        for (int lineNo = 0; lineNo < rows.Length; lineNo++)
        {
            long goodID = ValueConverter.ToInt64(rows[lineNo].Get(StringTable.GetString(-1790399220)), 0L);

            // Исключаем товары по правилам доступа
            long[] inclusions = ReportRecord.GetSecondInclusions(goodID);
            // A record is kept only when both ContainsAll checks pass, first against RegAllow and
            // then against RegDeny; failing either skips it.
            if (!ReportRecord.ContainsAll(RegAllow, inclusions))
            {
                continue;
            }

            long[] exclusions = ReportRecord.GetSecondExclusions(goodID);
            if (!ReportRecord.ContainsAll(RegDeny, exclusions))
            {
                continue;
            }

            // Adds one empty row; the new row is always at index RowCount - 1, and its cells are
            // then filled by column name.
            pageGrid.RowCount++;

            pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = goodID;
            pageGrid.Rows[pageGrid.RowCount - 1].Cells[StringTable.GetString(-1790014901)].Value = ValueConverter.ToStringOrEmpty(rows[lineNo].Get(StringTable.GetString(-1790014901)));

            // Reads the same id field again as an Int32 with 0 as fallback; a negative id gets the
            // highlight tint.
            if (ValueConverter.ToInt32(rows[lineNo].Get(StringTable.GetString(-1790399220)), 0) < 0)
            {
                pageGrid.Rows[pageGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
            }
        }

        // Leaves no row selected, so Exit refuses to close until the user picks one.
        pageGrid.ClearSelection();
    }

    private bool CanSelect(long goodID)
    {
        int result = ReportRecord.ReassignIds(RegForm, goodID);

        // Results -1 and -2 block the selection with an error; any other value allows it.
        if (result == -1 ||
            result == -2)
        {
            MessageService.ShowError(StringTable.GetString(-1790014892));
            return false;
        }

        return true;
    }

    /// <summary>
    /// Runs for the OK button and the shortcut; cancelling uses cancelButton's own DialogResult
    /// instead.
    /// </summary>
    private void Exit(object sender, EventArgs e)
    {
        // Номенклатура не выбрана
        if (pageGrid.SelectedRows.Count == 0)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790012157));
            return;
        }

        // With FullRowSelect, SelectedRows[0] is the picked row; its hidden id cell gives the
        // record id, or 0 if it cannot be converted.
        long goodID = ValueConverter.ToInt64(pageGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0L);

        if (!CanSelect(goodID))
        {
            return;
        }

        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    // Класс формы определяет метод Dispose для очистки списка компонентов
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is released here; base.Dispose still runs in every case.
        if (disposing &&
            components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    // Создание формы с помощью плагина Windows Form Designer
    // Не изменяйте приведенный ниже код. Используйте код форм
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pageTitleLabel = new System.Windows.Forms.Label();
        this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.detailLabel = new System.Windows.Forms.Label();
        this.hiddenColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hintLabel = new System.Windows.Forms.Label();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.searchBox = new ValidatedTextBox2(this.components);
        this.searchLabel = new System.Windows.Forms.Label();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.gridLabel = new System.Windows.Forms.Label();
        this.pageGrid = new System.Windows.Forms.DataGridView();
        ((System.ComponentModel.ISupportInitialize)(this.pageGrid)).BeginInit();
        this.SuspendLayout();
        //
        // pageTitleLabel
        //
        this.pageTitleLabel.AutoSize = true;
        this.pageTitleLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
        this.pageTitleLabel.Location = new System.Drawing.Point(9, 27);
        this.pageTitleLabel.Name = StringTable.GetString(-1790366082);
        this.pageTitleLabel.Size = new System.Drawing.Size(60, 19);
        this.pageTitleLabel.TabIndex = 1;
        this.pageTitleLabel.Text = StringTable.GetString(-1790274876);
        //
        // nameColumn
        //
        this.nameColumn.HeaderText = StringTable.GetString(-1790408648);
        this.nameColumn.Name = StringTable.GetString(-1790014901);
        this.nameColumn.ReadOnly = true;
        //
        // detailLabel
        //
        this.detailLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.detailLabel.BackColor = System.Drawing.SystemColors.Info;
        this.detailLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        this.detailLabel.Location = new System.Drawing.Point(9, 353);
        this.detailLabel.Name = StringTable.GetString(-1790408532);
        this.detailLabel.Size = new System.Drawing.Size(345, 39);
        this.detailLabel.TabIndex = 6;
        this.detailLabel.Text = StringTable.GetString(-1790012036);
        this.detailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // hiddenColumn
        //
        this.hiddenColumn.HeaderText = string.Empty;
        this.hiddenColumn.Name = StringTable.GetString(-1790309498);
        this.hiddenColumn.Visible = false;
        //
        // descriptionColumn
        //
        this.descriptionColumn.HeaderText = StringTable.GetString(-1790408648);
        this.descriptionColumn.Name = StringTable.GetString(-1790309399);
        this.descriptionColumn.ReadOnly = true;
        this.descriptionColumn.Width = 339;
        //
        // hintLabel
        //
        this.hintLabel.AutoSize = true;
        this.hintLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
        this.hintLabel.Location = new System.Drawing.Point(9, 9);
        this.hintLabel.Name = StringTable.GetString(-1790274876);
        this.hintLabel.Size = new System.Drawing.Size(146, 15);
        this.hintLabel.TabIndex = 0;
        this.hintLabel.Text = StringTable.GetString(-1790012377);
        //
        // idColumn
        //
        this.idColumn.HeaderText = string.Empty;
        this.idColumn.Name = StringTable.GetString(-1790399220);
        this.idColumn.Visible = false;
        //
        // searchBox
        //
        this.searchBox.AcceptsReturn = true;
        this.searchBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.searchBox.SetInitialText(null);
        this.searchBox.SetForceHidden(false);
        this.searchBox.Location = new System.Drawing.Point(9, 77);
        this.searchBox.MaxLength = 50;
        this.searchBox.Name = StringTable.GetString(-1790304542);
        this.searchBox.SetDataKey(string.Empty);
        this.searchBox.Size = new System.Drawing.Size(345, 21);
        this.searchBox.TabIndex = 3;
        this.searchBox.TextChanged += new System.EventHandler(this.SearchChanged);
        //
        // searchLabel
        //
        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new System.Drawing.Point(9, 60);
        this.searchLabel.Name = StringTable.GetString(-1790300747);
        this.searchLabel.Size = new System.Drawing.Size(52, 15);
        this.searchLabel.TabIndex = 2;
        this.searchLabel.Text = StringTable.GetString(-1790303731);
        //
        // okButton
        //
        this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.okButton.Location = new System.Drawing.Point(188, 399);
        this.okButton.Name = StringTable.GetString(-1790274861);
        this.okButton.Size = new System.Drawing.Size(80, 25);
        this.okButton.TabIndex = 7;
        this.okButton.Text = StringTable.GetString(-1790275037);
        this.okButton.Click += new System.EventHandler(this.Exit);
        //
        // cancelButton
        //
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(274, 399);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new System.Drawing.Size(80, 25);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = StringTable.GetString(-1790274611);
        //
        // gridLabel
        //
        this.gridLabel.AutoSize = true;
        this.gridLabel.Location = new System.Drawing.Point(9, 110);
        this.gridLabel.Name = StringTable.GetString(-1790259502);
        this.gridLabel.Size = new System.Drawing.Size(146, 15);
        this.gridLabel.TabIndex = 4;
        this.gridLabel.Text = StringTable.GetString(-1790012394);
        //
        // pageGrid
        //
        this.pageGrid.AllowUserToAddRows = false;
        this.pageGrid.AllowUserToDeleteRows = false;
        this.pageGrid.AllowUserToResizeRows = false;
        this.pageGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.pageGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.pageGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.pageGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.idColumn, this.nameColumn });
        this.pageGrid.Location = new System.Drawing.Point(9, 127);
        this.pageGrid.Name = StringTable.GetString(-1790271728);
        this.pageGrid.RowHeadersVisible = false;
        this.pageGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.pageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.pageGrid.Size = new System.Drawing.Size(345, 214);
        this.pageGrid.TabIndex = 5;
        //
        // PageSelectDialog
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(366, 434);
        this.Controls.Add(this.pageTitleLabel);
        this.Controls.Add(this.detailLabel);
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.searchBox);
        this.Controls.Add(this.searchLabel);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.gridLabel);
        this.Controls.Add(this.pageGrid);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790012343);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790011483);
        this.Load += new System.EventHandler(this.FormLoad);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.Exit));
        ((System.ComponentModel.ISupportInitialize)(this.pageGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
