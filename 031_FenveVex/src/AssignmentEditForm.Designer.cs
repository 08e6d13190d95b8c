using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ExtControls;


public sealed class AssignmentEditForm : PersistentForm {

    private long recordId;
    private bool copyMode;
    private bool forceEndDate;

    private DateTime maxEndDate;

    // -------------------

    internal PictureBox amountIcon;
    internal PictureBox counterpartyIcon;
    internal PictureBox equipmentIcon;
    internal Button employeePickButton;
    internal SelectionComboBox employeeBox;
    internal PictureBox employeeIcon;
    internal Button counterpartyPickButton;
    internal SelectionComboBox counterpartyBox;
    internal Label counterpartyLabel;
    internal Button historyButton;
    internal GroupBox equipmentGroup;
    internal ValidatedTextBox2 equipmentSearchBox;
    internal SelectionComboBox equipmentBox;
    internal Label searchLabel;
    internal Button equipmentPickButton;
    internal Label equipmentLabel;
    internal Label amountLabel;
    internal ValidatedTextBox2 amountBox;
    internal ValidatedTextBox2 notesBox;
    internal Label notesLabel;
    internal CheckBox hasEndDateCheck;
    internal Label endDateLabel;
    internal DateTimePicker endDatePicker;
    internal CheckBox includeHistoryCheck;
    internal Label startDateLabel;
    internal DateTimePicker startDatePicker;
    internal Button saveButton;
    internal Button cancelButton;

    public PropertyBag RecordSource = new PropertyBag();
    private bool initialized = false;
    private InvoiceRecord record = new InvoiceRecord();
    private IContainer components = null;


    // ============================================================================================
    // ============================================================================================
    public AssignmentEditForm() {
        InitializeComponent(); AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.SessionId);
    }


    // ============================================================================================
    // ============================================================================================
    private void LoadSettings(){

        recordId = ValueConverter.ToInt64(RecordSource.TryGet(StringTable.GetString(-1790397433)), 0L);
        copyMode = ValueConverter.ToBool(RecordSource.TryGet(StringTable.GetString(-1790379545)));
        forceEndDate = ValueConverter.ToBool(RecordSource.TryGet(StringTable.GetString(-1790379283)));
        maxEndDate = (RecordSource.Get(StringTable.GetString(-1790071266))==null ? (DateTime?)DateTime.MaxValue : ValueConverter.ToNullableDateTime(RecordSource.Get(StringTable.GetString(-1790071266)))).Value;
        this.Text = (recordId!=0 && !copyMode ? StringTable.GetString(-1790053061) : StringTable.GetString(-1790052996));

        equipmentBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790053245), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
        counterpartyBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790175837), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        employeeBox.Bind(ref DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790175850), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        notesBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 2000L);

        if (!MovementReports.IsOpen(19L))
          saveButton.Enabled=false;

        initialized=true;
    }


    // ============================================================================================
    // ============================================================================================
    private void LoadValues(){

        long equipmentId;
        if (recordId==0) {
          equipmentId = ValueConverter.ToInt64(RecordSource.Get(StringTable.GetString(-1790386162)), 0L);
          if (equipmentId!=0) {
            long count = Invoice.CountWhere(StringTable.GetString(-1790407800) + equipmentId.ToString() + StringTable.GetString(-1790053161) + TemplateText.FormatDateOnly(DateTime.Now, DBIO.ProviderKind));
            includeHistoryCheck.Checked = count > 0;
          }
          equipmentBox.SetCurrentKey(equipmentId);
          counterpartyBox.SetCurrentKey(1L);
          PropertyBag[] jobs = JobStore.LoadRelatedJobs(equipmentId);
          if (jobs.Length > 0)
            counterpartyBox.SelectKey(StoredRecord.FromRow(jobs[0]).Amount);
          else
            counterpartyBox.SelectKey(RecordSource.Get(StringTable.GetString(-1790379693))==null ? 1L : ValueConverter.ToInt64(RecordSource.Get(StringTable.GetString(-1790379693)), 0L));
          employeeBox.SetCurrentKey(0L);
          startDatePicker.Value = System.DateTime.Today;
          endDatePicker.Value = System.DateTime.Today;
          amountBox.ResetValue(StringTable.GetString(-1790396692));
        } else {
          record.Load(recordId);

          equipmentId = record.Amount;

          equipmentBox.SetCurrentKey(equipmentId);
          counterpartyBox.SetCurrentKey(record.Number);
          employeeBox.SetCurrentKey(record.Level);
          includeHistoryCheck.Checked = record.IsApproved;
          startDatePicker.Value = record.FromDate.Value;
          if (forceEndDate) hasEndDateCheck.Checked = true;
          else {
            if (!record.ToDate.HasValue) {
              hasEndDateCheck.Checked = false;
              endDatePicker.Value = System.DateTime.Today;
            } else {
              hasEndDateCheck.Checked = true;
              endDatePicker.Value = record.ToDate.Value;
            }
          }

          amountBox.ResetValue(record.Ratio.ToString());
          notesBox.ResetValue(record.Remarks);

          if (copyMode) recordId=0;
        }

        UpdateEndDateVisibility();
    }


    // ============================================================================================
    // ============================================================================================
    private void SaveClick(object sender, EventArgs e){

        if (!MovementReports.IsOpen(19L) || saveButton.Enabled==false)
          return;

        if (!equipmentBox.ValidateSelection()) return;
        if (!counterpartyBox.ValidateSelection()) return;

        if (amountBox.Text.Length == 0) amountBox.Text=StringTable.GetString(-1790396692);
        if (!amountBox.IsValid())
        {
            amountBox.MarkInvalid(); MessageService.ShowInfo(StringTable.GetString(-1790306182));
        }
        else
        {
          double ratio;
          if (!double.TryParse(amountBox.Text, out ratio))
          {
            amountBox.MarkInvalid(); MessageService.ShowInfo(StringTable.GetString(-1790306182));
          }
          else
          {

            string query = StringTable.GetString(-1790331233);

            long equipmentId = equipmentBox.GetSelectedKey();
            long count = RecordEntry4.CountByName(query + equipmentId.ToString());

            if (!(count > 0)) {
              MessageService.ShowInformation(StringTable.GetString(-1790053360));
            } else if (hasEndDateCheck.Checked && maxEndDate.Date<endDatePicker.Value.Date) {
              MessageService.ShowInfo(StringTable.GetString(-1790052567) + maxEndDate.ToString(StringTable.GetString(-1790341502)));
            } else {
              DateTime? dt;
              dt = RecordEntry4.GetDateValue(equipmentBox.GetSelectedKey());
              if (dt.HasValue && dt.Value > startDatePicker.Value) {
                  MessageService.ShowInfo(StringTable.GetString(-1790052736) + dt.Value.ToString(StringTable.GetString(-1790341502)));
              } else {
                  dt = Invoice.LoadIssuedOn(equipmentBox.GetSelectedKey());
                  if (dt.HasValue && dt.Value > startDatePicker.Value) {
                      MessageService.ShowInfo(StringTable.GetString(-1790052753) + dt.Value.ToString(StringTable.GetString(-1790341502)));
                  } else {

              System.DateTime writeOffDate;
              writeOffDate=default(DateTime);
              if (MovementReports.TryGetLastWriteOffDate(equipmentBox.GetSelectedKey(), startDatePicker.Value, ref writeOffDate)) {
                 MessageService.ShowInformation(StringTable.GetString(-1790053940) + writeOffDate.ToString(StringTable.GetString(-1790341502)));
                 return;
              }
              if (hasEndDateCheck.Checked) {
                if (startDatePicker.Value > endDatePicker.Value) {
                   MessageService.ShowInformation(StringTable.GetString(-1790054237));
                   return;
                }
                if (MovementReports.TryGetLastWriteOffDate(equipmentBox.GetSelectedKey(), endDatePicker.Value, ref writeOffDate)) {
                    MessageService.ShowInformation(StringTable.GetString(-1790054390) + writeOffDate.ToString(StringTable.GetString(-1790341502)));
                    return;
                }
              }

            System.DateTime before;
            System.DateTime after;
            before=default(DateTime);
            after=default(DateTime);

            int res;

            res = InvoiceRecord.FindAdjacentWithOffset(ref DBIO.MainConnection, equipmentBox.GetSelectedKey(), startDatePicker.Value, out before, out after, (int)recordId);
            if (res==1) {
                MessageService.ShowInformation(StringTable.GetString(-1790053377) + before.ToString(StringTable.GetString(-1790341502)));
                return;
            } else if (res==2) {
                MessageService.ShowInformation(StringTable.GetString(-1790053377) + before.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790298526) + after.ToString(StringTable.GetString(-1790341502)));
                return;
            }

            if (hasEndDateCheck.Checked) {
                res = InvoiceRecord.FindAdjacentWithOffset(ref DBIO.MainConnection, equipmentBox.GetSelectedKey(), endDatePicker.Value, out before, out after, (int)recordId);
                if (res==1) {
                   MessageService.ShowInformation(StringTable.GetString(-1790053720) + before.ToString(StringTable.GetString(-1790341502)));
                   return;
                } else if (res==2) {
                   MessageService.ShowInformation(StringTable.GetString(-1790053720) + before.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790298526) + after.ToString(StringTable.GetString(-1790341502)));
                   return;
                }
            }

                record.Amount = equipmentBox.GetSelectedKey();
                record.Number = counterpartyBox.GetSelectedKey();
                record.FromDate = startDatePicker.Value;
                record.ToDate = hasEndDateCheck.Checked ? endDatePicker.Value : (DateTime?)null;
                record.IsApproved = includeHistoryCheck.Checked;
                record.Level = employeeBox.GetSelectedKey();

                record.Ratio = ratio;
                record.Remarks = notesBox.Text;

                if (recordId == 0) {
                    record.Id = InvoiceRecord.NextId();
                    record.Save();
                } else {
                    record.Update();
                }

                MovementReports.DeleteLedgerEntry(ref DBIO.MainConnection, equipmentBox.GetSelectedKey());

                DialogResult = DialogResult.OK;
                this.Close();

                  }
              }
            }
          }
        }
    }


    // ============================================================================================
    // ============================================================================================
    private void UpdateEndDateVisibility(){
        endDatePicker.Visible = hasEndDateCheck.Checked;
        endDateLabel.Visible = hasEndDateCheck.Checked;
    }

    // ============================================================================================
    // ============================================================================================
    private void HasEndDateChanged(object sender, EventArgs e){
        UpdateEndDateVisibility();
    }

    // ============================================================================================
    // ============================================================================================
    private void EquipmentPickClick(object sender, EventArgs e){
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref equipmentBox);
    }

    // ============================================================================================
    // ============================================================================================
    private void HistoryClick(object sender, EventArgs e){

        if (equipmentBox.GetSelectedKey() == 0) {
            MessageService.ShowInformation(StringTable.GetString(-1790308353));
            return;
        }

        AllocationForm form; form = new AllocationForm();

        form.settings.Set(StringTable.GetString(-1790386162), equipmentBox.GetSelectedKey());
        form.settings.Set(StringTable.GetString(-1790366459), startDatePicker.Value);

        form.ShowDialog();
    }

    // ============================================================================================
    // ============================================================================================
    private void CounterpartyPickClick(object sender, EventArgs e)
    {
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref counterpartyBox);
    }

    // ============================================================================================
    // ============================================================================================
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // ============================================================================================
    // ============================================================================================
    private void InitializeComponent() {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AssignmentEditForm));
        amountIcon = new PictureBox();
        counterpartyIcon = new PictureBox();
        equipmentIcon = new PictureBox();
        employeePickButton = new Button();
        employeeBox = new SelectionComboBox(components);
        employeeIcon = new PictureBox();
        counterpartyPickButton = new Button();
        counterpartyBox = new SelectionComboBox(components);
        counterpartyLabel = new Label();
        historyButton = new Button();
        equipmentGroup = new GroupBox();
        equipmentSearchBox = new ValidatedTextBox2(components);
        equipmentBox = new SelectionComboBox(components);
        searchLabel = new Label();
        equipmentPickButton = new Button();
        equipmentLabel = new Label();
        amountLabel = new Label();
        amountBox = new ValidatedTextBox2(components);
        notesBox = new ValidatedTextBox2(components);
        notesLabel = new Label();
        hasEndDateCheck = new CheckBox();
        endDateLabel = new Label();
        endDatePicker = new DateTimePicker();
        includeHistoryCheck = new CheckBox();
        startDateLabel = new Label();
        startDatePicker = new DateTimePicker();
        saveButton = new Button();
        cancelButton = new Button();
        Label employeeCaption = new Label();
        ((ISupportInitialize)amountIcon).BeginInit();
        ((ISupportInitialize)counterpartyIcon).BeginInit();
        ((ISupportInitialize)equipmentIcon).BeginInit();
        ((ISupportInitialize)employeeIcon).BeginInit();
        equipmentGroup.SuspendLayout();
        this.SuspendLayout();
        //
        // employeeCaption
        //
        employeeCaption.AutoSize = true;
        employeeCaption.Location = new Point(30, 162);
        employeeCaption.Name = StringTable.GetString(-1790303628);
        employeeCaption.Size = new Size(153, 15);
        employeeCaption.TabIndex = 84;
        employeeCaption.Text = StringTable.GetString(-1790120921);
        //
        // amountIcon
        //
        amountIcon.Image = LocalizedResources.GetBitmap43();
        amountIcon.Location = new Point(273, 131);
        amountIcon.Name = StringTable.GetString(-1790305453);
        amountIcon.Size = new Size(16, 16);
        amountIcon.TabIndex = 102;
        amountIcon.TabStop = false;
        //
        // counterpartyIcon
        //
        counterpartyIcon.Image = LocalizedResources.GetBitmap93();
        counterpartyIcon.Location = new Point(12, 87);
        counterpartyIcon.Name = StringTable.GetString(-1790305627);
        counterpartyIcon.Size = new Size(16, 16);
        counterpartyIcon.TabIndex = 101;
        counterpartyIcon.TabStop = false;
        //
        // equipmentIcon
        //
        equipmentIcon.Image = LocalizedResources.GetBitmap136();
        equipmentIcon.Location = new Point(98, 19);
        equipmentIcon.Name = StringTable.GetString(-1790304306);
        equipmentIcon.Size = new Size(16, 16);
        equipmentIcon.TabIndex = 78;
        equipmentIcon.TabStop = false;
        //
        // employeePickButton
        //
        employeePickButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        employeePickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790305609));
        employeePickButton.Location = new Point(234, 178);
        employeePickButton.Name = StringTable.GetString(-1790305648);
        employeePickButton.Size = new Size(24, 24);
        employeePickButton.TabIndex = 86;
        employeePickButton.TextAlign = ContentAlignment.TopLeft;
        employeePickButton.UseVisualStyleBackColor = true;
        employeePickButton.Click += (sender, e) => {
            EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Сотрудник, ref employeeBox);
        };
        //
        // employeeBox
        //
        employeeBox.BackColor = Color.White;
        employeeBox.DrawMode = DrawMode.OwnerDrawFixed;
        employeeBox.DropDownWidth = 216;
        employeeBox.FlatStyle = FlatStyle.Flat;
        employeeBox.FormattingEnabled = true;
        employeeBox.Location = new Point(12, 179);
        employeeBox.Margin = new Padding(0);
        employeeBox.MaxDropDownItems = 20;
        employeeBox.Name = StringTable.GetString(-1790230393);
        employeeBox.Size = new Size(216, 22);
        employeeBox.TabIndex = 85;
        //
        // employeeIcon
        //
        employeeIcon.Image = LocalizedResources.GetBitmap197();
        employeeIcon.Location = new Point(12, 161);
        employeeIcon.Name = StringTable.GetString(-1790300912);
        employeeIcon.Size = new Size(16, 16);
        employeeIcon.TabIndex = 100;
        employeeIcon.TabStop = false;
        //
        // counterpartyPickButton
        //
        counterpartyPickButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        counterpartyPickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790305546));
        counterpartyPickButton.Location = new Point(234, 104);
        counterpartyPickButton.Name = StringTable.GetString(-1790305584);
        counterpartyPickButton.Size = new Size(24, 24);
        counterpartyPickButton.TabIndex = 83;
        counterpartyPickButton.Click += new EventHandler(CounterpartyPickClick);
        //
        // counterpartyBox
        //
        counterpartyBox.BackColor = Color.White;
        counterpartyBox.DrawMode = DrawMode.OwnerDrawFixed;
        counterpartyBox.DropDownWidth = 216;
        counterpartyBox.FlatStyle = FlatStyle.Flat;
        counterpartyBox.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        counterpartyBox.Location = new Point(12, 105);
        counterpartyBox.Margin = new Padding(0);
        counterpartyBox.MaxDropDownItems = 20;
        counterpartyBox.Name = StringTable.GetString(-1790176049);
        counterpartyBox.Size = new Size(216, 22);
        counterpartyBox.TabIndex = 82;
        //
        // counterpartyLabel
        //
        counterpartyLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        counterpartyLabel.AutoSize = true;
        counterpartyLabel.Location = new Point(30, 88);
        counterpartyLabel.Name = StringTable.GetString(-1790305740);
        counterpartyLabel.Size = new Size(77, 15);
        counterpartyLabel.TabIndex = 81;
        counterpartyLabel.Text = StringTable.GetString(-1790305790);
        //
        // historyButton
        //
        historyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        historyButton.Location = new Point(665, 18);
        historyButton.Name = StringTable.GetString(-1790310170);
        historyButton.Size = new Size(91, 60);
        historyButton.TabIndex = 95;
        historyButton.Text = StringTable.GetString(-1790310146);
        historyButton.UseVisualStyleBackColor = true;
        historyButton.Click += new EventHandler(HistoryClick);
        //
        // equipmentGroup
        //
        equipmentGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        equipmentGroup.Controls.Add(equipmentIcon);
        equipmentGroup.Controls.Add(equipmentSearchBox);
        equipmentGroup.Controls.Add(equipmentBox);
        equipmentGroup.Controls.Add(searchLabel);
        equipmentGroup.Controls.Add(equipmentPickButton);
        equipmentGroup.Controls.Add(equipmentLabel);
        equipmentGroup.Location = new Point(12, 12);
        equipmentGroup.Name = StringTable.GetString(-1790310055);
        equipmentGroup.Size = new Size(643, 66);
        equipmentGroup.TabIndex = 80;
        equipmentGroup.TabStop = false;
        equipmentGroup.Text = StringTable.GetString(-1790268839);
        //
        // equipmentSearchBox
        //
        equipmentSearchBox.AcceptsReturn = true;
        equipmentSearchBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        equipmentSearchBox.SetInitialText(null);
        equipmentSearchBox.SetRequired(false);
        equipmentSearchBox.Location = new Point(6, 38);
        equipmentSearchBox.MaxLength = 50;
        equipmentSearchBox.Name = StringTable.GetString(-1790310231);
        equipmentSearchBox.SetDataKey(string.Empty);
        equipmentSearchBox.Size = new Size(86, 21);
        equipmentSearchBox.TabIndex = 2;
        equipmentSearchBox.TextChanged += (sender, e) => {
            if (!initialized) return;
            string filter = string.Empty;
            if (equipmentSearchBox.Text.Length > 0) filter = TemplateText.BuildLinkGrid(equipmentSearchBox.Text, StringTable.GetString(-1790304926), StringTable.GetString(-1790397364), 0L);
            equipmentBox.DroppedDown = false;
            equipmentBox.LoadItems(filter, false, StringTable.GetString(-1790395236));
            equipmentBox.ShowDropDown(sender == equipmentSearchBox);
            if (equipmentBox.Items.Count > 0 && sender is ValidatedTextBox2) ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
        };
        //
        // equipmentBox
        //
        equipmentBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        equipmentBox.BackColor = Color.White;
        equipmentBox.DrawMode = DrawMode.OwnerDrawFixed;
        equipmentBox.DropDownWidth = 510;
        equipmentBox.FlatStyle = FlatStyle.Flat;
        equipmentBox.Location = new Point(98, 37);
        equipmentBox.Margin = new Padding(0);
        equipmentBox.MaxDropDownItems = 20;
        equipmentBox.Name = StringTable.GetString(-1790310269);
        equipmentBox.Size = new Size(510, 22);
        equipmentBox.TabIndex = 4;
        equipmentBox.SelectedIndexChanged += (sender, e) => {
            includeHistoryCheck.Checked = Invoice.CountWhere(StringTable.GetString(-1790407800) + equipmentBox.GetSelectedKey().ToString() + StringTable.GetString(-1790053161) + TemplateText.FormatDateOnly(DateTime.Now, DBIO.ProviderKind)) > 0;
        };
        //
        // searchLabel
        //
        searchLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        searchLabel.AutoSize = true;
        searchLabel.Location = new Point(6, 20);
        searchLabel.Name = StringTable.GetString(-1790274876);
        searchLabel.Size = new Size(51, 15);
        searchLabel.TabIndex = 1;
        searchLabel.Text = StringTable.GetString(-1790303731);
        //
        // equipmentPickButton
        //
        equipmentPickButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        equipmentPickButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        equipmentPickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790304727));
        equipmentPickButton.Location = new Point(614, 36);
        equipmentPickButton.Name = StringTable.GetString(-1790310248);
        equipmentPickButton.Size = new Size(24, 24);
        equipmentPickButton.TabIndex = 0;
        equipmentPickButton.Click += new EventHandler(EquipmentPickClick);
        //
        // equipmentLabel
        //
        equipmentLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        equipmentLabel.AutoSize = true;
        equipmentLabel.Location = new Point(116, 20);
        equipmentLabel.Name = StringTable.GetString(-1790408532);
        equipmentLabel.Size = new Size(90, 15);
        equipmentLabel.TabIndex = 3;
        equipmentLabel.Text = StringTable.GetString(-1790268839);
        //
        // amountLabel
        //
        amountLabel.Location = new Point(290, 131);
        amountLabel.Name = StringTable.GetString(-1790300747);
        amountLabel.Size = new Size(118, 16);
        amountLabel.TabIndex = 90;
        amountLabel.Text = StringTable.GetString(-1790370185);
        //
        // amountBox
        //
        amountBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
        amountBox.SetInitialText(null);
        amountBox.SetRequired(false);
        amountBox.Location = new Point(273, 148);
        amountBox.MaxLength = 10;
        amountBox.Name = StringTable.GetString(-1790305722);
        amountBox.SetDataKey(string.Empty);
        amountBox.Size = new Size(133, 21);
        amountBox.TabIndex = 91;
        amountBox.TextAlign = HorizontalAlignment.Right;
        //
        // notesBox
        //
        notesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        notesBox.SetInitialText(null);
        notesBox.SetRequired(false);
        notesBox.Location = new Point(12, 230);
        notesBox.Multiline = true;
        notesBox.Name = StringTable.GetString(-1790274833);
        notesBox.SetDataKey(string.Empty);
        notesBox.ScrollBars = ScrollBars.Vertical;
        notesBox.Size = new Size(744, 128);
        notesBox.TabIndex = 97;
        //
        // notesLabel
        //
        notesLabel.Location = new Point(12, 213);
        notesLabel.Name = StringTable.GetString(-1790259502);
        notesLabel.Size = new Size(128, 16);
        notesLabel.TabIndex = 96;
        notesLabel.Text = StringTable.GetString(-1790305695);
        //
        // hasEndDateCheck
        //
        hasEndDateCheck.Location = new Point(273, 181);
        hasEndDateCheck.Name = StringTable.GetString(-1790053861);
        hasEndDateCheck.Size = new Size(128, 19);
        hasEndDateCheck.TabIndex = 92;
        hasEndDateCheck.Text = StringTable.GetString(-1790053775);
        hasEndDateCheck.CheckedChanged += new EventHandler(HasEndDateChanged);
        //
        // endDateLabel
        //
        endDateLabel.AutoSize = true;
        endDateLabel.Location = new Point(426, 182);
        endDateLabel.Name = StringTable.GetString(-1790053804);
        endDateLabel.Size = new Size(121, 15);
        endDateLabel.TabIndex = 93;
        endDateLabel.Text = StringTable.GetString(-1790370210);
        //
        // endDatePicker
        //
        endDatePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        endDatePicker.CustomFormat = StringTable.GetString(-1790341502);
        endDatePicker.Format = DateTimePickerFormat.Custom;
        endDatePicker.Location = new Point(552, 179);
        endDatePicker.Name = StringTable.GetString(-1790178595);
        endDatePicker.Size = new Size(103, 21);
        endDatePicker.TabIndex = 94;
        //
        // includeHistoryCheck
        //
        includeHistoryCheck.Location = new Point(273, 102);
        includeHistoryCheck.Name = StringTable.GetString(-1790050903);
        includeHistoryCheck.Size = new Size(152, 19);
        includeHistoryCheck.TabIndex = 87;
        includeHistoryCheck.Text = StringTable.GetString(-1790050882);
        //
        // startDateLabel
        //
        startDateLabel.AutoSize = true;
        startDateLabel.Location = new Point(432, 103);
        startDateLabel.Name = StringTable.GetString(-1790300814);
        startDateLabel.Size = new Size(115, 15);
        startDateLabel.TabIndex = 88;
        startDateLabel.Text = StringTable.GetString(-1790443108);
        //
        // startDatePicker
        //
        startDatePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        startDatePicker.CustomFormat = StringTable.GetString(-1790341502);
        startDatePicker.Format = DateTimePickerFormat.Custom;
        startDatePicker.Location = new Point(552, 100);
        startDatePicker.Name = StringTable.GetString(-1790178770);
        startDatePicker.Size = new Size(103, 21);
        startDatePicker.TabIndex = 89;
        startDatePicker.ValueChanged += (sender, e) => {
            employeeBox.Reload(StringTable.GetString(-1790305357) + TemplateText.FormatDateOnly(startDatePicker.Value, DBIO.ProviderKind) + StringTable.GetString(-1790305308) + TemplateText.FormatDateOnly(startDatePicker.Value, DBIO.ProviderKind) + StringTable.GetString(-1790397752));
        };
        //
        // saveButton
        //
        saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        saveButton.Location = new Point(590, 373);
        saveButton.Name = StringTable.GetString(-1790274861);
        saveButton.Size = new Size(80, 25);
        saveButton.TabIndex = 98;
        saveButton.Text = StringTable.GetString(-1790275037);
        saveButton.Click += new EventHandler(SaveClick);
        //
        // cancelButton
        //
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(676, 373);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 99;
        cancelButton.Text = StringTable.GetString(-1790274611);
        //
        // AssignmentEditForm
        //
        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(768, 410);
        this.Controls.Add(amountIcon);
        this.Controls.Add(counterpartyIcon);
        this.Controls.Add(employeePickButton);
        this.Controls.Add(employeeBox);
        this.Controls.Add(employeeCaption);
        this.Controls.Add(employeeIcon);
        this.Controls.Add(counterpartyPickButton);
        this.Controls.Add(counterpartyBox);
        this.Controls.Add(counterpartyLabel);
        this.Controls.Add(historyButton);
        this.Controls.Add(equipmentGroup);
        this.Controls.Add(amountLabel);
        this.Controls.Add(amountBox);
        this.Controls.Add(notesBox);
        this.Controls.Add(notesLabel);
        this.Controls.Add(hasEndDateCheck);
        this.Controls.Add(endDateLabel);
        this.Controls.Add(endDatePicker);
        this.Controls.Add(includeHistoryCheck);
        this.Controls.Add(startDateLabel);
        this.Controls.Add(startDatePicker);
        this.Controls.Add(saveButton);
        this.Controls.Add(cancelButton);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MinimizeBox = false;
        this.MinimumSize = new Size(774, 438);
        this.Name = StringTable.GetString(-1790050837);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        this.Text = StringTable.GetString(-1790050837);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveClick));
        Load += (sender, e) => {
            Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
            LoadSettings();
            LoadValues();
        };
        ((ISupportInitialize)amountIcon).EndInit();
        ((ISupportInitialize)counterpartyIcon).EndInit();
        ((ISupportInitialize)equipmentIcon).EndInit();
        ((ISupportInitialize)employeeIcon).EndInit();
        equipmentGroup.ResumeLayout(false);
        equipmentGroup.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
