/*
 * A composite control that holds a start and an end date picker plus a button that opens a menu of
 * preset periods, and exposes the chosen range as a string and as a filter clause. Every preset,
 * menu click and manual picker edit goes through ContainStr, which fills the pickers, updates the
 * button caption and menu checks, stores the key in currentRange and then raises the range-changed
 * notification. The suppressEvents flag is shared state: it is raised while the control changes
 * its own pickers, so their ValueChanged handlers do not switch the mode to manual and no
 * notification fires halfway through. GetRange and SetRange turn the state into a string and back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class DateRangePicker2 : UserControl
{
    /// <summary>
    /// True while the control is changing its own pickers. Both picker ValueChanged handlers and
    /// RaiseRangeChanged return early while it is set.
    /// </summary>
    bool suppressEvents;
    /// <summary>
    /// Passed to TemplateText.FormatDateOnly only on the HHH path of FormatFilterClause.
    /// </summary>
    public DatabaseKind DateFormat;
    DateRangeChangedHandler rangeChanged;

    public delegate void DateRangeChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// The last key given to ContainStr. It starts empty and also holds keys that match no preset.
    /// </summary>
    string currentRange = string.Empty;
    IContainer components = null;
    Label Label1;
    private Button BtnPeriodSelect;
    NullableDatePicker TfyDateTimePickierFrom;
    NullableDatePicker TfyDateTimePickierTo;
    ContextMenuStrip ContextPeriodSelect;
    ToolStripMenuItem CMenuSelectAll;
    ToolStripMenuItem CMenuWeek;
    ToolStripMenuItem CMenuMonth;
    ToolStripMenuItem CMenuYear;
    ToolStripMenuItem CMenuThisMonth;
    ToolStripMenuItem CMenuSeason;
    ToolStripMenuItem CMenuThisYear;
    ToolStripMenuItem CMenuSelectManual;

    public DateRangePicker2()
    {
        InitializeComponent();
        ResetPickers();
    }

    /// <summary>
    /// Lock-free subscribe: builds a combined delegate from the value just read and stores it only
    /// if the field still holds that value, retrying otherwise, so two concurrent adds cannot lose
    /// a handler. RemoveRangeChangedListener uses the same loop.
    /// </summary>
    public void AddRangeChangedListener(DateRangeChangedHandler __value)
    {
        DateRangeChangedHandler e = rangeChanged;
        DateRangeChangedHandler r;
        do
        {
            r = e;
            DateRangeChangedHandler c = (DateRangeChangedHandler)Delegate.Combine(r, __value);
            e = System.Threading.Interlocked.CompareExchange(ref rangeChanged, c, r);
        } while (e != r);
    }

    public void RemoveRangeChangedListener(DateRangeChangedHandler __value)
    {
        DateRangeChangedHandler e = rangeChanged;
        DateRangeChangedHandler r;
        do
        {
            r = e;
            DateRangeChangedHandler c = (DateRangeChangedHandler)Delegate.Remove(r, __value);
            e = System.Threading.Interlocked.CompareExchange(ref rangeChanged, c, r);
        } while (e != r);
    }

    /// <summary>
    /// Copying the field into a local means a handler removed between the null test and the call
    /// cannot leave a null delegate to invoke.
    /// </summary>
    public void RaiseRangeChanged()
    {
        if (suppressEvents) return;
        DateRangeChangedHandler e = rangeChanged;
        if (e != null) e(this, new EventArgs());
    }

    /// <summary>
    /// 期間指定を初期化する。
    /// </summary>
    public void ResetPickers()
    {
        //再計算中断
        suppressEvents = true;

        //初期化
        this.TfyDateTimePickierFrom.SetFormatOptions(false, false);
        this.TfyDateTimePickierTo.SetFormatOptions(false, false);

        this.TfyDateTimePickierFrom.AllowNull = true;
        this.TfyDateTimePickierTo.AllowNull = true;

        this.TfyDateTimePickierFrom.BaselineValue = null;
        this.TfyDateTimePickierTo.BaselineValue = null;

        //再計算許可
        suppressEvents = false;
    }

    /// <summary>
    /// A null value is treated as empty. A string containing the separator is split, and the parts
    /// go straight into the From and To pickers; this path does not itself change currentRange or
    /// the menu checks. Any other string is handled as a preset key by ContainStr.
    /// </summary>
    public void SetRange(string value)
    {
        if ((value == null)) value = string.Empty;

        if (value.Contains(StringTable.GetString(-1790384343)))
        {
            // 左右の日付に分ける
            string[] _split = value.Split(new string[] { StringTable.GetString(-1790384343) }, StringSplitOptions.None);
            // 左の日付
            WhatDat(_split[0]);
            // 右の日付
            if (_split.Length == 1)
            {
                WhatDatTo(string.Empty);
            }
            else
            {

                WhatDatTo(_split[1]);
            }
                
        }
        else
        {
            //プルダウンメニューからの期間指定の場合
            ContainStr(value);
        }
        

    }

    /// <summary>
    /// In manual mode the range is returned as start text, separator and end text. Otherwise the
    /// stored key comes back, and SetRange sends a string without the separator to ContainStr.
    /// </summary>
    public string GetRange()
    {
        if (currentRange == StringTable.GetString(-1789941322))
            return GetStartText() + StringTable.GetString(-1790384343) + GetEndText();
        else
            return currentRange;
    }

    /// <summary>
    /// Each branch sets dates through SetStartDate and SetEndDate with DateTime.ToString, and those
    /// parse the text back with Convert.ToDateTime in the same culture. The end date is always
    /// today.
    /// </summary>
    private void ContainStr(string value)
    {
        suppressEvents = true;

        if (value == StringTable.GetString(-1790048810))
        {
            BtnPeriodSelect.Text = StringTable.GetString(-1790049181);
            // Week preset: if today is the 10th, the start is the 3rd, so the range covers eight
            // calendar days including both ends.
            SetStartDate(DateTime.Today.AddDays(-7d).ToString());
            SetEndDate(DateTime.Today.ToString());
        }
        else if (value == StringTable.GetString(-1790048826))
        {
            BtnPeriodSelect.Text = StringTable.GetString(-1790049086);
            // Month preset: on the 15th of March, AddMonths gives the 15th of February and
            // AddDays(1) gives the 16th.
            SetStartDate(DateTime.Today.AddMonths(-1).AddDays(1d).ToString());
            SetEndDate(DateTime.Today.ToString());
        }
        else if (value == StringTable.GetString(-1789941373))
        {
            BtnPeriodSelect.Text = StringTable.GetString(-1789941255);
            SetStartDate(DateTime.Today.AddYears(-1).AddDays(1d).ToString());
            SetEndDate(DateTime.Today.ToString());
        }
        else if (value == StringTable.GetString(-1790048985))
        {
            BtnPeriodSelect.Text = StringTable.GetString(-1790049280);
            // Subtracting Day-1 days gives the first of the current month. On the 20th, 19 days
            // are subtracted.
            SetStartDate(DateTime.Today.AddDays((double)(-DateTime.Today.Day + 1)).ToString());
            SetEndDate(DateTime.Today.ToString());
        }
        else if (value == StringTable.GetString(-1789941360))
        {
            //3ヶ月毎
            BtnPeriodSelect.Text = StringTable.GetString(-1789941288);
            // Each case moves back to the first month of the quarter and then to day 1. On the
            // 31st of May, AddMonths(-1) clamps to the 30th of April, and AddDays(-29) gives the
            // 1st of April.
            DateTime DTime = DateTime.Today;
            switch (DTime.Month)
            {
                case 1:
                case 2:
                case 3:
                    DTime = DTime.AddMonths(-(DTime.Month) + 1);
                    DTime = DTime.AddDays((double)(-DTime.Day + 1));
                    break;
                case 4:
                case 5:
                case 6:
                    DTime = DTime.AddMonths(-(DTime.Month) + 4);
                    DTime = DTime.AddDays((double)(-DTime.Day + 1));
                    break;
                case 7:
                case 8:
                case 9:
                    DTime = DTime.AddMonths(-(DTime.Month) + 7);
                    DTime = DTime.AddDays((double)(-DTime.Day + 1));
                    break;
                case 10:
                case 11:
                case 12:
                    DTime = DTime.AddMonths(-(DTime.Month) + 10);
                    DTime = DTime.AddDays((double)(-DTime.Day + 1));
                    break;
            }
            SetStartDate(DTime.ToString());
            SetEndDate(DateTime.Today.ToString());
        }
        else if (value == StringTable.GetString(-1789941273))
        {
            BtnPeriodSelect.Text = StringTable.GetString(-1789941441);
            SetStartDate(DateTime.Today.AddMonths(-DateTime.Today.Month + 1).AddDays((double)(-DateTime.Today.Day + 1)).ToString());
            SetEndDate(DateTime.Today.ToString());
        }
        else if (value == StringTable.GetString(-1789941322))
        {
            // Manual mode changes only the caption and leaves whatever dates the pickers hold.
            BtnPeriodSelect.Text = StringTable.GetString(-1790048338);
        }
        else
        {
            // Any value that matches no preset, the empty string included, clears both pickers.
            // Among these, only the empty string checks CMenuSelectAll.
            BtnPeriodSelect.Text = StringTable.GetString(-1789941478);
            TfyDateTimePickierFrom.SetValue((DateTime?)null);
            TfyDateTimePickierTo.SetValue((DateTime?)null);
        }

        // At most one menu item ends up checked, which overrides the CheckOnClick toggle the item
        // just applied.
        CMenuSelectAll.Checked = (value == string.Empty);
        CMenuThisMonth.Checked = (value == StringTable.GetString(-1790048985));
        CMenuSeason.Checked = (value == StringTable.GetString(-1789941360));
        CMenuThisYear.Checked = (value == StringTable.GetString(-1789941273));
        CMenuSelectManual.Checked = (value == StringTable.GetString(-1789941322));
        CMenuMonth.Checked = (value == StringTable.GetString(-1790048826));
        CMenuWeek.Checked = (value == StringTable.GetString(-1790048810));
        CMenuYear.Checked = (value == StringTable.GetString(-1789941373));
        currentRange = value;
        // The flag is cleared before raising, or RaiseRangeChanged would return without notifying.
        suppressEvents = false;

        RaiseRangeChanged();
    }

    public void ClearRange()
    {
        ContainStr(string.Empty);
    }
    /// <summary>
    /// An empty string clears the picker. Other text goes through Convert.ToDateTime, which throws
    /// on text it cannot parse.
    /// </summary>
    private void WhatDat(string value)
    {

        if (value == string.Empty) TfyDateTimePickierFrom.SetValue((DateTime?)null);
        else TfyDateTimePickierFrom.SetValue(new DateTime?(Convert.ToDateTime(value)));
    }
    private void WhatDatTo(string value)
    {
        if (value == string.Empty) TfyDateTimePickierTo.SetValue((DateTime?)null);
        else TfyDateTimePickierTo.SetValue(new DateTime?(Convert.ToDateTime(value)));
    }

    /// <summary>
    /// Builds a condition on the column or expression in value from whichever pickers hold a date.
    /// The end date is moved one day later before it is formatted. When both dates are set, the two
    /// parts are joined with the separator string. The result is empty when neither picker has a
    /// date. HHH chooses FormatDateOnly with DateFormat over FormatDate.
    /// </summary>
    public string FormatFilterClause(string value, bool HHH)
    {
        string  StringList = string.Empty;

        if (HHH)
        {
            if (TfyDateTimePickierFrom.GetCurrentValue().HasValue)
                StringList = value + StringTable.GetString(-1790035444) + TemplateText.FormatDateOnly(TfyDateTimePickierFrom.GetCurrentValue().Value, this.DateFormat);
            
            if (TfyDateTimePickierTo.GetCurrentValue().HasValue)
                StringList = StringUtils.JoinWithSeparator(StringList, value + StringTable.GetString(-1790035454) + TemplateText.FormatDateOnly(TfyDateTimePickierTo.GetCurrentValue().Value.AddDays(1.0), this.DateFormat), StringTable.GetString(-1790397364));
        }
        else
        {
            if (TfyDateTimePickierFrom.GetCurrentValue().HasValue)
                StringList = value + StringTable.GetString(-1790035444) + TemplateText.FormatDate(TfyDateTimePickierFrom.GetCurrentValue().Value);
            
            if (TfyDateTimePickierTo.GetCurrentValue().HasValue)
                StringList = StringUtils.JoinWithSeparator(StringList, value + StringTable.GetString(-1790035454) + TemplateText.FormatDate(TfyDateTimePickierTo.GetCurrentValue().Value.AddDays(1.0)), StringTable.GetString(-1790397364));

        }
        return StringList;
    }

    /// <summary>
    /// Uses the same format string the designer gives both pickers as CustomFormat, and returns
    /// empty when no date is set.
    /// </summary>
    public string GetStartText()
    {
        if (!TfyDateTimePickierFrom.GetCurrentValue().HasValue)
            return string.Empty;
        else
            return TfyDateTimePickierFrom.GetCurrentValue().Value.ToString(StringTable.GetString(-1790341502));
    }

    /// <summary>
    /// Does not touch suppressEvents, unlike ContainStr.
    /// </summary>
    public void SetStartDate(string value)
    {
        if (value == string.Empty) TfyDateTimePickierFrom.SetValue((DateTime?)null);
        else TfyDateTimePickierFrom.SetValue(new DateTime?(Convert.ToDateTime(value)));
    }

    public string GetEndText()
    {
        if (!TfyDateTimePickierTo.GetCurrentValue().HasValue)
            return string.Empty;
        else
            return TfyDateTimePickierTo.GetCurrentValue().Value.ToString(StringTable.GetString(-1790341502));
    }

    public void SetEndDate(string value)
    {
        if (value == string.Empty) TfyDateTimePickierTo.SetValue((DateTime?)null);
        else TfyDateTimePickierTo.SetValue(new DateTime?(Convert.ToDateTime(value)));
    }



    /// <summary>
    /// A user edit of the From picker switches to manual mode. The To picker has an equivalent
    /// lambda in InitializeComponent.
    /// </summary>
    private void dateTimePickerF_ValueChanged(object sender, EventArgs e)
    {
        if (suppressEvents) return;
        ContainStr(StringTable.GetString(-1789941322));
    }

    private void CMenuSelectAll_Click(object sender, EventArgs e)
    {
        ContainStr(string.Empty);
    }
    private void CMenuMonth_Click(object sender, EventArgs e)
    {
        ContainStr(StringTable.GetString(-1790048826));
    }
    private void CMenuThisMonth_Click(object sender, EventArgs e)
    {
        ContainStr(StringTable.GetString(-1790048985));
    }
    private void CMenuSeason_Click(object sender, EventArgs e)
    {
        ContainStr(StringTable.GetString(-1789941360));
    }
    private void CMenuThisYear_Click(object sender, EventArgs e)
    {
        ContainStr(StringTable.GetString(-1789941273));
    }
    private void CMenuSelectManual_Click(object sender, EventArgs e)
    {
        ContainStr(StringTable.GetString(-1789941322));
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Label1 = new System.Windows.Forms.Label();
        this.BtnPeriodSelect = new System.Windows.Forms.Button();
        this.ContextPeriodSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.CMenuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuWeek = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuMonth = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuYear = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuThisMonth = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuSeason = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuThisYear = new System.Windows.Forms.ToolStripMenuItem();
        this.CMenuSelectManual = new System.Windows.Forms.ToolStripMenuItem();
        this.TfyDateTimePickierTo = new NullableDatePicker(this.components);
        this.TfyDateTimePickierFrom = new NullableDatePicker(this.components);
        this.ContextPeriodSelect.SuspendLayout();
        this.SuspendLayout();
        // 
        // Label1
        // 
        this.Label1.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.Label1.Location = new System.Drawing.Point(102, 5);
        this.Label1.Name = StringTable.GetString(-1790274941);
        this.Label1.Size = new System.Drawing.Size(10, 15);
        this.Label1.TabIndex = 1;
        this.Label1.Text = StringTable.GetString(-1790384343);
        // 
        // BtnPeriodSelect
        // 
        this.BtnPeriodSelect.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
        this.BtnPeriodSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
        this.BtnPeriodSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
        this.BtnPeriodSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.BtnPeriodSelect.Location = new System.Drawing.Point(219, 1);
        this.BtnPeriodSelect.Margin = new System.Windows.Forms.Padding(0);
        this.BtnPeriodSelect.Name = StringTable.GetString(-1789941387);
        this.BtnPeriodSelect.Size = new System.Drawing.Size(135, 25);
        this.BtnPeriodSelect.TabIndex = 3;
        this.BtnPeriodSelect.Text = StringTable.GetString(-1790048338);
        this.BtnPeriodSelect.UseVisualStyleBackColor = true;
        this.BtnPeriodSelect.Click += new System.EventHandler((object e, System.EventArgs f) => {
            this.ContextPeriodSelect.Show(System.Windows.Forms.Control.MousePosition);
        } );
        // 
        // ContextPeriodSelect
        // 
        this.ContextPeriodSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.CMenuSelectAll,
        this.CMenuWeek,
        this.CMenuMonth,
        this.CMenuYear,
        this.CMenuThisMonth,
        this.CMenuSeason,
        this.CMenuThisYear,
        this.CMenuSelectManual});
        this.ContextPeriodSelect.Name = StringTable.GetString(-1789941436);
        this.ContextPeriodSelect.Size = new System.Drawing.Size(178, 180);
        // 
        // CMenuSelectAll
        // 
        this.CMenuSelectAll.CheckOnClick = true;
        this.CMenuSelectAll.Name = StringTable.GetString(-1789941420);
        this.CMenuSelectAll.Size = new System.Drawing.Size(177, 22);
        this.CMenuSelectAll.Text = StringTable.GetString(-1789941478);
        this.CMenuSelectAll.Click += new System.EventHandler(this.CMenuSelectAll_Click);
        // 
        // CMenuWeek
        // 
        this.CMenuWeek.CheckOnClick = true;
        this.CMenuWeek.Name = StringTable.GetString(-1789941596);
        this.CMenuWeek.Size = new System.Drawing.Size(177, 22);
        this.CMenuWeek.Text = StringTable.GetString(-1790049181);
        this.CMenuWeek.Click += new System.EventHandler((object e, System.EventArgs f) => {
            ContainStr(StringTable.GetString(-1790048810));
        } );
        // 
        // CMenuMonth
        // 
        this.CMenuMonth.CheckOnClick = true;
        this.CMenuMonth.Name = StringTable.GetString(-1789941573);
        this.CMenuMonth.Size = new System.Drawing.Size(177, 22);
        this.CMenuMonth.Text = StringTable.GetString(-1790049086);
        this.CMenuMonth.Click += new System.EventHandler(this.CMenuMonth_Click);
        // 
        // CMenuYear
        // 
        this.CMenuYear.CheckOnClick = true;
        this.CMenuYear.Name = StringTable.GetString(-1789941615);
        this.CMenuYear.Size = new System.Drawing.Size(177, 22);
        this.CMenuYear.Text = StringTable.GetString(-1789941255);
        this.CMenuYear.Click += new System.EventHandler((object e, System.EventArgs f) => {
            ContainStr(StringTable.GetString(-1789941373));
        } );
        // 
        // CMenuThisMonth
        // 
        this.CMenuThisMonth.CheckOnClick = true;
        this.CMenuThisMonth.Name = StringTable.GetString(-1789941532);
        this.CMenuThisMonth.Size = new System.Drawing.Size(177, 22);
        this.CMenuThisMonth.Text = StringTable.GetString(-1790049280);
        this.CMenuThisMonth.Click += new System.EventHandler(this.CMenuThisMonth_Click);
        // 
        // CMenuSeason
        // 
        this.CMenuSeason.CheckOnClick = true;
        this.CMenuSeason.Name = StringTable.GetString(-1789941505);
        this.CMenuSeason.Size = new System.Drawing.Size(177, 22);
        this.CMenuSeason.Text = StringTable.GetString(-1789941288);
        this.CMenuSeason.Click += new System.EventHandler(this.CMenuSeason_Click);
        // 
        // CMenuThisYear
        // 
        this.CMenuThisYear.CheckOnClick = true;
        this.CMenuThisYear.Name = StringTable.GetString(-1789941544);
        this.CMenuThisYear.Size = new System.Drawing.Size(177, 22);
        this.CMenuThisYear.Text = StringTable.GetString(-1789941441);
        this.CMenuThisYear.Click += new System.EventHandler(this.CMenuThisYear_Click);
        // 
        // CMenuSelectManual
        // 
        this.CMenuSelectManual.CheckOnClick = true;
        this.CMenuSelectManual.Name = StringTable.GetString(-1789941712);
        this.CMenuSelectManual.Size = new System.Drawing.Size(177, 22);
        this.CMenuSelectManual.Text = StringTable.GetString(-1790048338);
        this.CMenuSelectManual.Click += new System.EventHandler(this.CMenuSelectManual_Click);
        // 
        // TfyDateTimePickierTo
        // 
        this.TfyDateTimePickierTo.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
        this.TfyDateTimePickierTo.CustomFormat = StringTable.GetString(-1790341502);
        this.TfyDateTimePickierTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.TfyDateTimePickierTo.Location = new System.Drawing.Point(114, 3);
        this.TfyDateTimePickierTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.TfyDateTimePickierTo.Name = StringTable.GetString(-1790176206);
        this.TfyDateTimePickierTo.Size = new System.Drawing.Size(98, 21);
        this.TfyDateTimePickierTo.TabIndex = 2;
        this.TfyDateTimePickierTo.SetValue(new System.Nullable<System.DateTime>(new System.DateTime(2010, 4, 14, 23, 6, 9, 505)));
        this.TfyDateTimePickierTo.ValueChanged += new System.EventHandler((object e, System.EventArgs f) => {
            if (suppressEvents) return;
            ContainStr(StringTable.GetString(-1789941322));
        } );
        // 
        // TfyDateTimePickierFrom
        // 
        this.TfyDateTimePickierFrom.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
        this.TfyDateTimePickierFrom.CustomFormat = StringTable.GetString(-1790341502);
        this.TfyDateTimePickierFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.TfyDateTimePickierFrom.Location = new System.Drawing.Point(2, 3);
        this.TfyDateTimePickierFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.TfyDateTimePickierFrom.Name = StringTable.GetString(-1790176249);
        this.TfyDateTimePickierFrom.Size = new System.Drawing.Size(98, 21);
        this.TfyDateTimePickierFrom.TabIndex = 0;
        this.TfyDateTimePickierFrom.SetValue(new System.Nullable<System.DateTime>(new System.DateTime(2010, 4, 14, 23, 6, 9, 505)));
        this.TfyDateTimePickierFrom.ValueChanged += new System.EventHandler(this.dateTimePickerF_ValueChanged);
        // 
        // DateRangePicker2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.BtnPeriodSelect);
        this.Controls.Add(this.Label1);
        this.Controls.Add(this.TfyDateTimePickierTo);
        this.Controls.Add(this.TfyDateTimePickierFrom);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.Name = StringTable.GetString(-1789941757);
        this.Size = new System.Drawing.Size(366, 26);
        this.ContextPeriodSelect.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
}
