/*
 * A dialog for creating, editing or copying one stock operation tied to a repair id, with a
 * counterparty, a warehouse, a date and a comment. The Load handler places the form near the
 * mouse, then calls InitializeForm, LoadData and AdjustWidth in that order. InitializeForm reads
 * the ids and the copy flag from Settings, binds both pickers and may disable Save. LoadData fills
 * defaults for a new record or loads the existing one into the shared operation object.
 * SaveButton_Click, reached from the button or the shortcut registered with the base form,
 * validates, fills and persists that object, updates SequenceCounter and refreshes reports and the
 * ledger before closing with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class DocumentEditForm : PersistentForm
{
	private long documentId;
	private long repairId;
	private bool copyMode;
	/// <summary>
	/// Read only when the form loads, so callers must fill it before showing the form; missing ids
	/// convert to 0.
	/// </summary>
	public PropertyBag Settings = new PropertyBag();
	/// <summary>
	/// Shared state: LoadData loads an existing record into it, and SaveButton_Click overwrites its
	/// fields and persists the same object.
	/// </summary>
	private StockOperation operation = new StockOperation();
	private IContainer components = null;

	internal PictureBox WarehouseIcon;

	internal PictureBox CounterpartyIcon;

	internal Button WarehousePickButton;

	internal Button CounterpartyPickButton;

	internal SelectionComboBox CounterpartyBox;

	internal Label CounterpartyLabel;

	internal ValidatedTextBox2 CommentBox;

	internal Label CommentLabel;

	internal ItemSummaryControl HeaderPanel;

	public LookupComboBox WarehouseBox;

	internal Label WarehouseLabel;

	internal Label DateLabel;

	internal DateTimePicker DatePicker;

	internal Button CloseButton;

	internal Button SaveButton;

	public DocumentEditForm()
	{
		this.InitializeComponent();
		base.AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
	}

        private void InitializeForm()
        {
            this.documentId = ValueConverter.ToInt64(this.Settings.Get(StringTable.GetString(-1790397433)), 0L);
            this.copyMode = ValueConverter.ToBool(this.Settings.Get(StringTable.GetString(-1790379545)));
            this.repairId = ValueConverter.ToInt64(this.Settings.Get(StringTable.GetString(-1790383160)), 0L);
            // A new document or a copy gets one title; editing an existing document gets the
            // other.
            bool flag = this.documentId == 0L || this.copyMode;
            if (flag)
            {
                base.Text = StringTable.GetString(-1790287302);
            }
            else
            {
                base.Text = StringTable.GetString(-1790287279);
            }
            bool flag2 = this.documentId != 0L;
            if (flag2)
            {
                // For an existing document the repair id is read from that document, replacing any
                // value passed in Settings; this happens before copy mode clears documentId in
                // LoadData.
                this.repairId = StockOperation.GetRepairId(this.documentId);
            }
            this.CounterpartyBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790305972), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
            this.WarehouseBox.TableName = FilterBuilder.ApplyFilter(this.WarehouseBox.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
            this.WarehouseBox.Reload(ref ExtControls.DBIO.MainConnection);
            // Save starts disabled when IsOpen(-5) is false; SaveButton_Click repeats this check
            // because the shortcut ignores the button state.
            bool flag3 = !MovementReports.IsOpen(-5L);
            if (flag3)
            {
                this.SaveButton.Enabled = false;
            }
        }
        
        private void LoadData()
        {
            bool flag = this.documentId == 0L;
            if (flag)
            {
                this.DatePicker.Value = DateTime.Today;
                this.CounterpartyBox.SelectKey(ValueConverter.ToInt64(this.Settings.Get(StringTable.GetString(-1790393342)), 0L));
                this.WarehouseBox.LoadSelection(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), 0L);
                string text = FilterBuilder.BuildFilterClause(StringTable.GetString(-1790407846), AppSettings2.AppContext, string.Empty);
                // A warehouse is auto-selected only when exactly one row matches the filter; with
                // two or more matches, the box keeps whatever LoadSelection chose.
                bool flag2 = CachedPage.CountWhere(text) == 1;
                if (flag2)
                {
                    this.WarehouseBox.SelectById(CachedPage.FindIdByTitle(text));
                }
                bool flag3 = ProfileRecord2.CountAllRecords() == 2;
                if (flag3)
                {
                    this.CounterpartyBox.SelectKey(ProfileRecord2.CountRecords());
                }
            }
            else
            {
                this.operation.LoadById(this.documentId);
                this.DatePicker.Value = this.operation.Date;
                this.CounterpartyBox.SetCurrentKey(this.operation.FromObjectId);
                this.WarehouseBox.LoadSelection(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), this.documentId);
                this.CommentBox.ResetValue(this.operation.Comment);
                // In copy mode the id is cleared after loading, so the loaded values are saved as
                // a new operation on the next save.
                bool flag4 = this.copyMode;
                if (flag4)
                {
                    this.documentId = 0L;
                }
            }
            // This runs in both branches, so the header shows repairId whether it came from
            // Settings or from the loaded document.
            this.HeaderPanel.ShowRecord((int)this.repairId);
        }
        
        private void AdjustWidth()
        {
            // The form is widened so the header fits with a 33 px margin. For example, a 480 px
            // header in a 500 px form exceeds 467, so the width becomes 513. The measured dropdown
            // width plus 15 is then added on top.
            bool flag = this.HeaderPanel.Width > base.Width - 33;
            if (flag)
            {
                base.Width = this.HeaderPanel.Width + 33;
            }
            base.Width += StringUtils.MeasureDropDownWidth(this.CounterpartyBox) + 15;
        }
        
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // If any check fails, the method returns silently and the dialog stays open.
            bool flag = !MovementReports.IsOpen(-5L) || !this.SaveButton.Enabled;
            if (!flag)
            {
                bool flag2 = !this.CounterpartyBox.ValidateSelection();
                if (!flag2)
                {
                    bool flag3 = !this.WarehouseBox.Validate();
                    if (!flag3)
                    {
                        // A false result from this check on the repair, the date and the document
                        // id stops the save.
                        bool flag4 = !MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, this.repairId, this.DatePicker.Value, 31L, this.documentId, true);
                        if (!flag4)
                        {
                            this.operation.RepairId = this.repairId;
                            this.operation.FromObjectId = this.CounterpartyBox.GetSelectedKey();
                            this.operation.ToObjectId = this.WarehouseBox.GetSelectedId();
                            this.operation.EmployeeId = LedgerEntry2.GetStatus(this.repairId);
                            this.operation.Date = this.DatePicker.Value;
                            // Reference is the operation this repair has on the day before the
                            // chosen date; a date of the 10th looks up the 9th.
                            this.operation.Reference = StockOperation.FindIdOnDate(ref ExtControls.DBIO.MainConnection, this.repairId, this.operation.Date.AddDays(-1.0));
                            this.operation.Comment = this.CommentBox.Text;
                            this.operation.Cost = 100.0;
                            bool flag5 = this.documentId == 0L;
                            if (flag5)
                            {
                                // A new record takes its id from CountOpen and mirrors it into
                                // ExternalId. If TryCreate fails, the method returns before the
                                // counter and report updates.
                                this.operation.Id = StockOperation.CountOpen();
                                this.operation.Type = OperationType.RepairToStore;
                                this.operation.ExternalId = this.operation.Id;
                                this.operation.Pieces = 1L;
                                if (!this.operation.TryCreate()) return;
                            }
                            else
                            {
                                // When editing, the counter for the warehouse still held in
                                // SelectedId is decremented. The following increment then runs in
                                // both branches, so a new record only gets +1.
                                this.operation.Save();
                                SequenceCounter.UpsertCounter(this.operation.EmployeeId, this.WarehouseBox.SelectedId, -1L);
                            }
                            SequenceCounter.UpsertCounter(this.operation.EmployeeId, this.WarehouseBox.GetSelectedId(), 1L);
                            // These follow-up updates run in this order, keyed by the saved
                            // operation's id and then by the repair id.
                            MovementReports.UpdateMovementSource(ref ExtControls.DBIO.MainConnection, this.operation.Id);
                            MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, this.operation.Id);
                            MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, this.repairId);
                            Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, this.repairId);
                            base.DialogResult = DialogResult.OK;
                            base.Close();
                        }
                    }
                }
            }
        }

		private void WarehousePickButton_Click(object sender, EventArgs e)
		{
			// The box is passed by ref so the editor can reload it after the entity is edited.
			EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref this.WarehouseBox);
		}

		private void CounterpartyPickButton_Click(object sender, EventArgs e)
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref this.CounterpartyBox);
		}

		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DocumentEditForm));
			this.WarehouseIcon = new PictureBox();
			this.CounterpartyIcon = new PictureBox();
			this.WarehousePickButton = new Button();
			this.CounterpartyPickButton = new Button();
			this.CounterpartyBox = new SelectionComboBox(this.components);
			this.CounterpartyLabel = new Label();
			this.CommentBox = new ValidatedTextBox2(this.components);
			this.CommentLabel = new Label();
			this.HeaderPanel = new ItemSummaryControl();
			this.WarehouseBox = new LookupComboBox();
			this.WarehouseLabel = new Label();
			this.DateLabel = new Label();
			this.DatePicker = new DateTimePicker();
			this.CloseButton = new Button();
			this.SaveButton = new Button();
			((ISupportInitialize)this.WarehouseIcon).BeginInit();
			((ISupportInitialize)this.CounterpartyIcon).BeginInit();
			base.SuspendLayout();
			this.WarehouseIcon.Image = LocalizedResources.GetBitmap143();
			this.WarehouseIcon.Location = new Point(14, 164);
			this.WarehouseIcon.Name = StringTable.GetString(-1790300912);
			this.WarehouseIcon.Size = new Size(16, 16);
			this.WarehouseIcon.TabIndex = 91;
			this.WarehouseIcon.TabStop = false;
			this.CounterpartyIcon.Image = LocalizedResources.GetBitmap93();
			this.CounterpartyIcon.Location = new Point(14, 103);
			this.CounterpartyIcon.Name = StringTable.GetString(-1790305627);
			this.CounterpartyIcon.Size = new Size(16, 16);
			this.CounterpartyIcon.TabIndex = 92;
			this.CounterpartyIcon.TabStop = false;
			this.WarehousePickButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.WarehousePickButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.WarehousePickButton.Image = ((Image)componentResourceManager.GetObject(StringTable.GetString(-1790285960)));
			this.WarehousePickButton.Location = new Point(458, 181);
			this.WarehousePickButton.Name = StringTable.GetString(-1790285995);
			this.WarehousePickButton.Size = new Size(24, 24);
			this.WarehousePickButton.TabIndex = 90;
			this.WarehousePickButton.Click += this.WarehousePickButton_Click;
			this.CounterpartyPickButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.CounterpartyPickButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.CounterpartyPickButton.Image = (Image)componentResourceManager.GetObject(StringTable.GetString(-1790305546));
			this.CounterpartyPickButton.Location = new Point(458, 120);
			this.CounterpartyPickButton.Name = StringTable.GetString(-1790305584);
			this.CounterpartyPickButton.Size = new Size(24, 24);
			this.CounterpartyPickButton.TabIndex = 80;
			this.CounterpartyPickButton.Click += this.CounterpartyPickButton_Click;
			this.CounterpartyBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.CounterpartyBox.BackColor = Color.White;
            this.CounterpartyBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.CounterpartyBox.DropDownWidth = 438;
            this.CounterpartyBox.FlatStyle = FlatStyle.Flat;
            this.CounterpartyBox.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.CounterpartyBox.SetRequiredFlag(false);
			this.CounterpartyBox.Location = new Point(14, 121);
			this.CounterpartyBox.Margin = new Padding(0);
			this.CounterpartyBox.Name = StringTable.GetString(-1790305756);
			this.CounterpartyBox.Size = new Size(438, 22);
			this.CounterpartyBox.TabIndex = 79;
			this.CounterpartyLabel.AutoSize = true;
			this.CounterpartyLabel.Location = new Point(32, 104);
			this.CounterpartyLabel.Name = StringTable.GetString(-1790305740);
            this.CounterpartyLabel.Size = new Size(192, 15);
            this.CounterpartyLabel.TabIndex = 78;
            this.CounterpartyLabel.Text = StringTable.GetString(-1790284318);
			this.CommentBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.CommentBox.SetDataType(ValidatedTextBox2.InputKind.String);
			this.CommentBox.SetInitialText(null);
			this.CommentBox.SetRequired(false);
			this.CommentBox.Location = new Point(14, 251);
			this.CommentBox.Multiline = true;
			this.CommentBox.Name = StringTable.GetString(-1790274833);
			this.CommentBox.SetDataKey(string.Empty);
			this.CommentBox.ScrollBars = ScrollBars.Vertical;
			this.CommentBox.Size = new Size(468, 105);
			this.CommentBox.TabIndex = 85;
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.CommentLabel.Location = new Point(11, 234);
            this.CommentLabel.Name = StringTable.GetString(-1790304407);
            this.CommentLabel.Size = new Size(80, 15);
            this.CommentLabel.TabIndex = 83;
            this.CommentLabel.Text = StringTable.GetString(-1790365255);
			this.HeaderPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.HeaderPanel.AutoSize = true;
			this.HeaderPanel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.HeaderPanel.SetDescriptionValue(StringTable.GetString(-1790408340));
			this.HeaderPanel.SetTitleValue(StringTable.GetString(-1790408489));
			this.HeaderPanel.SetTitleCaption(StringTable.GetString(-1790304393));
			this.HeaderPanel.Location = new Point(14, 12);
			this.HeaderPanel.Name = StringTable.GetString(-1790304590);
			this.HeaderPanel.SetCodeValue(StringTable.GetString(-1790408360));
			this.HeaderPanel.Size = new Size(467, 74);
			this.HeaderPanel.TabIndex = 77;
			this.WarehouseBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.WarehouseBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		    this.WarehouseBox.BackColor = SystemColors.Control;
            this.WarehouseBox.Cursor = Cursors.Default;
            this.WarehouseBox.TableName = StringTable.GetString(-1790301061);
            this.WarehouseBox.HasEmptyEntry = true;
            this.WarehouseBox.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		    this.WarehouseBox.GroupColumn = StringTable.GetString(-1790300353);
		    this.WarehouseBox.ValueColumn = StringTable.GetString(-1790399220);
		    this.WarehouseBox.SelectedId = 0L;
            this.WarehouseBox.Location = new Point(14, 182);
            this.WarehouseBox.Margin = new Padding(0);
            this.WarehouseBox.MinimumSize = new Size(0, 27);
            this.WarehouseBox.Name = StringTable.GetString(-1790300400);
		    this.WarehouseBox.TextColumn = StringTable.GetString(-1790300313);
		    this.WarehouseBox.FieldName = StringTable.GetString(-1790426043);
            this.WarehouseBox.Size = new Size(438, 31);
            this.WarehouseBox.TabIndex = 82;
			this.WarehouseLabel.AutoSize = true;
			this.WarehouseLabel.Location = new Point(32, 164);
			this.WarehouseLabel.Name = StringTable.GetString(-1790303628);
			this.WarehouseLabel.Size = new Size(179, 15);
			this.WarehouseLabel.TabIndex = 81;
			this.WarehouseLabel.Text = StringTable.GetString(-1790286089);
			this.DateLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new Point(11, 375);
			this.DateLabel.Name = StringTable.GetString(-1790300814);
			this.DateLabel.Size = new Size(34, 15);
			this.DateLabel.TabIndex = 86;
			this.DateLabel.Text = StringTable.GetString(-1790370310);
			this.DatePicker.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.DatePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.DatePicker.CustomFormat = StringTable.GetString(-1790341502);
			this.DatePicker.Format = DateTimePickerFormat.Custom;
			this.DatePicker.Location = new Point(14, 392);
			this.DatePicker.Name = StringTable.GetString(-1790260955);
			this.DatePicker.Size = new Size(104, 21);
			this.DatePicker.TabIndex = 87;
			this.CloseButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CloseButton.DialogResult = DialogResult.Cancel;
			this.CloseButton.Location = new Point(402, 390);
			this.CloseButton.Name = StringTable.GetString(-1790274567);
			this.CloseButton.Size = new Size(80, 25);
			this.CloseButton.TabIndex = 89;
			this.CloseButton.Text = StringTable.GetString(-1790274611);
			this.SaveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.SaveButton.Location = new Point(316, 390);
			this.SaveButton.Name = StringTable.GetString(-1790274861);
			this.SaveButton.Size = new Size(80, 25);
			this.SaveButton.TabIndex = 88;
			this.SaveButton.Text = StringTable.GetString(-1790275037);
			this.SaveButton.Click += this.SaveButton_Click;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.CloseButton;
			base.ClientSize = new Size(492, 426);
			base.Controls.Add(this.WarehouseIcon);
			base.Controls.Add(this.CounterpartyIcon);
			base.Controls.Add(this.WarehousePickButton);
			base.Controls.Add(this.CounterpartyPickButton);
			base.Controls.Add(this.CounterpartyBox);
			base.Controls.Add(this.CounterpartyLabel);
			base.Controls.Add(this.CommentBox);
			base.Controls.Add(this.CommentLabel);
			base.Controls.Add(this.HeaderPanel);
			base.Controls.Add(this.WarehouseBox);
			base.Controls.Add(this.WarehouseLabel);
			base.Controls.Add(this.DateLabel);
			base.Controls.Add(this.DatePicker);
			base.Controls.Add(this.CloseButton);
			base.Controls.Add(this.SaveButton);
			base.Font = new Font(StringTable.GetString(-1790406819), 9f);
			base.MaximizeBox = false;
			base.MaximumSize = new Size(800, 615);
			base.MinimizeBox = false;
			base.MinimumSize = new Size(500, 414);
			base.Name = StringTable.GetString(-1790284503);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = StringTable.GetString(-1790284503);
			base.Load += delegate(object sender, EventArgs e)
			{
				this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
				this.InitializeForm();
				this.LoadData();
				this.AdjustWidth();
			};
			base.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveButton_Click));
			((ISupportInitialize)this.WarehouseIcon).EndInit();
			((ISupportInitialize)this.CounterpartyIcon).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
}
