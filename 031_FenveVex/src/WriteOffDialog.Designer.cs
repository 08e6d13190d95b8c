using System;
using System.Windows.Forms;

public sealed class WriteOffDialog : PersistentForm
{
    private long operationId;
    private OperationType operationType;
    private DateTime operationDate;

    public PropertyBag Parameters = new PropertyBag();
    private long sourceOperationId = 0;
    private long fromObjectId = 0;
    private System.ComponentModel.IContainer components = null;

    public WriteOffDialog()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    private void OnLoad(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        ReadParameters();
        ShowOperation();
    }

    private void ReadParameters()
    {
        operationId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790397433)), 0L);
        sourceOperationId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790393247)), 0L);
        if (!MovementReports.IsOpen(-5L)) SaveButton.Enabled = false;
    }

    private void ShowOperation()
    {
        if (operationId == 0)
        {
            object _EmployeeId = Parameters.Get(StringTable.GetString(-1790398552));
            string _EmployeeText = _EmployeeId == null ? string.Empty : ValueConverter.ToInt64(_EmployeeId, 0L).ToString();
            TitleLabel.Text = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790155893) + _EmployeeText, StringTable.GetString(-1790408242));
            QuantityBox.SetDefault(decimal.One);
            DatePicker.Value = Parameters.Get(StringTable.GetString(-1790379590)) == null
                ? DateTime.Today
                : ValueConverter.ToNullableDateTime(Parameters.Get(StringTable.GetString(-1790379590))).Value;
            QuantityBox.Enabled = false;
        }
        else
        {
            StockOperation _Operation = new StockOperation().LoadById(operationId);
            operationType = _Operation.Type;
            QuantityBox.SetDefault((decimal) _Operation.Pieces);
            string _First = StringTable.GetString(-1790156052);
            string _Second = StringTable.GetString(-1790153539);
            string _Third = StringTable.GetString(-1790153028);
            string _Query = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, _First, _Second, _Third);
            TitleLabel.Text = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, _Query + operationId.ToString(), StringTable.GetString(-1790408242));
            NotesBox.ResetValue(_Operation.Comment);
            operationDate = _Operation.Date;
            if (_Operation.Type == OperationType.StoreToWriteOff) fromObjectId = _Operation.FromObjectId;
            else QuantityBox.Enabled = false;
            DatePicker.Value = operationDate;
        }
        if (TitleLabel.Width > NotesBox.Width) this.Width = TitleLabel.Width + this.Width - NotesBox.Width;
    }

    private void OnSaveClicked(object sender, EventArgs e)
    {
        if (!MovementReports.IsOpen(-5L) || !SaveButton.Enabled) return;
        if (operationId != 0) sourceOperationId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790399220), StringTable.GetString(-1790426027) + operationId.ToString(), string.Empty);

        DateTime _SourceDate;
        if (sourceOperationId != 0)
        {
            _SourceDate = StockOperation.GetDate(sourceOperationId);
            if (_SourceDate > DatePicker.Value)
            {
                MessageService.ShowError(StringTable.GetString(-1790154621) + _SourceDate.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790398770));
                return;
            }
        }

        StockOperation _Operation = new StockOperation();
        if (operationId == 0)
        {
            if (Parameters.Get(StringTable.GetString(-1790393300)) == null)
            {
                MessageService.ShowError(StringTable.GetString(-1790154662));
                return;
            }
            _Operation.FromObjectId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790393300)), 0L);
            _Operation.ToObjectId = 0;
            _Operation.SourceId = RecordEntry5.GetAmount(Invoice.LoadCurrency(ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790393300)), 0L)));
            _Operation.RepairId = 0;
            _Operation.ExternalId = 0;
            _Operation.Pieces = Convert.ToInt32(QuantityBox.Value);
            _Operation.Comment = NotesBox.Text;
            _Operation.Type = OperationType.EquipmentToWriteOff;
            _Operation.EmployeeId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790398552)), 0L);
            _Operation.Date = DatePicker.Value;
            _Operation.Id = StockOperation.CountOpen();
            _Operation.TryCreate();
        }
        else
        {
            _Operation.LoadById(operationId);
            _Operation.Pieces = Convert.ToInt32(QuantityBox.Value);
            _Operation.Date = DatePicker.Value;
            _Operation.Comment = NotesBox.Text;
            _Operation.Save();
            if (operationType == OperationType.StoreToWriteOff) SequenceCounter.UpsertCounter(_Operation.EmployeeId, fromObjectId, (long) (QuantityBox.defaultValue - QuantityBox.Value));
        }

        long _NewId = _Operation.Id;
        long _SourcePieces = StockOperation.GetPieces(sourceOperationId);
        if (_SourcePieces > 1)
        {
            StockOperation _Source = new StockOperation().LoadById(sourceOperationId);
            StockOperation _Split = new StockOperation();
            _Split.Type = _Source.Type;
            _Split.RepairId = 0;
            _Split.ExternalId = 0;
            _Split.EmployeeId = _Source.EmployeeId;
            _Split.Date = _Source.Date;
            _Split.Pieces = 1;
            _Split.ToObjectId = _Source.ToObjectId;
            _Split.FromObjectId = _Source.FromObjectId;
            _Split.Reference = _Source.Reference;
            _Split.Comment = _Source.Comment;
            _Split.Id = StockOperation.CountOpen();
            _Split.TryCreate();
            MovementReports.SetMovementSource(_Split.Id, _NewId);
            _Source.Pieces = _SourcePieces - 1;
            _Source.Save();
        }
        else
        {
            MovementReports.SetMovementSource(sourceOperationId, _NewId);
        }

        long _RepairId = StockOperation.GetRepairId(operationId);
        if (_RepairId != 0)
        {
            Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, _RepairId);
        }
        else
        {
            long _EmployeeId = operationId == 0
                ? ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790398552)), 0L)
                : StockOperation.GetEmployeeId(operationId);
            Ledger.ProcessRows(ref ExtControls.DBIO.MainConnection, _EmployeeId);
        }

        DialogResult = DialogResult.OK;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WriteOffDialog));
        this.QuantityLabel = new System.Windows.Forms.Label();
        this.QuantityBox = new ColoredNumericUpDown(this.components);
        this.TitleLabel = new System.Windows.Forms.Label();
        this.InstructionLabel = new System.Windows.Forms.Label();
        this.DateLabel = new System.Windows.Forms.Label();
        this.DatePicker = new System.Windows.Forms.DateTimePicker();
        this.CancelButton = new System.Windows.Forms.Button();
        this.SaveButton = new System.Windows.Forms.Button();
        this.NotesBox = new ValidatedTextBox2(this.components);
        this.NotesLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityBox)).BeginInit();
        this.SuspendLayout();
        // 
        // QuantityLabel
        // 
        this.QuantityLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        this.QuantityLabel.AutoSize = true;
        this.QuantityLabel.Location = new System.Drawing.Point(126, 214);
        this.QuantityLabel.Name = StringTable.GetString(-1790137384);
        this.QuantityLabel.Size = new System.Drawing.Size(72, 15);
        this.QuantityLabel.TabIndex = 6;
        this.QuantityLabel.Text = StringTable.GetString(-1790153769);
        this.QuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // QuantityBox
        // 
        this.QuantityBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        this.QuantityBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
        this.QuantityBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.QuantityBox.Location = new System.Drawing.Point(129, 231);
        this.QuantityBox.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
        this.QuantityBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.QuantityBox.Name = StringTable.GetString(-1790137659);
        this.QuantityBox.Size = new System.Drawing.Size(69, 22);
        this.QuantityBox.TabIndex = 7;
        this.QuantityBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.QuantityBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // TitleLabel
        // 
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.TitleLabel.Location = new System.Drawing.Point(10, 31);
        this.TitleLabel.MaximumSize = new System.Drawing.Size(776, 20);
        this.TitleLabel.Name = StringTable.GetString(-1790408242);
        this.TitleLabel.Size = new System.Drawing.Size(60, 19);
        this.TitleLabel.TabIndex = 1;
        this.TitleLabel.Text = StringTable.GetString(-1790274876);
        // 
        // InstructionLabel
        // 
        this.InstructionLabel.AutoSize = true;
        this.InstructionLabel.Location = new System.Drawing.Point(10, 10);
        this.InstructionLabel.Name = StringTable.GetString(-1790259502);
        this.InstructionLabel.Size = new System.Drawing.Size(184, 15);
        this.InstructionLabel.TabIndex = 0;
        this.InstructionLabel.Text = StringTable.GetString(-1790304393);
        // 
        // DateLabel
        // 
        this.DateLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        this.DateLabel.AutoSize = true;
        this.DateLabel.Location = new System.Drawing.Point(10, 214);
        this.DateLabel.Name = StringTable.GetString(-1790300814);
        this.DateLabel.Size = new System.Drawing.Size(34, 15);
        this.DateLabel.TabIndex = 4;
        this.DateLabel.Text = StringTable.GetString(-1790370310);
        // 
        // DatePicker
        // 
        this.DatePicker.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
        this.DatePicker.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.DatePicker.CustomFormat = StringTable.GetString(-1790341502);
        this.DatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.DatePicker.Location = new System.Drawing.Point(10, 232);
        this.DatePicker.Name = StringTable.GetString(-1790260955);
        this.DatePicker.Size = new System.Drawing.Size(99, 21);
        this.DatePicker.TabIndex = 5;
        this.DatePicker.Value = new System.DateTime(2009, 8, 10, 0, 0, 0, 0);
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Location = new System.Drawing.Point(400, 228);
        this.CancelButton.Name = StringTable.GetString(-1790274567);
        this.CancelButton.Size = new System.Drawing.Size(80, 25);
        this.CancelButton.TabIndex = 9;
        this.CancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // SaveButton
        // 
        this.SaveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        this.SaveButton.Location = new System.Drawing.Point(314, 228);
        this.SaveButton.Name = StringTable.GetString(-1790274861);
        this.SaveButton.Size = new System.Drawing.Size(80, 25);
        this.SaveButton.TabIndex = 8;
        this.SaveButton.Text = StringTable.GetString(-1790275037);
        this.SaveButton.Click += new System.EventHandler(this.OnSaveClicked);
        // 
        // NotesBox
        // 
        this.NotesBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right;
        this.NotesBox.SetInitialText(null);
        this.NotesBox.SetForceHidden(false);
        this.NotesBox.Location = new System.Drawing.Point(10, 82);
        this.NotesBox.MaxLength = 1000;
        this.NotesBox.Multiline = true;
        this.NotesBox.Name = StringTable.GetString(-1790274833);
        this.NotesBox.SetDataKey(string.Empty);
        this.NotesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.NotesBox.Size = new System.Drawing.Size(470, 115);
        this.NotesBox.TabIndex = 3;
        // 
        // NotesLabel
        // 
        this.NotesLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.NotesLabel.Location = new System.Drawing.Point(10, 65);
        this.NotesLabel.Name = StringTable.GetString(-1790304407);
        this.NotesLabel.Size = new System.Drawing.Size(188, 16);
        this.NotesLabel.TabIndex = 2;
        this.NotesLabel.Text = StringTable.GetString(-1790365255);
        // 
        // WriteOffDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new System.Drawing.Size(492, 265);
        this.Controls.Add(this.NotesBox);
        this.Controls.Add(this.NotesLabel);
        this.Controls.Add(this.QuantityLabel);
        this.Controls.Add(this.QuantityBox);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.InstructionLabel);
        this.Controls.Add(this.DateLabel);
        this.Controls.Add(this.DatePicker);
        this.Controls.Add(this.CancelButton);
        this.Controls.Add(this.SaveButton);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(500, 150);
        this.Name = StringTable.GetString(-1790153936);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790153978);
        this.Load += new System.EventHandler(this.OnLoad);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OnSaveClicked));
        ((System.ComponentModel.ISupportInitialize)(this.QuantityBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    internal System.Windows.Forms.Label QuantityLabel;
    internal ColoredNumericUpDown QuantityBox;
    internal System.Windows.Forms.Label TitleLabel;
    internal System.Windows.Forms.Label InstructionLabel;
    internal System.Windows.Forms.Label DateLabel;
    internal System.Windows.Forms.DateTimePicker DatePicker;
    internal new System.Windows.Forms.Button CancelButton;
    internal System.Windows.Forms.Button SaveButton;
    internal ValidatedTextBox2 NotesBox;
    internal System.Windows.Forms.Label NotesLabel;
}
