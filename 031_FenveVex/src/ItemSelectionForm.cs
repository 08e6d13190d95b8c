using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

/// <summary>二つの一覧から項目を選択して登録するフォーム</summary>
public sealed class ItemSelectionForm : PersistentForm
{
    private long m_lngRecordId;
    private bool m_blnCopyFlag;
    private IContainer components;
    internal Button okButton;
    internal Button cancelButton;
    internal Label nameLabel;
    internal ValidatedTextBox2 nameBox;
    internal DataGridView leftGrid;
    internal CheckBox showSelectedCheck;
    internal DataGridViewTextBoxColumn hiddenIdColumn;
    internal DataGridViewTextBoxColumn nameColumn;
    internal DataGridView rightGrid;
    internal DataGridViewTextBoxColumn hiddenKeyColumn;
    internal DataGridViewTextBoxColumn descriptionColumn;
    internal Button addLeftButton;
    internal Button addRightButton;
    internal Label leftHeaderLabel;
    internal Label rightHeaderLabel;
    internal DataGridViewCheckBoxColumn leftCheckColumn;
    internal DataGridViewTextBoxColumn leftIdColumn;
    internal DataGridViewTextBoxColumn leftNameColumn;
    internal DataGridViewCheckBoxColumn rightCheckColumn;
    internal DataGridViewTextBoxColumn rightIdColumn;
    internal DataGridViewTextBoxColumn rightNameColumn;
    public PropertyBag options = new PropertyBag();
    private ReportRecord record = new ReportRecord();

    /// <summary>Constructor</summary>
    public ItemSelectionForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.FormStateId);
    }

    ///--------------------------------------------------------------------
    /// <summary>項目の初期化</summary>
    ///--------------------------------------------------------------------
    private void initializeData()
    {
        m_lngRecordId = ValueConverter.ToInt64(options.Get(StringTable.GetString(-1790397433)), 0L);
        m_blnCopyFlag = ValueConverter.ToBool(options.Get(StringTable.GetString(-1790379545)));

        Text = m_lngRecordId != 0 && !m_blnCopyFlag ? StringTable.GetString(-1790005969) : StringTable.GetString(-1790005918);

        nameBox.ApplyConstraints(ValidatedTextBox2.InputKind.Any, true, 50L);

        initializeLeftList();
        initializeRightList();

        if (!MovementReports.IsOpen(-2L)) okButton.Enabled = false;
    }

    ///--------------------------------------------------------------------
    /// <summary>フォームに諸々入力するサブルーチン</summary>
    ///--------------------------------------------------------------------
    private void setInformation2Form()
    {
        if (m_lngRecordId == 0)
        {
            nameBox.ResetValue(ValueConverter.ToStringOrEmpty(options.Get(StringTable.GetString(-1790399734))));
            rightGrid.Rows[0].Cells[StringTable.GetString(-1790005927)].Value = true;
            leftGrid.Rows[0].Cells[StringTable.GetString(-1790006094)].Value = true;
        }
        else
        {
            record.Load(m_lngRecordId);
            nameBox.ResetValue(record.Name);

            loadLeftSelections();
            loadRightSelections();

            if (record.IsDefault) leftGrid.Rows[0].Cells[StringTable.GetString(-1790006094)].Value = true;
            if (record.IsEnabled) rightGrid.Rows[0].Cells[StringTable.GetString(-1790005927)].Value = true;

            /// 複写の場合は新規として扱う
            if (m_blnCopyFlag) m_lngRecordId = 0;
        }

        applyVisibility();

        if (m_lngRecordId > 0)
        {
            okButton.Enabled = false;
            showSelectedCheck.Enabled = false;
        }
    }

    ///--------------------------------------------------------------------
    /// <summary>既存の登録内容が選択に含まれているかのチェック</summary>
    ///--------------------------------------------------------------------
    private bool CheckContent()
    {
        if (m_lngRecordId == 0) return true;

        long[] requiredLeft = ReportRecord.GetFirstInclusions(m_lngRecordId);
        long[] requiredRight = ReportRecord.GetFirstExclusions(m_lngRecordId);
        long[] selectedLeft = new long[0];
        long[] selectedRight = new long[0];

        foreach (DataGridViewRow row in leftGrid.Rows)
        {
            if (!ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790006094)].Value)) continue;

            long id = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790006132)].Value, 0L);
            if (id == 0) continue;

            ArrayUtils.Append(ref selectedLeft, id, false);
        }

        foreach (DataGridViewRow row in rightGrid.Rows)
        {
            if (!ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790005927)].Value)) continue;

            long id = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790006044)].Value, 0L);
            if (id == 0) continue;

            ArrayUtils.Append(ref selectedRight, id, false);
        }

        if (!ReportRecord.ContainsAll(requiredLeft, selectedLeft))
        {
            MessageService.ShowInformation(StringTable.GetString(-1790006017));
            return false;
        }

        if (!ReportRecord.ContainsAll(requiredRight, selectedRight))
        {
            MessageService.ShowInformation(StringTable.GetString(-1790005256));
            return false;
        }

        return true;
    }

    ///--------------------------------------------------------------------
    /// <summary>登録のボタンがクリックされたとき</summary>
    ///--------------------------------------------------------------------
    private void okButton_Click(object eventSender, EventArgs eventArgs)
    {
        if (!MovementReports.IsOpen(-2L) || !okButton.Enabled) return;

        /// 入力内容チェック
        if (!nameBox.IsValid()) return;
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790409909), StringTable.GetString(-1790399734), m_lngRecordId, StringTable.GetString(-1790005511), string.Empty, false, ValidationMode.OnSave)) return;
        if (!CheckContent()) return;

        record.Name = nameBox.Text;
        record.ValidTo = DateTime.Now;

        if (m_lngRecordId == 0)
        {
            record.Id = ReportRecord.GenerateId();
            record.IsDefault = ValueConverter.ToBool(leftGrid.Rows[0].Cells[StringTable.GetString(-1790006094)].Value);
            record.IsEnabled = ValueConverter.ToBool(rightGrid.Rows[0].Cells[StringTable.GetString(-1790005927)].Value);
            record.Code = record.IsDefault ? StringTable.GetString(-1790005752) : joinLeftNames();
            record.Title = record.IsEnabled ? StringTable.GetString(-1790005657) : joinRightNames();
            record.SortOrder = record.Id;
            record.Ranges = buildRanges();
            record.ValidFrom = DateTime.Now;

            if (!record.Save(true, true))
            {
                MessageService.ShowError(StringTable.GetString(-1790005692));
                return;
            }
        }
        else
        {
            record.IsDefault = ValueConverter.ToBool(leftGrid.Rows[0].Cells[StringTable.GetString(-1790006094)].Value);
            record.IsEnabled = ValueConverter.ToBool(rightGrid.Rows[0].Cells[StringTable.GetString(-1790005927)].Value);
            record.Code = record.IsDefault ? StringTable.GetString(-1790005752) : joinLeftNames();
            record.Title = record.IsEnabled ? StringTable.GetString(-1790005657) : joinRightNames();
            record.Ranges = buildRanges();

            if (record.Update(true, false, true) == 0)
            {
                MessageService.ShowError(StringTable.GetString(-1790006809));
                return;
            }
        }

        /// フォームをクローズ
        DialogResult = DialogResult.OK;
        Close();
    }

    ///--------------------------------------------------------------------
    /// <summary>左一覧で選択された名称を連結</summary>
    ///--------------------------------------------------------------------
    private string joinLeftNames()
    {
        string text = string.Empty;

        foreach (DataGridViewRow row in leftGrid.Rows)
        {
            if (!ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790006094)].Value)) continue;

            string prefix = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790006132)].Value, 0L) < 0 ? StringTable.GetString(-1790071228) : string.Empty;
            text = StringUtils.JoinWithSeparator(text, prefix + ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790007034)].Value), StringTable.GetString(-1790384057));
        }

        return text;
    }

    ///--------------------------------------------------------------------
    /// <summary>右一覧で選択された名称を連結</summary>
    ///--------------------------------------------------------------------
    private string joinRightNames()
    {
        string text = string.Empty;

        foreach (DataGridViewRow row in rightGrid.Rows)
        {
            if (!ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790005927)].Value)) continue;

            string prefix = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790006044)].Value, 0L) < 0 ? StringTable.GetString(-1790071228) : string.Empty;
            text = StringUtils.JoinWithSeparator(text, prefix + ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790006944)].Value), StringTable.GetString(-1790384057));
        }

        return text;
    }

    ///--------------------------------------------------------------------
    /// <summary>選択内容から範囲の一覧を作成</summary>
    ///--------------------------------------------------------------------
    private RangePair[] buildRanges()
    {
        RangePair[] ranges = new RangePair[0];

        foreach (DataGridViewRow row in leftGrid.Rows)
        {
            if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790006094)].Value))
            {
                ArrayUtils.Append(ref ranges, new RangePair() { Start = 1L, End = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790006132)].Value, 0L) }, false);
            }
        }

        foreach (DataGridViewRow row in rightGrid.Rows)
        {
            if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790005927)].Value))
            {
                ArrayUtils.Append(ref ranges, new RangePair() { Start = 2L, End = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790006044)].Value, 0L) }, false);
            }
        }

        return ranges;
    }

    ///--------------------------------------------------------------------
    /// <summary>左一覧の初期化</summary>
    ///--------------------------------------------------------------------
    private void initializeLeftList()
    {
        leftGrid.Rows.Add(new object[] { false, 0, StringTable.GetString(-1790006915) });

        PropertyBag[] items = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790007130), true, true);
        foreach (PropertyBag item in items)
        {
            long id = ValueConverter.ToInt64(item.Get(StringTable.GetString(-1790399220)), 0L);
            string name = ValueConverter.ToStringOrEmpty(item.Get(StringTable.GetString(-1790399734)));

            leftGrid.Rows.Add(new object[] { false, id, name });
            if (id < 0) leftGrid.Rows[leftGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
        }
    }

    ///--------------------------------------------------------------------
    /// <summary>登録済みの左一覧の選択を反映</summary>
    ///--------------------------------------------------------------------
    private void loadLeftSelections()
    {
        long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790007148) + m_lngRecordId.ToString() + StringTable.GetString(-1790265189), StringTable.GetString(-1790397433), true);

        foreach (long id in ids)
        {
            DataGridViewRow row = GridHelper.FindRowByKey(leftGrid, StringTable.GetString(-1790006132), id);
            if (row != null) row.Cells[StringTable.GetString(-1790007085)].Value = true;
        }
    }

    ///--------------------------------------------------------------------
    /// <summary>チェックボックスが変更されたとき</summary>
    ///--------------------------------------------------------------------
    private void showSelectedCheck_CheckedChanged(object eventSender, EventArgs eventArgs)
    {
        applyVisibility();
    }

    ///--------------------------------------------------------------------
    /// <summary>選択状態に応じた行の表示切り替え</summary>
    ///--------------------------------------------------------------------
    private void applyVisibility()
    {
        leftCheckColumn.Visible = showSelectedCheck.Checked;
        foreach (DataGridViewRow row in leftGrid.Rows)
        {
            row.Visible = showSelectedCheck.Checked || ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790007085)].Value);
        }

        rightCheckColumn.Visible = showSelectedCheck.Checked;
        foreach (DataGridViewRow row in rightGrid.Rows)
        {
            row.Visible = showSelectedCheck.Checked || ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790005927)].Value);
        }
    }

    ///--------------------------------------------------------------------
    /// <summary>右一覧の初期化</summary>
    ///--------------------------------------------------------------------
    private void initializeRightList()
    {
        rightGrid.Rows.Add(new object[] { false, 0, StringTable.GetString(-1790006915) });

        PropertyBag[] items = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790007251), true, true);
        foreach (PropertyBag item in items)
        {
            long id = ValueConverter.ToInt64(item.Get(StringTable.GetString(-1790399220)), 0L);
            string name = ValueConverter.ToStringOrEmpty(item.Get(StringTable.GetString(-1790399734)));

            rightGrid.Rows.Add(new object[] { false, id, name });
            if (id < 0) rightGrid.Rows[rightGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
        }
    }

    ///--------------------------------------------------------------------
    /// <summary>登録済みの右一覧の選択を反映</summary>
    ///--------------------------------------------------------------------
    private void loadRightSelections()
    {
        long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790007148) + m_lngRecordId.ToString() + StringTable.GetString(-1790265149), StringTable.GetString(-1790397433), true);

        foreach (long id in ids)
        {
            DataGridViewRow row = GridHelper.FindRowByKey(rightGrid, StringTable.GetString(-1790006044), id);
            if (row == null) continue;

            row.Cells[StringTable.GetString(-1790005927)].Value = true;
        }
    }

    ///--------------------------------------------------------------------
    /// <summary>左一覧への追加ボタンがクリックされたとき</summary>
    ///--------------------------------------------------------------------
    private void addLeftButton_Click(object eventSender, EventArgs eventArgs)
    {
        EditRecordForm form = new EditRecordForm();
        if (form.ShowDialog() != DialogResult.OK) return;

        long id = ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400808), StringTable.GetString(-1790399220), string.Empty);
        string name = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400808), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

        leftGrid.Rows.Add(new object[] { false, id, name });
        if (id < 0) leftGrid.Rows[leftGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;

        applyVisibility();
    }

    ///--------------------------------------------------------------------
    /// <summary>右一覧への追加ボタンがクリックされたとき</summary>
    ///--------------------------------------------------------------------
    private void addRightButton_Click(object eventSender, EventArgs eventArgs)
    {
        NameValueForm form = new NameValueForm();
        if (form.ShowDialog() != DialogResult.OK) return;

        long id = ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400680), StringTable.GetString(-1790399220), string.Empty);
        string name = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400680), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

        rightGrid.Rows.Add(new object[] { false, id, name });
        if (id < 0) rightGrid.Rows[rightGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;

        applyVisibility();
    }

    ///--------------------------------------------------------------------
    /// <summary>名称が変更されたとき</summary>
    ///--------------------------------------------------------------------
    private void nameBox_TextChanged(object eventSender, EventArgs eventArgs)
    {
        ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790409909), StringTable.GetString(-1790399734), m_lngRecordId, StringTable.GetString(-1790005511), string.Empty, false, ValidationMode.Interactive);
    }

    ///--------------------------------------------------------------------
    /// <summary>左一覧のチェック欄がクリックされたとき</summary>
    ///--------------------------------------------------------------------
    private void leftGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.RowIndex < 0 || e.ColumnIndex != leftCheckColumn.Index) return;

        if (e.RowIndex == 0)
        {
            if (ValueConverter.ToBool(leftGrid.Rows[0].Cells[StringTable.GetString(-1790006094)].Value)) return;

            leftGrid.Rows[0].Cells[StringTable.GetString(-1790006094)].Value = true;
            foreach (DataGridViewRow row in leftGrid.Rows)
            {
                if (row.Index != 0) row.Cells[StringTable.GetString(-1790006094)].Value = false;
            }
        }
        else
        {
            leftGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790006094)].Value = !ValueConverter.ToBool(leftGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790006094)].Value);

            bool anyChecked = false;
            foreach (DataGridViewRow row in leftGrid.Rows)
            {
                if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790006094)].Value))
                {
                    anyChecked = true;
                    break;
                }
            }
            leftGrid.Rows[0].Cells[StringTable.GetString(-1790006094)].Value = !anyChecked;
        }
    }

    ///--------------------------------------------------------------------
    /// <summary>右一覧のチェック欄がクリックされたとき</summary>
    ///--------------------------------------------------------------------
    private void rightGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.RowIndex < 0 || e.ColumnIndex != rightCheckColumn.Index) return;

        if (e.RowIndex == 0)
        {
            if (ValueConverter.ToBool(rightGrid.Rows[0].Cells[StringTable.GetString(-1790005927)].Value)) return;

            rightGrid.Rows[0].Cells[StringTable.GetString(-1790005927)].Value = true;
            foreach (DataGridViewRow row in rightGrid.Rows)
            {
                if (row.Index != 0) row.Cells[StringTable.GetString(-1790005927)].Value = false;
            }
        }
        else
        {
            rightGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790005927)].Value = !ValueConverter.ToBool(rightGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790005927)].Value);

            bool anyChecked = false;
            foreach (DataGridViewRow row in rightGrid.Rows)
            {
                if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790005927)].Value))
                {
                    anyChecked = true;
                    break;
                }
            }
            rightGrid.Rows[0].Cells[StringTable.GetString(-1790005927)].Value = !anyChecked;
        }
    }

    ///--------------------------------------------------------------------
    /// <summary>フォームが読み込まれたとき</summary>
    ///--------------------------------------------------------------------
    private void ItemSelectionForm_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        initializeData();
        setInformation2Form();
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemSelectionForm));
        okButton = new Button();
        cancelButton = new Button();
        nameLabel = new Label();
        leftGrid = new DataGridView();
        leftCheckColumn = new DataGridViewCheckBoxColumn();
        leftIdColumn = new DataGridViewTextBoxColumn();
        leftNameColumn = new DataGridViewTextBoxColumn();
        showSelectedCheck = new CheckBox();
        rightGrid = new DataGridView();
        rightCheckColumn = new DataGridViewCheckBoxColumn();
        rightIdColumn = new DataGridViewTextBoxColumn();
        rightNameColumn = new DataGridViewTextBoxColumn();
        hiddenIdColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        hiddenKeyColumn = new DataGridViewTextBoxColumn();
        descriptionColumn = new DataGridViewTextBoxColumn();
        nameBox = new ValidatedTextBox2(components);
        addLeftButton = new Button();
        addRightButton = new Button();
        leftHeaderLabel = new Label();
        rightHeaderLabel = new Label();
        ((ISupportInitialize)leftGrid).BeginInit();
        ((ISupportInitialize)rightGrid).BeginInit();
        SuspendLayout();
        //
        // okButton
        //
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new Point(424, 417);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new Size(80, 25);
        okButton.TabIndex = 9;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += new EventHandler(okButton_Click);
        //
        // cancelButton
        //
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(510, 417);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 10;
        cancelButton.Text = StringTable.GetString(-1790274611);
        //
        // nameLabel
        //
        nameLabel.AutoSize = true;
        nameLabel.Location = new Point(8, 11);
        nameLabel.Name = StringTable.GetString(-1790274876);
        nameLabel.Size = new Size(94, 15);
        nameLabel.TabIndex = 0;
        nameLabel.Text = StringTable.GetString(-1790408648);
        //
        // leftGrid
        //
        leftGrid.AllowUserToAddRows = false;
        leftGrid.AllowUserToDeleteRows = false;
        leftGrid.AllowUserToResizeColumns = false;
        leftGrid.AllowUserToResizeRows = false;
        leftGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        leftGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        leftGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        leftGrid.Columns.AddRange(new DataGridViewColumn[] { leftCheckColumn, leftIdColumn, leftNameColumn });
        leftGrid.Location = new Point(11, 84);
        leftGrid.MultiSelect = false;
        leftGrid.Name = StringTable.GetString(-1790007200);
        leftGrid.ReadOnly = true;
        leftGrid.RowHeadersVisible = false;
        leftGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        leftGrid.Size = new Size(279, 325);
        leftGrid.TabIndex = 4;
        leftGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(leftGrid_CellMouseDown);
        //
        // leftCheckColumn
        //
        leftCheckColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        leftCheckColumn.HeaderText = string.Empty;
        leftCheckColumn.Name = StringTable.GetString(-1790006094);
        leftCheckColumn.ReadOnly = true;
        leftCheckColumn.Resizable = DataGridViewTriState.False;
        leftCheckColumn.Width = 25;
        //
        // leftIdColumn
        //
        leftIdColumn.HeaderText = StringTable.GetString(-1790007178);
        leftIdColumn.Name = StringTable.GetString(-1790006132);
        leftIdColumn.ReadOnly = true;
        leftIdColumn.Visible = false;
        //
        // leftNameColumn
        //
        leftNameColumn.HeaderText = StringTable.GetString(-1790085060);
        leftNameColumn.Name = StringTable.GetString(-1790007034);
        leftNameColumn.ReadOnly = true;
        //
        // showSelectedCheck
        //
        showSelectedCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        showSelectedCheck.AutoSize = true;
        showSelectedCheck.Location = new Point(12, 421);
        showSelectedCheck.Name = StringTable.GetString(-1790007226);
        showSelectedCheck.Size = new Size(244, 19);
        showSelectedCheck.TabIndex = 8;
        showSelectedCheck.Text = StringTable.GetString(-1790007208);
        showSelectedCheck.UseVisualStyleBackColor = true;
        showSelectedCheck.CheckedChanged += new EventHandler(showSelectedCheck_CheckedChanged);
        //
        // rightGrid
        //
        rightGrid.AllowUserToAddRows = false;
        rightGrid.AllowUserToDeleteRows = false;
        rightGrid.AllowUserToResizeColumns = false;
        rightGrid.AllowUserToResizeRows = false;
        rightGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        rightGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        rightGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        rightGrid.Columns.AddRange(new DataGridViewColumn[] { rightCheckColumn, rightIdColumn, rightNameColumn });
        rightGrid.Location = new Point(307, 84);
        rightGrid.MultiSelect = false;
        rightGrid.Name = StringTable.GetString(-1790006299);
        rightGrid.ReadOnly = true;
        rightGrid.RowHeadersVisible = false;
        rightGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        rightGrid.Size = new Size(283, 325);
        rightGrid.TabIndex = 7;
        rightGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(rightGrid_CellMouseDown);
        //
        // rightCheckColumn
        //
        rightCheckColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        rightCheckColumn.HeaderText = string.Empty;
        rightCheckColumn.Name = StringTable.GetString(-1790005927);
        rightCheckColumn.ReadOnly = true;
        rightCheckColumn.Resizable = DataGridViewTriState.False;
        rightCheckColumn.Width = 25;
        //
        // rightIdColumn
        //
        rightIdColumn.HeaderText = StringTable.GetString(-1790007178);
        rightIdColumn.Name = StringTable.GetString(-1790006044);
        rightIdColumn.ReadOnly = true;
        rightIdColumn.Visible = false;
        //
        // rightNameColumn
        //
        rightNameColumn.HeaderText = StringTable.GetString(-1790376780);
        rightNameColumn.Name = StringTable.GetString(-1790006944);
        rightNameColumn.ReadOnly = true;
        //
        // hiddenIdColumn
        //
        hiddenIdColumn.HeaderText = StringTable.GetString(-1790007178);
        hiddenIdColumn.Name = StringTable.GetString(-1790309498);
        hiddenIdColumn.ReadOnly = true;
        hiddenIdColumn.Visible = false;
        //
        // nameColumn
        //
        nameColumn.HeaderText = StringTable.GetString(-1790006275);
        nameColumn.Name = StringTable.GetString(-1790309399);
        nameColumn.ReadOnly = true;
        nameColumn.Width = 308;
        //
        // hiddenKeyColumn
        //
        hiddenKeyColumn.HeaderText = StringTable.GetString(-1790007178);
        hiddenKeyColumn.Name = StringTable.GetString(-1790309432);
        hiddenKeyColumn.Visible = false;
        //
        // descriptionColumn
        //
        descriptionColumn.HeaderText = StringTable.GetString(-1790006275);
        descriptionColumn.Name = StringTable.GetString(-1790309630);
        descriptionColumn.Width = 308;
        //
        // nameBox
        //
        nameBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        nameBox.BackColor = Color.FromArgb(225, 240, 255);
        nameBox.SetInitialText(null);
        nameBox.ReadOnly = false;
        nameBox.SetShowClearButton(true);
        nameBox.Location = new Point(11, 28);
        nameBox.Name = StringTable.GetString(-1790259540);
        nameBox.SetInitialText(string.Empty);
        nameBox.Size = new Size(579, 21);
        nameBox.TabIndex = 1;
        nameBox.TextChanged += new EventHandler(nameBox_TextChanged);
        //
        // addLeftButton
        //
        addLeftButton.Font = new Font(StringTable.GetString(-1790406819), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        addLeftButton.Image = LocalizedResources.GetBitmap133();
        addLeftButton.Location = new Point(266, 57);
        addLeftButton.Name = StringTable.GetString(-1790006492);
        addLeftButton.Size = new Size(24, 24);
        addLeftButton.TabIndex = 3;
        addLeftButton.UseVisualStyleBackColor = true;
        addLeftButton.Click += new EventHandler(addLeftButton_Click);
        //
        // addRightButton
        //
        addRightButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        addRightButton.Font = new Font(StringTable.GetString(-1790406819), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        addRightButton.Image = LocalizedResources.GetBitmap133();
        addRightButton.Location = new Point(566, 57);
        addRightButton.Name = StringTable.GetString(-1790006478);
        addRightButton.Size = new Size(24, 24);
        addRightButton.TabIndex = 6;
        addRightButton.UseVisualStyleBackColor = true;
        addRightButton.Click += new EventHandler(addRightButton_Click);
        //
        // leftHeaderLabel
        //
        leftHeaderLabel.AutoSize = true;
        leftHeaderLabel.Location = new Point(12, 65);
        leftHeaderLabel.Name = StringTable.GetString(-1790259502);
        leftHeaderLabel.Size = new Size(171, 15);
        leftHeaderLabel.TabIndex = 2;
        leftHeaderLabel.Text = StringTable.GetString(-1790006525);
        //
        // rightHeaderLabel
        //
        rightHeaderLabel.AutoSize = true;
        rightHeaderLabel.Location = new Point(307, 65);
        rightHeaderLabel.Name = StringTable.GetString(-1790408532);
        rightHeaderLabel.Size = new Size(157, 15);
        rightHeaderLabel.TabIndex = 5;
        rightHeaderLabel.Text = StringTable.GetString(-1790006406);
        //
        // ItemSelectionForm
        //
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(602, 448);
        Controls.Add(rightHeaderLabel);
        Controls.Add(leftHeaderLabel);
        Controls.Add(addRightButton);
        Controls.Add(addLeftButton);
        Controls.Add(showSelectedCheck);
        Controls.Add(rightGrid);
        Controls.Add(leftGrid);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(nameLabel);
        Controls.Add(nameBox);
        Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new Size(1000, 700);
        MinimizeBox = false;
        MinimumSize = new Size(610, 407);
        Name = StringTable.GetString(-1790006607);
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790364919);
        Load += new EventHandler(ItemSelectionForm_Load);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(okButton_Click));
        ((ISupportInitialize)leftGrid).EndInit();
        ((ISupportInitialize)rightGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

///--------------------------------------------------------------------
/// <summary>XML シリアライザ</summary>
///--------------------------------------------------------------------
public sealed class XmlTypeSerializer : EntrySerializerBase
{
    public XmlTypeSerializer()
    {
    }

    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringTable.GetString(-1790033827), StringTable.GetString(-1790032550));
    }

    protected override object Deserialize(XmlSerializationReader reader)
    {
        return ((PsXmlSerializationReader)reader).ReadObjectList08();
    }
}
