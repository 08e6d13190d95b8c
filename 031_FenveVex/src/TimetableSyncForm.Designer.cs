using ExtControls;
using Stimulsoft.Controls.Win.DotNetBar;
using Stimulsoft.Controls.Win.DotNetBar.Controls;
using Stimulsoft.Controls.Win.Editors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


public sealed class TimetableSyncForm : PersistentForm
{
    private bool loaded;
    internal Button CloseButton;

    internal Button SaveButton;

    private GroupBox sourceGroup;

    private RadioButton sourceWeekRadio;

    private RadioButton sourceWorkWeekendRadio;

    private RadioButton sourceDailyRadio;

    internal DataGridView SourceGrid;

    internal Label SourceLabel;

    private GroupBox targetGroup;

    private RadioButton targetWeekRadio;

    private RadioButton targetWorkWeekendRadio;

    private RadioButton targetDailyRadio;

    internal DataGridView TargetGrid;

    internal Label TargetLabel;

    private DataGridViewTextBoxColumn sourceIdColumn;

    private DataGridViewTextBoxColumn sourceNameColumn;

    private DataGridViewDateTimeInputColumn sourceStartColumn;

    private DataGridViewDateTimeInputColumn sourceEndColumn;

    private DataGridViewIntegerInputColumn sourceMinutesColumn;

    private DataGridViewTextBoxColumn targetIdColumn;

    private DataGridViewTextBoxColumn targetNameColumn;

    private DataGridViewDateTimeInputColumn targetStartColumn;

    private DataGridViewDateTimeInputColumn targetEndColumn;

    private DataGridViewIntegerInputColumn targetMinutesColumn;

    public PropertyBag Record = new PropertyBag();

    private string[] dayNames = new string[]
    {
        string.Empty,
        StringTable.GetString(-1790117260),
        StringTable.GetString(-1790117293),
        StringTable.GetString(-1790130778),
        StringTable.GetString(-1790130759),
        StringTable.GetString(-1790130804),
        StringTable.GetString(-1790130717),
        StringTable.GetString(-1790130698),
        StringTable.GetString(-1790130731),
        StringTable.GetString(-1790130908),
        StringTable.GetString(-1790130883)
    };

    private IContainer components = null;


    public TimetableSyncForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }


    private void TimetableSyncForm_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, MousePosition);
        LoadSchedules();
    }


    private void LoadSchedules()
    {
        if (!LoadSchedule(true, StringTable.GetString(-1790130924)))
        {
            sourceWorkWeekendRadio.Checked = true;
            FillDefaults(true);
        }

        if (!LoadSchedule(false, StringTable.GetString(-1790130824)))
        {
            targetDailyRadio.Checked = true;
            FillDefaults(false);
        }

        if (!MovementReports.IsOpen(122L))
        {
            SaveButton.Enabled = false;
        }

        loaded = true;
    }


    private void SourceMode_CheckedChanged(object sender, EventArgs e)
    {
        if (!loaded)
        {
            return;
        }

        FillDefaults(true);
    }


    private void TargetMode_CheckedChanged(object sender, EventArgs e)
    {
        if (!loaded)
        {
            return;
        }

        FillDefaults(false);
    }


    private bool LoadSchedule(bool source, string key)
    {
        DataGridView grid = source ? SourceGrid : TargetGrid;
        long mode = ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), key, true);
        bool result;
        if (mode == 0L)
        {
            result = false;
        }
        else
        {
            if (mode == 1L)
            {
                if (source)
                {
                    sourceDailyRadio.Checked = true;
                }
                else
                {
                    targetDailyRadio.Checked = true;
                }

                LoadRows(source, key, new long[]
                {
                    10L
                });
                if (grid.Rows.Count == 1)
                {
                    return true;
                }
            }

            if (mode == 2L)
            {
                if (source)
                {
                    sourceWorkWeekendRadio.Checked = true;
                }
                else
                {
                    targetWorkWeekendRadio.Checked = true;
                }

                LoadRows(source, key, new long[]
                {
                    8L,
                    9L
                });
                if (grid.Rows.Count == 2)
                {
                    return true;
                }
            }

            if (mode == 7L)
            {
                if (source)
                {
                    sourceWeekRadio.Checked = true;
                }
                else
                {
                    targetWeekRadio.Checked = true;
                }

                LoadRows(source, key, new long[]
                {
                    1L,
                    2L,
                    3L,
                    4L,
                    5L,
                    6L,
                    7L
                });
                if (grid.Rows.Count == 7)
                {
                    return true;
                }
            }

            result = false;
        }

        return result;
    }


    private void FillDefaults(bool source)
    {
        DataGridView grid = source ? SourceGrid : TargetGrid;
        grid.Rows.Clear();
        long minutes = source ? 60L : 480L;
        if ((source && sourceDailyRadio.Checked) || (!source && targetDailyRadio.Checked))
        {
            grid.Rows.Add(new object[]
            {
                10,
                dayNames[10],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                minutes
            });
        }

        if ((source && sourceWorkWeekendRadio.Checked) || (!source && targetWorkWeekendRadio.Checked))
        {
            grid.Rows.Add(new object[]
            {
                8,
                dayNames[8],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                minutes
            });
            grid.Rows.Add(new object[]
            {
                9,
                dayNames[9],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                480
            });
        }

        if ((source && sourceWeekRadio.Checked) || (!source && targetWeekRadio.Checked))
        {
            grid.Rows.Add(new object[]
            {
                1,
                dayNames[1],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                minutes
            });
            grid.Rows.Add(new object[]
            {
                2,
                dayNames[2],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                minutes
            });
            grid.Rows.Add(new object[]
            {
                3,
                dayNames[3],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                minutes
            });
            grid.Rows.Add(new object[]
            {
                4,
                dayNames[4],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                minutes
            });
            grid.Rows.Add(new object[]
            {
                5,
                dayNames[5],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                minutes
            });
            grid.Rows.Add(new object[]
            {
                6,
                dayNames[6],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                480
            });
            grid.Rows.Add(new object[]
            {
                7,
                dayNames[7],
                StringTable.GetString(-1790131017),
                StringTable.GetString(-1790131069),
                480
            });
        }
    }


    private void LoadRows(bool source, string key, long[] ids)
    {
        DataGridView grid = source ? SourceGrid : TargetGrid;
        grid.Rows.Clear();
        PropertyBag row = new PropertyBag();
        long[] array = ids;
        for (int i = 0; i < array.Length; i++)
        {
            long id = array[i];
            row = ExtControls.DBIO.ReadRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), key + StringTable.GetString(-1790131057) + id.ToString(), true);
            if (ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790130971)), 0L) > 0L)
            {
                grid.Rows.Add(new object[]
                {
                    ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790130971)), 0L),
                    dayNames[ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790130971)), 0L)],
                    DateTime.Today.Date + ValueConverter.ToTimeSpan(row.Get(StringTable.GetString(-1790130957))),
                    DateTime.Today.Date + ValueConverter.ToTimeSpan(row.Get(StringTable.GetString(-1790131005))),
                    ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790357967)), 0L)
                });
            }
        }
    }


    private void SaveButton_Click(object sender, EventArgs e)
    {
        if (!MovementReports.IsOpen(122L) || !SaveButton.Enabled)
        {
            return;
        }

        ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), StringTable.GetString(-1790130991), true);
        PropertyBag values = new PropertyBag();
        foreach (DataGridViewRow row in SourceGrid.Rows)
        {
            values.Clear();
            values.Set(StringTable.GetString(-1790131193), 1);
            values.Set(StringTable.GetString(-1790396116), 0);
            values.Set(StringTable.GetString(-1790130971), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790131180)].Value, 0L));
            values.Set(StringTable.GetString(-1790130957), ValueConverter.ToTimeSpan(ValueConverter.ToNullableDateTime(row.Cells[StringTable.GetString(-1790131099)].Value)));
            values.Set(StringTable.GetString(-1790131005), ValueConverter.ToTimeSpan(ValueConverter.ToNullableDateTime(row.Cells[StringTable.GetString(-1790131084)].Value)));
            values.Set(StringTable.GetString(-1790357967), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790131131)].Value, 0L));
            ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), values, true);
        }

        foreach (DataGridViewRow row in TargetGrid.Rows)
        {
            values.Clear();
            values.Set(StringTable.GetString(-1790131193), 2);
            values.Set(StringTable.GetString(-1790396116), 0);
            values.Set(StringTable.GetString(-1790130971), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790131117)].Value, 0L));
            values.Set(StringTable.GetString(-1790130957), ValueConverter.ToTimeSpan(ValueConverter.ToNullableDateTime(row.Cells[StringTable.GetString(-1790130272)].Value)));
            values.Set(StringTable.GetString(-1790131005), ValueConverter.ToTimeSpan(ValueConverter.ToNullableDateTime(row.Cells[StringTable.GetString(-1790130253)].Value)));
            values.Set(StringTable.GetString(-1790357967), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790130304)].Value, 0L));
            ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), values, true);
        }

        ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130290), DateTime.Now.ToString(StringTable.GetString(-1790130194)));
        DialogResult = DialogResult.OK;
        Close();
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
        DataGridViewCellStyle sourceStartStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle sourceEndStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle sourceMinutesStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle targetStartStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle targetEndStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle targetMinutesStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TimetableSyncForm));
        CloseButton = new Button();
        SaveButton = new Button();
        sourceGroup = new GroupBox();
        sourceWeekRadio = new RadioButton();
        sourceWorkWeekendRadio = new RadioButton();
        sourceDailyRadio = new RadioButton();
        SourceGrid = new DataGridView();
        SourceLabel = new Label();
        targetGroup = new GroupBox();
        targetWeekRadio = new RadioButton();
        targetWorkWeekendRadio = new RadioButton();
        targetDailyRadio = new RadioButton();
        TargetGrid = new DataGridView();
        TargetLabel = new Label();
        sourceIdColumn = new DataGridViewTextBoxColumn();
        sourceNameColumn = new DataGridViewTextBoxColumn();
        sourceStartColumn = new DataGridViewDateTimeInputColumn();
        sourceEndColumn = new DataGridViewDateTimeInputColumn();
        sourceMinutesColumn = new DataGridViewIntegerInputColumn();
        targetIdColumn = new DataGridViewTextBoxColumn();
        targetNameColumn = new DataGridViewTextBoxColumn();
        targetStartColumn = new DataGridViewDateTimeInputColumn();
        targetEndColumn = new DataGridViewDateTimeInputColumn();
        targetMinutesColumn = new DataGridViewIntegerInputColumn();
        sourceGroup.SuspendLayout();
        ((ISupportInitialize)SourceGrid).BeginInit();
        targetGroup.SuspendLayout();
        ((ISupportInitialize)TargetGrid).BeginInit();
        base.SuspendLayout();
        CloseButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        CloseButton.DialogResult = DialogResult.Cancel;
        CloseButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        CloseButton.Location = new Point(699, 325);
        CloseButton.Name = StringTable.GetString(-1790274567);
        CloseButton.Size = new Size(80, 25);
        CloseButton.TabIndex = 9;
        CloseButton.Text = StringTable.GetString(-1790274611);
        SaveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        SaveButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        SaveButton.Location = new Point(613, 325);
        SaveButton.Name = StringTable.GetString(-1790274861);
        SaveButton.Size = new Size(80, 25);
        SaveButton.TabIndex = 8;
        SaveButton.Text = StringTable.GetString(-1790275037);
        SaveButton.Click += SaveButton_Click;
        sourceGroup.Controls.Add(sourceWeekRadio);
        sourceGroup.Controls.Add(sourceWorkWeekendRadio);
        sourceGroup.Controls.Add(sourceDailyRadio);
        sourceGroup.Controls.Add(SourceGrid);
        sourceGroup.Controls.Add(SourceLabel);
        sourceGroup.Location = new Point(12, 12);
        sourceGroup.Name = StringTable.GetString(-1790130232);
        sourceGroup.Size = new Size(380, 304);
        sourceGroup.TabIndex = 22;
        sourceGroup.TabStop = false;
        sourceGroup.Text = StringTable.GetString(-1790130397);
        sourceWeekRadio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        sourceWeekRadio.Location = new Point(20, 92);
        sourceWeekRadio.Name = StringTable.GetString(-1790130424);
        sourceWeekRadio.Size = new Size(290, 19);
        sourceWeekRadio.TabIndex = 22;
        sourceWeekRadio.Text = StringTable.GetString(-1790130331);
        sourceWeekRadio.UseVisualStyleBackColor = true;
        sourceWeekRadio.CheckedChanged += SourceMode_CheckedChanged;
        sourceWorkWeekendRadio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        sourceWorkWeekendRadio.Location = new Point(20, 69);
        sourceWorkWeekendRadio.Name = StringTable.GetString(-1790130504);
        sourceWorkWeekendRadio.Size = new Size(290, 19);
        sourceWorkWeekendRadio.TabIndex = 22;
        sourceWorkWeekendRadio.Text = StringTable.GetString(-1790130540);
        sourceWorkWeekendRadio.UseVisualStyleBackColor = true;
        sourceWorkWeekendRadio.CheckedChanged += SourceMode_CheckedChanged;
        sourceDailyRadio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        sourceDailyRadio.Checked = true;
        sourceDailyRadio.Location = new Point(20, 46);
        sourceDailyRadio.Name = StringTable.GetString(-1790130435);
        sourceDailyRadio.Size = new Size(290, 19);
        sourceDailyRadio.TabIndex = 22;
        sourceDailyRadio.TabStop = true;
        sourceDailyRadio.Text = StringTable.GetString(-1790130480);
        sourceDailyRadio.UseVisualStyleBackColor = true;
        sourceDailyRadio.CheckedChanged += SourceMode_CheckedChanged;
        SourceGrid.AllowUserToAddRows = false;
        SourceGrid.AllowUserToDeleteRows = false;
        SourceGrid.AllowUserToResizeColumns = false;
        SourceGrid.AllowUserToResizeRows = false;
        SourceGrid.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        SourceGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        SourceGrid.BackgroundColor = SystemColors.Window;
        SourceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        SourceGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            sourceIdColumn,
            sourceNameColumn,
            sourceStartColumn,
            sourceEndColumn,
            sourceMinutesColumn
        });
        SourceGrid.EnableHeadersVisualStyles = false;
        SourceGrid.Location = new Point(8, 120);
        SourceGrid.Margin = new Padding(0);
        SourceGrid.MultiSelect = false;
        SourceGrid.Name = StringTable.GetString(-1790130629);
        SourceGrid.RowHeadersVisible = false;
        SourceGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        SourceGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        SourceGrid.Size = new Size(363, 176);
        SourceGrid.TabIndex = 21;
        SourceLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        SourceLabel.Location = new Point(8, 24);
        SourceLabel.Name = StringTable.GetString(-1790130662);
        SourceLabel.Size = new Size(146, 16);
        SourceLabel.TabIndex = 2;
        SourceLabel.Text = StringTable.GetString(-1790130577);
        targetGroup.Controls.Add(targetWeekRadio);
        targetGroup.Controls.Add(targetWorkWeekendRadio);
        targetGroup.Controls.Add(targetDailyRadio);
        targetGroup.Controls.Add(TargetGrid);
        targetGroup.Controls.Add(TargetLabel);
        targetGroup.Location = new Point(398, 12);
        targetGroup.Name = StringTable.GetString(-1790130602);
        targetGroup.Size = new Size(380, 304);
        targetGroup.TabIndex = 23;
        targetGroup.TabStop = false;
        targetGroup.Text = StringTable.GetString(-1790131796);
        targetWeekRadio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        targetWeekRadio.Location = new Point(20, 92);
        targetWeekRadio.Name = StringTable.GetString(-1790131817);
        targetWeekRadio.Size = new Size(290, 19);
        targetWeekRadio.TabIndex = 22;
        targetWeekRadio.Text = StringTable.GetString(-1790130331);
        targetWeekRadio.UseVisualStyleBackColor = true;
        targetWeekRadio.CheckedChanged += TargetMode_CheckedChanged;
        targetWorkWeekendRadio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        targetWorkWeekendRadio.Location = new Point(20, 69);
        targetWorkWeekendRadio.Name = StringTable.GetString(-1790131728);
        targetWorkWeekendRadio.Size = new Size(290, 19);
        targetWorkWeekendRadio.TabIndex = 22;
        targetWorkWeekendRadio.Text = StringTable.GetString(-1790130540);
        targetWorkWeekendRadio.UseVisualStyleBackColor = true;
        targetWorkWeekendRadio.CheckedChanged += TargetMode_CheckedChanged;
        targetDailyRadio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        targetDailyRadio.Checked = true;
        targetDailyRadio.Location = new Point(20, 46);
        targetDailyRadio.Name = StringTable.GetString(-1790131764);
        targetDailyRadio.Size = new Size(290, 19);
        targetDailyRadio.TabIndex = 22;
        targetDailyRadio.TabStop = true;
        targetDailyRadio.Text = StringTable.GetString(-1790130480);
        targetDailyRadio.UseVisualStyleBackColor = true;
        targetDailyRadio.CheckedChanged += TargetMode_CheckedChanged;
        TargetGrid.AllowUserToAddRows = false;
        TargetGrid.AllowUserToDeleteRows = false;
        TargetGrid.AllowUserToResizeColumns = false;
        TargetGrid.AllowUserToResizeRows = false;
        TargetGrid.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        TargetGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        TargetGrid.BackgroundColor = SystemColors.Window;
        TargetGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        TargetGrid.Columns.AddRange(new DataGridViewColumn[]
        {
            targetIdColumn,
            targetNameColumn,
            targetStartColumn,
            targetEndColumn,
            targetMinutesColumn
        });
        TargetGrid.EnableHeadersVisualStyles = false;
        TargetGrid.Location = new Point(8, 120);
        TargetGrid.Margin = new Padding(0);
        TargetGrid.MultiSelect = false;
        TargetGrid.Name = StringTable.GetString(-1790131933);
        TargetGrid.RowHeadersVisible = false;
        TargetGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        TargetGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        TargetGrid.Size = new Size(363, 176);
        TargetGrid.TabIndex = 21;
        TargetLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        TargetLabel.Location = new Point(8, 24);
        TargetLabel.Name = StringTable.GetString(-1790131967);
        TargetLabel.Size = new Size(146, 16);
        TargetLabel.TabIndex = 2;
        TargetLabel.Text = StringTable.GetString(-1790130577);
        sourceIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        sourceIdColumn.HeaderText = StringTable.GetString(-1790130971);
        sourceIdColumn.Name = StringTable.GetString(-1790131180);
        sourceIdColumn.ReadOnly = true;
        sourceIdColumn.Visible = false;
        sourceIdColumn.Width = 64;
        sourceNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        sourceNameColumn.FillWeight = 115.6694f;
        sourceNameColumn.HeaderText = StringTable.GetString(-1790131950);
        sourceNameColumn.Name = StringTable.GetString(-1790131857);
        sourceNameColumn.ReadOnly = true;
        sourceNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        sourceStartColumn.BackgroundStyle.Class = StringTable.GetString(-1790131844);
        sourceStartColumn.BackgroundStyle.CornerType = eCornerType.Square;
        sourceStartStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        sourceStartColumn.DefaultCellStyle = sourceStartStyle;
        sourceStartColumn.FillWeight = 66.24091f;
        sourceStartColumn.Format = eDateTimePickerFormat.Time;
        sourceStartColumn.HeaderText = StringTable.GetString(-1790131873);
        sourceStartColumn.InputHorizontalAlignment = eHorizontalAlignment.Left;
        sourceStartColumn.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
        sourceStartColumn.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
        sourceStartColumn.MonthCalendar.CalendarDimensions = new Size(1, 1);
        sourceStartColumn.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
        sourceStartColumn.MonthCalendar.DisplayMonth = new DateTime(2016, 11, 1, 0, 0, 0, 0);
        sourceStartColumn.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
        sourceStartColumn.MonthCalendar.MarkedDates = new DateTime[0];
        sourceStartColumn.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
        sourceStartColumn.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
        sourceStartColumn.MonthCalendar.Visible = false;
        sourceStartColumn.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
        sourceStartColumn.Name = StringTable.GetString(-1790131099);
        sourceStartColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        sourceEndColumn.BackgroundStyle.Class = StringTable.GetString(-1790131844);
        sourceEndColumn.BackgroundStyle.CornerType = eCornerType.Square;
        sourceEndStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        sourceEndColumn.DefaultCellStyle = sourceEndStyle;
        sourceEndColumn.FillWeight = 66.24091f;
        sourceEndColumn.Format = eDateTimePickerFormat.Time;
        sourceEndColumn.HeaderText = StringTable.GetString(-1790132048);
        sourceEndColumn.InputHorizontalAlignment = eHorizontalAlignment.Left;
        sourceEndColumn.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
        sourceEndColumn.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
        sourceEndColumn.MonthCalendar.CalendarDimensions = new Size(1, 1);
        sourceEndColumn.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
        sourceEndColumn.MonthCalendar.DisplayMonth = new DateTime(2016, 11, 1, 0, 0, 0, 0);
        sourceEndColumn.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
        sourceEndColumn.MonthCalendar.MarkedDates = new DateTime[0];
        sourceEndColumn.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
        sourceEndColumn.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
        sourceEndColumn.MonthCalendar.Visible = false;
        sourceEndColumn.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
        sourceEndColumn.Name = StringTable.GetString(-1790131084);
        sourceEndColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        sourceMinutesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        sourceMinutesColumn.BackgroundStyle.Class = StringTable.GetString(-1790132085);
        sourceMinutesColumn.BackgroundStyle.CornerType = eCornerType.Square;
        sourceMinutesStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        sourceMinutesColumn.DefaultCellStyle = sourceMinutesStyle;
        sourceMinutesColumn.FillWeight = 110f;
        sourceMinutesColumn.HeaderText = StringTable.GetString(-1790131989);
        sourceMinutesColumn.Name = StringTable.GetString(-1790131131);
        sourceMinutesColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        sourceMinutesColumn.Width = 86;
        targetIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        targetIdColumn.HeaderText = StringTable.GetString(-1790130971);
        targetIdColumn.Name = StringTable.GetString(-1790131117);
        targetIdColumn.ReadOnly = true;
        targetIdColumn.Visible = false;
        targetIdColumn.Width = 64;
        targetNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        targetNameColumn.FillWeight = 115.6694f;
        targetNameColumn.HeaderText = StringTable.GetString(-1790131950);
        targetNameColumn.Name = StringTable.GetString(-1790132026);
        targetNameColumn.ReadOnly = true;
        targetNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        targetStartColumn.BackgroundStyle.Class = StringTable.GetString(-1790131844);
        targetStartColumn.BackgroundStyle.CornerType = eCornerType.Square;
        targetStartStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        targetStartColumn.DefaultCellStyle = targetStartStyle;
        targetStartColumn.FillWeight = 66.24091f;
        targetStartColumn.Format = eDateTimePickerFormat.Time;
        targetStartColumn.HeaderText = StringTable.GetString(-1790131873);
        targetStartColumn.InputHorizontalAlignment = eHorizontalAlignment.Left;
        targetStartColumn.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
        targetStartColumn.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
        targetStartColumn.MonthCalendar.CalendarDimensions = new Size(1, 1);
        targetStartColumn.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
        targetStartColumn.MonthCalendar.DisplayMonth = new DateTime(2016, 11, 1, 0, 0, 0, 0);
        targetStartColumn.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
        targetStartColumn.MonthCalendar.MarkedDates = new DateTime[0];
        targetStartColumn.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
        targetStartColumn.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
        targetStartColumn.MonthCalendar.Visible = false;
        targetStartColumn.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
        targetStartColumn.Name = StringTable.GetString(-1790130272);
        targetStartColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        targetEndColumn.BackgroundStyle.Class = StringTable.GetString(-1790131844);
        targetEndColumn.BackgroundStyle.CornerType = eCornerType.Square;
        targetEndStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        targetEndColumn.DefaultCellStyle = targetEndStyle;
        targetEndColumn.FillWeight = 66.24091f;
        targetEndColumn.Format = eDateTimePickerFormat.Time;
        targetEndColumn.HeaderText = StringTable.GetString(-1790132048);
        targetEndColumn.InputHorizontalAlignment = eHorizontalAlignment.Left;
        targetEndColumn.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
        targetEndColumn.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
        targetEndColumn.MonthCalendar.CalendarDimensions = new Size(1, 1);
        targetEndColumn.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
        targetEndColumn.MonthCalendar.DisplayMonth = new DateTime(2016, 11, 1, 0, 0, 0, 0);
        targetEndColumn.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
        targetEndColumn.MonthCalendar.MarkedDates = new DateTime[0];
        targetEndColumn.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
        targetEndColumn.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
        targetEndColumn.MonthCalendar.Visible = false;
        targetEndColumn.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
        targetEndColumn.Name = StringTable.GetString(-1790130253);
        targetEndColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        targetMinutesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        targetMinutesColumn.BackgroundStyle.Class = StringTable.GetString(-1790132085);
        targetMinutesColumn.BackgroundStyle.CornerType = eCornerType.Square;
        targetMinutesStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        targetMinutesColumn.DefaultCellStyle = targetMinutesStyle;
        targetMinutesColumn.FillWeight = 110f;
        targetMinutesColumn.HeaderText = StringTable.GetString(-1790131989);
        targetMinutesColumn.Name = StringTable.GetString(-1790130304);
        targetMinutesColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        targetMinutesColumn.Width = 86;
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = CloseButton;
        base.ClientSize = new Size(791, 360);
        base.Controls.Add(targetGroup);
        base.Controls.Add(sourceGroup);
        base.Controls.Add(CloseButton);
        base.Controls.Add(SaveButton);
        Font = new Font(StringTable.GetString(-1790406819), 9f);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        base.MaximizeBox = false;
        base.MaximumSize = new Size(1000, 546);
        base.MinimizeBox = false;
        base.Name = StringTable.GetString(-1790132009);
        base.ShowInTaskbar = false;
        Text = StringTable.GetString(-1790132168);
        base.Load += TimetableSyncForm_Load;
        AddShortcutPressed(SaveButton_Click);
        sourceGroup.ResumeLayout(false);
        ((ISupportInitialize)SourceGrid).EndInit();
        targetGroup.ResumeLayout(false);
        ((ISupportInitialize)TargetGrid).EndInit();
        base.ResumeLayout(false);
    }
}
