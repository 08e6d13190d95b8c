using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ExtControls;
using static ItemCatalog;

public sealed class DateRangePicker : UserControl
    {
        public DateRangePicker()
        {
            this.InitializeDefaults();
            this.InitializeComponent();
        }

        private void IgnoreSelection(long itemId, string selection)
        {
        }

        private void InitializeDefaults()
        {
            this.OnSaveSelection = new DateRangePicker.SaveSelectionHandler(this.IgnoreSelection);
            this.GetItems = delegate(long parentId)
            {
                return new ItemInfo[0];
            };
            this.GetName = delegate(long itemId)
            {
                return string.Empty;
            };
            this.GetDates = delegate(ItemInfo item, long parentId)
            {
                return new DateTime[0];
            };
        }

        public void AddChangedListener(DateRangePicker.RangeChangedHandler handler)
        {
            DateRangePicker.RangeChangedHandler current = this.rangeChanged;
            DateRangePicker.RangeChangedHandler previous;
            do
            {
                previous = current;
                DateRangePicker.RangeChangedHandler value = (DateRangePicker.RangeChangedHandler)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange<DateRangePicker.RangeChangedHandler>(ref this.rangeChanged, value, previous);
            } while (!object.ReferenceEquals(current, previous));
        }

        public void RemoveChangedListener(DateRangePicker.RangeChangedHandler handler)
        {
            DateRangePicker.RangeChangedHandler current = this.rangeChanged;
            DateRangePicker.RangeChangedHandler previous;
            do
            {
                previous = current;
                DateRangePicker.RangeChangedHandler value = (DateRangePicker.RangeChangedHandler)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange<DateRangePicker.RangeChangedHandler>(ref this.rangeChanged, value, previous);
            } while (!object.ReferenceEquals(current, previous));
        }

        public void ApplySelection()
        {
            string text = string.Empty;
            if (this.allDatesRadio.Checked)
            {
                text = StringTable.GetString(-1790048776);
            }
            else if (this.LastMonthRadio.Checked)
            {
                text = StringTable.GetString(-1790048826);
            }
            else if (this.lastWeekRadio.Checked)
            {
                text = StringTable.GetString(-1790048810);
            }
            else if (this.thisMonthRadio.Checked)
            {
                text = StringTable.GetString(-1790048985);
            }
            else if (this.todayRadio.Checked)
            {
                text = StringTable.GetString(-1790048968);
            }
            else
            {
                text = this.startPicker.Value.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790384343) + this.endPicker.Value.ToString(StringTable.GetString(-1790341502));
            }

            this.OnSaveSelection(this.currentItemId, text);
            this.StoreSelection(text);
            if (this.rangeChanged != null)
            {
                this.rangeChanged(this, new EventArgs());
            }
        }

        private void StoreSelection(string selection)
        {
            bool flag = false;
            for (int num = 0; num < this.savedSettings.Length; num++)
            {
                if (this.savedSettings[num].btg == 4L)
                {
                    this.savedSettings[num].bto = selection;
                    flag = true;
                    break;
                }
            }

            if (!flag)
            {
                ArrayUtils.Append<CjItem>(ref this.savedSettings, new CjItem
                {
                    bto = selection,
                    btg = 4L
                }, true);
            }
        }

        public string BuildFilter(string columns)
        {
            string text = string.Empty;
            foreach (string text2 in columns.Split(new char[] { ',' }))
            {
                text = StringUtils.JoinWithSeparator(text, text2 + StringTable.GetString(-1790049013) + TemplateText.FormatDateOnly(this.startPicker.Value, DBIO.ProviderKind) + StringTable.GetString(-1790397364) + TemplateText.FormatDateTime(this.endPicker.Value.AddDays(1.0).AddSeconds(-1.0), DBIO.ProviderKind), StringTable.GetString(-1790039521));
            }

            return text;
        }

        public DateTime GetStartDate()
        {
            if (!(this.startPicker.Value >= this.endPicker.Value))
            {
                return this.startPicker.Value;
            }

            return this.endPicker.Value;
        }

        public DateTime GetEndDate()
        {
            if (!(this.startPicker.Value >= this.endPicker.Value))
            {
                return this.endPicker.Value;
            }

            return this.startPicker.Value;
        }

        public void LoadRange(long parentId, long ownerId)
        {
            this.IsUpdating = true;
            this.startDate = DateTime.MinValue;
            this.endDate = DateTime.Today;
            this.Items = this.GetItems(parentId);
            if (this.Items == null || this.Items.Length == 0)
            {
                this.IsUpdating = false;
                return;
            }

            this.currentItemId = this.Items[0].Id;
            string text = string.Empty;
            bool flag = false;
            if (this.savedSettings != null)
            {
                for (int num = 0; num < this.savedSettings.Length; num++)
                {
                    if (this.savedSettings[num].btg == 4L)
                    {
                        text = this.savedSettings[num].bto;
                        flag = true;
                    }
                }
            }

            if (!flag)
            {
                text = this.GetName(this.currentItemId).ToLower();
                this.StoreSelection(text);
            }

            if (text == string.Empty || text == StringTable.GetString(-1790048997))
            {
                this.allDatesRadio.Checked = true;
                this.CollectDates();
                this.startDate = this.GetEarliest(this.AvailableDates);
                this.endDate = this.GetLatest(this.AvailableDates);
            }
            else if (text == StringTable.GetString(-1790048919))
            {
                this.LastMonthRadio.Checked = true;
                this.startDate = DateTime.Today.AddMonths(-1).AddDays(1.0);
            }
            else if (text == StringTable.GetString(-1790048903))
            {
                this.lastWeekRadio.Checked = true;
                this.startDate = DateTime.Today.AddDays(-7.0).AddDays(1.0);
            }
            else if (text == StringTable.GetString(-1790048954))
            {
                this.thisMonthRadio.Checked = true;
                this.startDate = DateTime.Parse(StringTable.GetString(-1790048933) + DateTime.Today.Month.ToString() + StringTable.GetString(-1790398770) + DateTime.Today.Year.ToString());
            }
            else if (text == StringTable.GetString(-1790049115))
            {
                this.todayRadio.Checked = true;
                this.startDate = DateTime.Today;
            }
            else if (text.Contains(StringTable.GetString(-1790384343)))
            {
                this.customRadio.Checked = true;
                string[] array = text.Split(new char[] { '-' });
                if (array.Length == 2)
                {
                    this.startDate = ValueConverter.ToDateTimeOrDefault(array[0], DateTime.MinValue);
                    this.endDate = ValueConverter.ToDateTimeOrDefault(array[1], DateTime.Today);
                }
            }

            this.startPicker.Value = ((this.startDate == DateTime.MinValue) ? this.startPicker.Value : this.startDate);
            this.endPicker.Value = ((this.endDate == DateTime.MinValue) ? this.endPicker.Value : this.endDate);
            this.IsUpdating = false;
        }

        public void CollectDates()
        {
            this.AvailableDates = new DateTime[0];
            ItemInfo[] array2 = this.Items;
            for (int num = 0; num < array2.Length; num++)
            {
                DateTime[] array3 = this.GetDates(array2[num], this.ParentId);
                for (int num2 = 0; num2 < array3.Length; num2++)
                {
                    ArrayUtils.Append<DateTime>(ref this.AvailableDates, array3[num2], false);
                }
            }
        }

        private void OnStartValueChanged(object sender, EventArgs e)
        {
            if (this.IsUpdating || this.startDropDownOpen)
            {
                return;
            }

            this.customRadio.Checked = true;
            this.ApplySelection();
        }

        private void OnEndValueChanged(object sender, EventArgs e)
        {
            if (this.IsUpdating || this.endDropDownOpen)
            {
                return;
            }

            this.customRadio.Checked = true;
            this.ApplySelection();
        }

        private DateTime GetEarliest(DateTime[] dates)
        {
            if (dates.Length == 0)
            {
                return DateTime.MinValue;
            }

            DateTime dateTime = DateTime.Today;
            foreach (DateTime dateTime2 in dates)
            {
                dateTime = ((dateTime2 < dateTime) ? dateTime2 : dateTime);
            }

            return dateTime;
        }

        private DateTime GetLatest(DateTime[] dates)
        {
            if (dates.Length == 0)
            {
                return DateTime.Today;
            }

            DateTime dateTime = DateTime.MinValue;
            foreach (DateTime dateTime2 in dates)
            {
                dateTime = ((dateTime2 > dateTime) ? dateTime2 : dateTime);
            }

            return dateTime;
        }

        private void OnAllDatesCheckedChanged(object sender, EventArgs e)
        {
            if (!this.IsUpdating && this.allDatesRadio.Checked)
            {
                this.IsUpdating = true;
                this.CollectDates();
                this.startPicker.Value = this.GetEarliest(this.AvailableDates);
                this.endPicker.Value = this.GetLatest(this.AvailableDates);
                this.IsUpdating = false;
                this.ApplySelection();
            }
        }

        private void OnLastMonthCheckedChanged(object sender, EventArgs e)
        {
            if (!this.IsUpdating && this.LastMonthRadio.Checked)
            {
                this.IsUpdating = true;
                DateTimePicker dateTimePicker = this.startPicker;
                DateTime dateTime = DateTime.Now;
                dateTimePicker.Text = dateTime.AddMonths(-1).AddDays(1.0).ToString();
                DateTimePicker dateTimePicker2 = this.endPicker;
                dateTime = DateTime.Now;
                dateTimePicker2.Text = dateTime.ToString();
                this.IsUpdating = false;
                this.ApplySelection();
            }
        }

        private void OnStartDropDown(object sender, EventArgs e)
        {
            this.startDropDownOpen = true;
            this.startValueOnDropDown = this.startPicker.Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.startPicker = new DateTimePicker();
            this.fromLabel = new Label();
            this.toLabel = new Label();
            this.endPicker = new DateTimePicker();
            this.LastMonthRadio = new RadioButton();
            this.allDatesRadio = new RadioButton();
            this.thisMonthRadio = new RadioButton();
            this.lastWeekRadio = new RadioButton();
            this.todayRadio = new RadioButton();
            this.customRadio = new RadioButton();
            base.SuspendLayout();
            this.startPicker.CausesValidation = false;
            this.startPicker.CustomFormat = StringTable.GetString(-1790341502);
            this.startPicker.Format = DateTimePickerFormat.Custom;
            this.startPicker.Location = new Point(63, 5);
            this.startPicker.Name = StringTable.GetString(-1790049100);
            this.startPicker.Size = new Size(93, 20);
            this.startPicker.TabIndex = 0;
            this.startPicker.CloseUp += delegate(object sender, EventArgs e)
            {
                this.startDropDownOpen = false;
                if (this.IsUpdating)
                {
                    return;
                }

                if (this.startPicker.Value != this.startValueOnDropDown)
                {
                    this.OnStartValueChanged(this.startPicker, e);
                }
            };
            this.startPicker.ValueChanged += this.OnStartValueChanged;
            this.startPicker.DropDown += this.OnStartDropDown;
            this.fromLabel.AutoSize = true;
            this.fromLabel.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.fromLabel.Location = new Point(3, 9);
            this.fromLabel.Name = StringTable.GetString(-1790274941);
            this.fromLabel.Size = new Size(54, 13);
            this.fromLabel.TabIndex = 1;
            this.fromLabel.Text = StringTable.GetString(-1790049142);
            this.toLabel.AutoSize = true;
            this.toLabel.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.toLabel.Location = new Point(162, 9);
            this.toLabel.Name = StringTable.GetString(-1790233645);
            this.toLabel.Size = new Size(19, 13);
            this.toLabel.TabIndex = 1;
            this.toLabel.Text = StringTable.GetString(-1790049053);
            this.endPicker.CausesValidation = false;
            this.endPicker.CustomFormat = StringTable.GetString(-1790341502);
            this.endPicker.Format = DateTimePickerFormat.Custom;
            this.endPicker.Location = new Point(187, 5);
            this.endPicker.Name = StringTable.GetString(-1790049044);
            this.endPicker.Size = new Size(98, 20);
            this.endPicker.TabIndex = 0;
            this.endPicker.CloseUp += delegate(object sender, EventArgs e)
            {
                this.endDropDownOpen = false;
                if (this.IsUpdating)
                {
                    return;
                }

                if (this.endPicker.Value != this.endValueOnDropDown)
                {
                    this.OnEndValueChanged(this.endPicker, e);
                }
            };
            this.endPicker.ValueChanged += this.OnEndValueChanged;
            this.endPicker.DropDown += delegate(object sender, EventArgs e)
            {
                this.endDropDownOpen = true;
                this.endValueOnDropDown = this.endPicker.Value;
            };
            this.LastMonthRadio.AutoSize = true;
            this.LastMonthRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.LastMonthRadio.Location = new Point(390, 7);
            this.LastMonthRadio.Name = StringTable.GetString(-1790048826);
            this.LastMonthRadio.Size = new Size(116, 17);
            this.LastMonthRadio.TabIndex = 2;
            this.LastMonthRadio.TabStop = true;
            this.LastMonthRadio.Text = StringTable.GetString(-1790049086);
            this.LastMonthRadio.UseVisualStyleBackColor = true;
            this.LastMonthRadio.CheckedChanged += this.OnLastMonthCheckedChanged;
            this.allDatesRadio.AutoSize = true;
            this.allDatesRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.allDatesRadio.Location = new Point(296, 7);
            this.allDatesRadio.Name = StringTable.GetString(-1790048776);
            this.allDatesRadio.Size = new Size(79, 17);
            this.allDatesRadio.TabIndex = 2;
            this.allDatesRadio.TabStop = true;
            this.allDatesRadio.Text = StringTable.GetString(-1790049239);
            this.allDatesRadio.UseVisualStyleBackColor = true;
            this.allDatesRadio.CheckedChanged += this.OnAllDatesCheckedChanged;
            this.thisMonthRadio.AutoSize = true;
            this.thisMonthRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.thisMonthRadio.Location = new Point(656, 7);
            this.thisMonthRadio.Name = StringTable.GetString(-1790048985);
            this.thisMonthRadio.Size = new Size(105, 17);
            this.thisMonthRadio.TabIndex = 2;
            this.thisMonthRadio.TabStop = true;
            this.thisMonthRadio.Text = StringTable.GetString(-1790049280);
            this.thisMonthRadio.UseVisualStyleBackColor = true;
            this.thisMonthRadio.CheckedChanged += delegate(object sender, EventArgs e)
            {
                if (!this.IsUpdating && this.thisMonthRadio.Checked)
                {
                    this.IsUpdating = true;
                    this.startPicker.Text = StringTable.GetString(-1790048933) + DateTime.Now.Month.ToString() + StringTable.GetString(-1790398770) + DateTime.Now.Year.ToString();
                    this.endPicker.Text = DateTime.Now.ToString();
                    this.IsUpdating = false;
                    this.ApplySelection();
                }
            };
            this.lastWeekRadio.AutoSize = true;
            this.lastWeekRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.lastWeekRadio.Location = new Point(521, 7);
            this.lastWeekRadio.Name = StringTable.GetString(-1790048810);
            this.lastWeekRadio.Size = new Size(120, 17);
            this.lastWeekRadio.TabIndex = 2;
            this.lastWeekRadio.TabStop = true;
            this.lastWeekRadio.Text = StringTable.GetString(-1790049181);
            this.lastWeekRadio.UseVisualStyleBackColor = true;
            this.lastWeekRadio.CheckedChanged += delegate(object sender, EventArgs e)
            {
                if (!this.IsUpdating && this.lastWeekRadio.Checked)
                {
                    this.IsUpdating = true;
                    DateTimePicker dateTimePicker = this.startPicker;
                    DateTime dateTime = DateTime.Now;
                    dateTimePicker.Text = dateTime.AddDays(-7.0).AddDays(1.0).ToString();
                    DateTimePicker dateTimePicker2 = this.endPicker;
                    dateTime = DateTime.Now;
                    dateTimePicker2.Text = dateTime.ToString();
                    this.IsUpdating = false;
                    this.ApplySelection();
                }
            };
            this.todayRadio.AutoSize = true;
            this.todayRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.todayRadio.Location = new Point(776, 7);
            this.todayRadio.Name = StringTable.GetString(-1790048968);
            this.todayRadio.Size = new Size(67, 17);
            this.todayRadio.TabIndex = 3;
            this.todayRadio.TabStop = true;
            this.todayRadio.Text = StringTable.GetString(-1790049208);
            this.todayRadio.UseVisualStyleBackColor = true;
            this.todayRadio.CheckedChanged += delegate(object sender, EventArgs e)
            {
                if (!this.IsUpdating && this.todayRadio.Checked)
                {
                    this.IsUpdating = true;
                    this.startPicker.Text = DateTime.Now.ToString();
                    this.endPicker.Text = DateTime.Now.ToString();
                    this.IsUpdating = false;
                    this.ApplySelection();
                }
            };
            this.customRadio.AutoSize = true;
            this.customRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.customRadio.Location = new Point(858, 7);
            this.customRadio.Name = StringTable.GetString(-1790049185);
            this.customRadio.Size = new Size(117, 17);
            this.customRadio.TabIndex = 3;
            this.customRadio.TabStop = true;
            this.customRadio.Text = StringTable.GetString(-1790048338);
            this.customRadio.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.Transparent;
            base.Controls.Add(this.customRadio);
            base.Controls.Add(this.todayRadio);
            base.Controls.Add(this.lastWeekRadio);
            base.Controls.Add(this.thisMonthRadio);
            base.Controls.Add(this.allDatesRadio);
            base.Controls.Add(this.LastMonthRadio);
            base.Controls.Add(this.toLabel);
            base.Controls.Add(this.fromLabel);
            base.Controls.Add(this.endPicker);
            base.Controls.Add(this.startPicker);
            base.Name = StringTable.GetString(-1790048363);
            base.Size = new Size(979, 32);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public DateRangePicker.SaveSelectionHandler OnSaveSelection;

        public DateRangePicker.NameProvider GetName;

        public DateRangePicker.ItemsProvider GetItems;

        public DateRangePicker.DateProvider GetDates;

        public bool IsUpdating = false;

        private bool startDropDownOpen = false;

        private bool endDropDownOpen = false;

        private DateTime startDate;

        private DateTime endDate;

        private long currentItemId = 0L;

        public long ParentId;

        public DateTime[] AvailableDates = new DateTime[0];

        private CjItem[] savedSettings = new CjItem[0];

        public ItemInfo[] Items = new ItemInfo[0];

        public string[] ColumnNames;

        public string[] Codes;

        public string[] Values;

        public string[] Tags;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateRangePicker.RangeChangedHandler rangeChanged;

        private DateTime startValueOnDropDown;

        private DateTime endValueOnDropDown;

        private IContainer components = null;

        private DateTimePicker startPicker;

        private Label fromLabel;

        private Label toLabel;

        private DateTimePicker endPicker;

        private RadioButton allDatesRadio;

        private RadioButton thisMonthRadio;

        private RadioButton lastWeekRadio;

        private RadioButton todayRadio;

        private RadioButton customRadio;

        public RadioButton LastMonthRadio;

        public delegate void RangeChangedHandler(object sender, EventArgs e);

        public delegate ItemInfo[] ItemsProvider(long parentId);

        public delegate void SaveSelectionHandler(long itemId, string selection);

        public delegate string NameProvider(long itemId);

        public delegate DateTime[] DateProvider(ItemInfo item, long parentId);
    }
