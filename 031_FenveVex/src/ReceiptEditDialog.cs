/*
 * Dialog for creating, editing or copying a stock operation tied to a repair record, with a
 * counterparty, a comment and a date. On Load it reads its inputs from Parameters, so callers must
 * fill Parameters before showing the form. It then fills the controls either from defaults or from
 * the loaded operation, and widens the form to fit. Saving validates the input, copies the control
 * values into the operation and creates or saves it. It then runs the MovementReports and Ledger
 * refreshes for the repair and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ExtControls;

public sealed class ReceiptEditDialog : PersistentForm
{
	internal PictureBox PhotoBox;

	internal Button SelectContractorButton;

	internal SelectionComboBox CounterpartyBox;

	internal Label CounterpartyLabel;

	internal ValidatedTextBox2 CommentBox;

	internal Label CommentLabel;

	internal ItemSummaryControl HeaderInfoPanel;

	internal Label DateLabel;

	internal DateTimePicker DatePicker;

	internal Button CancelButton;

	internal Button SaveButton;

	public PropertyBag Parameters = new PropertyBag();

	private StockOperation operation = new StockOperation();

	private long operationId;

	private long repairId;

	private bool isCopy;

	private System.ComponentModel.IContainer components = null;

	public ReceiptEditDialog()
	{
		this.InitializeComponent();
		this.AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	private void OnFormLoad(object sender, EventArgs args)
	{
		// The order matters: LoadParameters sets operationId, isCopy and repairId and binds
		// CounterpartyBox before FillControls selects keys in it, and AdjustWidth measures the
		// list after it is bound.
		base.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		this.LoadParameters();
		this.FillControls();
		this.AdjustWidth();
	}

	private void LoadParameters()
	{
		this.operationId = ValueConverter.ToInt64(this.Parameters.Get(StringTable.GetString(-1790397433)), 0L);
		this.isCopy = ValueConverter.ToBool(this.Parameters.Get(StringTable.GetString(-1790379545)));
		this.repairId = ValueConverter.ToInt64(this.Parameters.Get(StringTable.GetString(-1790383160)), 0L);
		this.CounterpartyBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790287820), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		if (this.operationId == 0L || this.isCopy)
		{
			this.Text = StringTable.GetString(-1790284538);
		}
		else
		{
			this.Text = StringTable.GetString(-1790284639);
		}
		// For an existing operation, the repair id stored with it replaces any repair id passed in
		// Parameters.
		if (this.operationId != 0L)
		{
			this.repairId = StockOperation.GetRepairId(this.operationId);
		}
		// Save starts disabled when MovementReports.IsOpen(-5) is false; SaveClick checks this
		// again.
		if (!MovementReports.IsOpen(-5L))
		{
			this.SaveButton.Enabled = false;
		}
	}

	private void FillControls()
	{
		if (this.operationId == 0L)
		{
			this.DatePicker.Value = DateTime.Today;
			this.CounterpartyBox.SelectKey(ValueConverter.ToInt64(this.Parameters.Get(StringTable.GetString(-1790393342)), 0L));
			// When CountAllRecords returns 2, the key from Parameters is replaced by the key that
			// CountRecords returns.
			if (ProfileRecord2.CountAllRecords() == 2)
			{
				this.CounterpartyBox.SelectKey(ProfileRecord2.CountRecords());
			}
		}
		else
		{
			this.operation.LoadById(this.operationId);
			this.DatePicker.Value = this.operation.Date;
			this.CounterpartyBox.SetCurrentKey(this.operation.FromObjectId);
			this.CommentBox.ResetValue(this.operation.Comment);
			// A copy keeps the loaded values but clears operationId, so SaveClick creates a new
			// record instead of overwriting the source.
			if (this.isCopy)
			{
				this.operationId = 0L;
			}
		}
		this.HeaderInfoPanel.ShowRecord((int)this.repairId);
	}

	private void AdjustWidth()
	{
		// Keeps a 33 px margin around the panel: a 480 px panel on a 500 px form gives 513 px. The
		// dropdown width plus 15 is then always added on top.
		if (this.HeaderInfoPanel.Width > base.Width - 33)
		{
			base.Width = this.HeaderInfoPanel.Width + 33;
		}
		base.Width += StringUtils.MeasureDropDownWidth(this.CounterpartyBox) + 15;
	}

	private void SaveClick(object sender, EventArgs args)
	{
		// Also reached through the form shortcut, so the enabled state is checked here as well as
		// on the button.
		if (!MovementReports.IsOpen(-5L) || !this.SaveButton.Enabled)
		{
			return;
		}
		if (!this.CounterpartyBox.ValidateSelection())
		{
			return;
		}
		if (!MovementReports.ValidateDigitCode(ref DBIO.MainConnection, this.repairId, this.DatePicker.Value, 34L, this.operationId, true))
		{
			return;
		}
		this.operation.FromObjectId = this.CounterpartyBox.GetSelectedKey();
		this.operation.RepairId = this.repairId;
		this.operation.EmployeeId = LedgerEntry2.GetStatus(this.repairId);
		this.operation.Date = this.DatePicker.Value;
		// Reference is the id that FindIdOnDate returns for the day before the chosen date.
		this.operation.Reference = StockOperation.FindIdOnDate(ref DBIO.MainConnection, this.repairId, this.operation.Date.AddDays(-1.0));
		this.operation.Comment = this.CommentBox.Text;
		this.operation.ToObjectId = 0L;
		this.operation.Cost = this.operation.CalculateRemainingPercent();
		if (this.operationId == 0L)
		{
			// A new record takes its Id from CountOpen and uses the same value for ExternalId. If
			// TryCreate fails, the dialog stays open and none of the refreshes below run.
			this.operation.Id = StockOperation.CountOpen();
			this.operation.Type = OperationType.RepairToWriteOff;
			this.operation.Pieces = 1L;
			this.operation.ExternalId = this.operation.Id;
			if (!this.operation.TryCreate()) return;
		}
		else
		{
			this.operation.Save();
		}
		// These refreshes run after both create and save, keyed by the operation Id and the repair
		// id.
		MovementReports.UpdateMovementSource(ref DBIO.MainConnection, this.operation.Id);
		MovementReports.UpdateDisplayNames(ref DBIO.MainConnection, this.operation.Id);
		MovementReports.RefreshRepairSnapshot(ref DBIO.MainConnection, this.repairId);
		Ledger.ProcessSlot(ref DBIO.MainConnection, this.repairId);
		base.DialogResult = DialogResult.OK;
		base.Close();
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
		this.components = new System.ComponentModel.Container();
		this.PhotoBox = new PictureBox();
		this.SelectContractorButton = new Button();
		this.CounterpartyBox = new SelectionComboBox(this.components);
		this.CounterpartyLabel = new Label();
		this.CommentBox = new ValidatedTextBox2(this.components);
		this.CommentLabel = new Label();
		this.HeaderInfoPanel = new ItemSummaryControl();
		this.DateLabel = new Label();
		this.DatePicker = new DateTimePicker();
		this.CancelButton = new Button();
		this.SaveButton = new Button();
		((System.ComponentModel.ISupportInitialize)this.PhotoBox).BeginInit();
		base.SuspendLayout();
		this.PhotoBox.Image = LocalizedResources.GetBitmap93();
		this.PhotoBox.Location = new Point(13, 99);
		this.PhotoBox.Name = StringTable.GetString(-1790305627);
		this.PhotoBox.Size = new Size(16, 16);
		this.PhotoBox.TabIndex = 92;
		this.PhotoBox.TabStop = false;
		this.SelectContractorButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.SelectContractorButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.SelectContractorButton.Image = LocalizedResources.GetBitmap133();
		this.SelectContractorButton.Location = new Point(457, 116);
		this.SelectContractorButton.Name = StringTable.GetString(-1790305584);
		this.SelectContractorButton.Size = new Size(24, 24);
		this.SelectContractorButton.TabIndex = 84;
		this.SelectContractorButton.Click += delegate(object sender, EventArgs args)
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref this.CounterpartyBox);
		};
		this.CounterpartyBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.CounterpartyBox.BackColor = Color.White;
		this.CounterpartyBox.DrawMode = DrawMode.OwnerDrawFixed;
		this.CounterpartyBox.DropDownWidth = 441;
		this.CounterpartyBox.FlatStyle = FlatStyle.Flat;
		this.CounterpartyBox.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.CounterpartyBox.SetRequiredFlag(false);
		this.CounterpartyBox.Location = new Point(13, 117);
		this.CounterpartyBox.Margin = new Padding(0, 0, 0, 0);
		this.CounterpartyBox.Name = StringTable.GetString(-1790305756);
		this.CounterpartyBox.Size = new Size(441, 22);
		this.CounterpartyBox.TabIndex = 83;
		this.CounterpartyLabel.AutoSize = true;
		this.CounterpartyLabel.Location = new Point(31, 100);
		this.CounterpartyLabel.Name = StringTable.GetString(-1790305740);
		this.CounterpartyLabel.Size = new Size(192, 15);
		this.CounterpartyLabel.TabIndex = 82;
		this.CounterpartyLabel.Text = StringTable.GetString(-1790284318);
		this.CommentBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.CommentBox.SetDataType(ValidatedTextBox2.InputKind.Нет);
		this.CommentBox.SetInitialText(null);
		this.CommentBox.SetForceHidden(false);
		this.CommentBox.Location = new Point(13, 172);
		this.CommentBox.Multiline = true;
		this.CommentBox.Name = StringTable.GetString(-1790274833);
		this.CommentBox.SetDataKey(string.Empty);
		this.CommentBox.ScrollBars = ScrollBars.Vertical;
		this.CommentBox.Size = new Size(468, 104);
		this.CommentBox.TabIndex = 87;
		this.CommentLabel.AutoSize = true;
		this.CommentLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.CommentLabel.Location = new Point(11, 155);
		this.CommentLabel.Name = StringTable.GetString(-1790304407);
		this.CommentLabel.Size = new Size(80, 15);
		this.CommentLabel.TabIndex = 85;
		this.CommentLabel.Text = StringTable.GetString(-1790365255);
		this.HeaderInfoPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		this.HeaderInfoPanel.AutoSize = true;
		this.HeaderInfoPanel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.HeaderInfoPanel.SetDescriptionValue(StringTable.GetString(-1790408340));
		this.HeaderInfoPanel.SetTitleValue(StringTable.GetString(-1790408489));
		this.HeaderInfoPanel.SetTitleCaption(StringTable.GetString(-1790304393));
		this.HeaderInfoPanel.Location = new Point(13, 12);
		this.HeaderInfoPanel.Name = StringTable.GetString(-1790304590);
		this.HeaderInfoPanel.SetCodeValue(StringTable.GetString(-1790408360));
		this.HeaderInfoPanel.Size = new Size(467, 74);
		this.HeaderInfoPanel.TabIndex = 81;
		this.DateLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.DateLabel.AutoSize = true;
		this.DateLabel.Location = new Point(13, 285);
		this.DateLabel.Name = StringTable.GetString(-1790300814);
		this.DateLabel.Size = new Size(34, 15);
		this.DateLabel.TabIndex = 88;
		this.DateLabel.Text = StringTable.GetString(-1790370310);
		this.DatePicker.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.DatePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.DatePicker.CustomFormat = StringTable.GetString(-1790341502);
		this.DatePicker.Format = DateTimePickerFormat.Custom;
		this.DatePicker.Location = new Point(13, 303);
		this.DatePicker.Name = StringTable.GetString(-1790260955);
		this.DatePicker.Size = new Size(110, 21);
		this.DatePicker.TabIndex = 89;
		this.CancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.CancelButton.DialogResult = DialogResult.Cancel;
		this.CancelButton.Location = new Point(401, 299);
		this.CancelButton.Name = StringTable.GetString(-1790274567);
		this.CancelButton.Size = new Size(80, 25);
		this.CancelButton.TabIndex = 91;
		this.CancelButton.Text = StringTable.GetString(-1790274611);
		this.SaveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.SaveButton.Location = new Point(315, 299);
		this.SaveButton.Name = StringTable.GetString(-1790274861);
		this.SaveButton.Size = new Size(80, 25);
		this.SaveButton.TabIndex = 90;
		this.SaveButton.Text = StringTable.GetString(-1790275037);
		this.SaveButton.Click += new EventHandler(this.SaveClick);
		base.AutoScaleDimensions = new SizeF(7f, 15f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = this.CancelButton;
		base.ClientSize = new Size(492, 336);
		base.Controls.Add(this.PhotoBox);
		base.Controls.Add(this.SelectContractorButton);
		base.Controls.Add(this.CounterpartyBox);
		base.Controls.Add(this.CounterpartyLabel);
		base.Controls.Add(this.CommentBox);
		base.Controls.Add(this.CommentLabel);
		base.Controls.Add(this.HeaderInfoPanel);
		base.Controls.Add(this.DateLabel);
		base.Controls.Add(this.DatePicker);
		base.Controls.Add(this.CancelButton);
		base.Controls.Add(this.SaveButton);
		this.Font = new Font(StringTable.GetString(-1790406819), 9f);
		this.MaximizeBox = false;
		this.MaximumSize = new Size(800, 600);
		this.MinimizeBox = false;
		this.MinimumSize = new Size(500, 370);
		this.Name = StringTable.GetString(-1790284554);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790284554);
		base.Load += new EventHandler(this.OnFormLoad);
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveClick));
		((System.ComponentModel.ISupportInitialize)this.PhotoBox).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
