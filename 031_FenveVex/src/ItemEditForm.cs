/*
 * A dialog for creating, editing or copying one RecordModel2 record through six text boxes. On
 * Load it places itself near the mouse, then InitializeForm reads the id and the copy flag from
 * Settings, sets the title, applies per-box constraints and may disable Save. LoadData then clears
 * the boxes or fills them from the loaded record. SaveButton_Click, reached from the button or the
 * base form's shortcut, validates Name and Category. It runs a further prompted check on Category,
 * copies the boxes into the record, inserts it with a fresh id or updates it, and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemEditForm : PersistentForm
{
		private long itemId;

		private bool copyMode;

		/// <summary>
		/// Read only in InitializeForm during Load, so it must be filled before the form is shown.
		/// </summary>
		public PropertyBag Settings = new PropertyBag();

		/// <summary>
		/// Shared state: LoadData loads into it and SaveButton_Click writes the box values back
		/// into the same object before saving.
		/// </summary>
		private RecordModel2 record = new RecordModel2();

		private IContainer components = null;

		internal ValidatedTextBox2 NotesBox;

		internal Label NameLabel;

		internal ValidatedTextBox2 NameBox;

		internal Button SaveButton;

		/// <summary>
		/// This hides Form.CancelButton; InitializeComponent also assigns it to base.CancelButton,
		/// so Escape closes the dialog with Cancel.
		/// </summary>
		internal new Button CancelButton;

		internal Label ShortNameLabel;

		internal ValidatedTextBox2 ShortNameBox;

		internal Label ArticleLabel;

		internal ValidatedTextBox2 ArticleBox;

		internal Label CategoryLabel;

		internal ValidatedTextBox2 CategoryBox;

		internal Label UnitLabel;

		internal ValidatedTextBox2 UnitBox;

		public ItemEditForm()
		{
			this.InitializeComponent();
			base.AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
		}

		private void ItemEditForm_Load(object sender, EventArgs e)
		{
			this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
			this.InitializeForm();
			this.LoadData();
		}

		private void InitializeForm()
		{
			// TryGet is used here, and a missing id converts to 0, which means a new item.
			this.itemId = ValueConverter.ToInt64(this.Settings.TryGet(StringTable.GetString(-1790397433)), 0L);
			this.copyMode = ValueConverter.ToBool(this.Settings.TryGet(StringTable.GetString(-1790379545)));
			bool flag = this.itemId == 0L || this.copyMode;
            if (flag)
            {
                base.Text = StringTable.GetString(-1790259327);
            }
            else
            {
                base.Text = StringTable.GetString(-1790260112);
            }
            // Name and Category get true as the second argument; these are the same two boxes
            // SaveButton_Click validates.
            this.NameBox.ApplyConstraints(ValidatedTextBox2.InputKind.String, true, 100L);
			this.ShortNameBox.ApplyConstraints(ValidatedTextBox2.InputKind.String, false, 250L);
			this.ArticleBox.ApplyConstraints(ValidatedTextBox2.InputKind.String, false, 100L);
			this.CategoryBox.ApplyConstraints(ValidatedTextBox2.InputKind.String, true, 50L);
			this.UnitBox.ApplyConstraints(ValidatedTextBox2.InputKind.String, false, 50L);
			this.NotesBox.ApplyConstraints(ValidatedTextBox2.InputKind.String, false, 1000L);
            // Save is disabled when IsOpen(151) is false; the click handler checks again because
            // the shortcut bypasses the button.
            bool flag2 = !MovementReports.IsOpen(151L);
            if (flag2)
            {
                this.SaveButton.Enabled = false;
            }
        }
        
        private void LoadData()
        {
            bool flag = this.itemId == 0L;
            if (flag)
            {
                this.NameBox.ResetValue(string.Empty);
                this.ShortNameBox.ResetValue(string.Empty);
                this.ArticleBox.ResetValue(string.Empty);
                this.CategoryBox.ResetValue(string.Empty);
                this.UnitBox.ResetValue(string.Empty);
                this.NotesBox.ResetValue(string.Empty);
            }
            else
            {
                this.record.Load(this.itemId);
                this.NameBox.ResetValue(this.record.Name);
                this.ShortNameBox.ResetValue(this.record.Code);
                this.ArticleBox.ResetValue(this.record.Address);
                this.CategoryBox.ResetValue(this.record.Phone);
                this.UnitBox.ResetValue(this.record.Email);
                this.NotesBox.ResetValue(this.record.Comment);
                // Copy mode clears the id after the fields are loaded, so saving inserts a new
                // record with those values.
                bool flag2 = this.copyMode;
                if (flag2)
                {
                    this.itemId = 0L;
                }
            }
        }
        
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // If any check fails, the method returns and the dialog stays open.
            bool flag = !MovementReports.IsOpen(151L) || !this.SaveButton.Enabled;
            if (!flag)
            {
                bool flag2 = !this.NameBox.Validate() || !this.CategoryBox.Validate();
                if (!flag2)
                {
                    // A further check of the Category text against the current itemId; a false
                    // result stops the save.
                    bool flag3 = !ExtControls.DBIO.ValidateTextInputWithPrompt(this.CategoryBox, StringTable.GetString(-1790425366), StringTable.GetString(-1790366565), this.itemId, StringTable.GetString(-1790259250), string.Empty, false, ValidationMode.Strict);
                    if (!flag3)
                    {
                        this.record.Name = this.NameBox.Text;
                        this.record.Code = this.ShortNameBox.Text;
                        this.record.Address = this.ArticleBox.Text;
                        this.record.Phone = this.CategoryBox.Text;
                        this.record.Email = this.UnitBox.Text;
                        this.record.Comment = this.NotesBox.Text;
                        bool flag4 = this.itemId == 0L;
                        if (flag4)
                        {
                            // A new record takes its id from NextId before Save; an existing
                            // record, or one opened in edit mode, goes through Update.
                            this.record.Id = RecordModel2.NextId();
                            this.record.Save();
                        }
                        else
                        {
                            this.record.Update();
                        }
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                }
            }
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ItemEditForm));
			this.CancelButton = new Button();
			this.UnitLabel = new Label();
			this.UnitBox = new ValidatedTextBox2(this.components);
			this.CategoryLabel = new Label();
			this.CategoryBox = new ValidatedTextBox2(this.components);
			this.ArticleLabel = new Label();
			this.ArticleBox = new ValidatedTextBox2(this.components);
			this.ShortNameLabel = new Label();
			this.ShortNameBox = new ValidatedTextBox2(this.components);
			this.NotesBox = new ValidatedTextBox2(this.components);
			this.NameLabel = new Label();
			this.NameBox = new ValidatedTextBox2(this.components);
			this.SaveButton = new Button();
			Label label = new Label();
			base.SuspendLayout();
			label.AutoSize = true;
			label.ImeMode = ImeMode.NoControl;
			label.Location = new Point(12, 274);
			label.Name = StringTable.GetString(-1790408532);
			label.Size = new Size(80, 15);
			label.TabIndex = 10;
			label.Text = StringTable.GetString(-1790365255);
			this.CancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CancelButton.DialogResult = DialogResult.Cancel;
			this.CancelButton.Location = new Point(293, 375);
			this.CancelButton.Name = StringTable.GetString(-1790274567);
			this.CancelButton.Size = new Size(80, 25);
			this.CancelButton.TabIndex = 13;
			this.CancelButton.Text = StringTable.GetString(-1790274611);
			this.UnitLabel.AutoSize = true;
			this.UnitLabel.Location = new Point(12, 221);
			this.UnitLabel.Name = StringTable.GetString(-1790274594);
			this.UnitLabel.Size = new Size(57, 15);
			this.UnitLabel.TabIndex = 8;
			this.UnitLabel.Text = StringTable.GetString(-1790267736);
			this.UnitBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.UnitBox.SetInitialText(null);
			this.UnitBox.SetRequired(false);
			this.UnitBox.Location = new Point(12, 238);
			this.UnitBox.Name = StringTable.GetString(-1790259445);
			this.UnitBox.SetDataKey(string.Empty);
			this.UnitBox.Size = new Size(360, 21);
			this.UnitBox.TabIndex = 9;
			this.CategoryLabel.AutoSize = true;
			this.CategoryLabel.Location = new Point(12, 168);
			this.CategoryLabel.Name = StringTable.GetString(-1790274787);
			this.CategoryLabel.Size = new Size(37, 15);
			this.CategoryLabel.TabIndex = 6;
			this.CategoryLabel.Text = StringTable.GetString(-1790366195);
			this.CategoryBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.CategoryBox.SetDataType(ValidatedTextBox2.InputKind.Imei);
			this.CategoryBox.SetInitialText(null);
			this.CategoryBox.SetRequired(false);
			this.CategoryBox.Location = new Point(12, 185);
			this.CategoryBox.Name = StringTable.GetString(-1790259430);
			this.CategoryBox.SetDataKey(string.Empty);
			this.CategoryBox.Size = new Size(360, 21);
			this.CategoryBox.TabIndex = 7;
			this.ArticleLabel.AutoSize = true;
			this.ArticleLabel.Location = new Point(12, 115);
			this.ArticleLabel.Name = StringTable.GetString(-1790274729);
			this.ArticleLabel.Size = new Size(70, 15);
			this.ArticleLabel.TabIndex = 4;
			this.ArticleLabel.Text = StringTable.GetString(-1790267549);
			this.ArticleBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.ArticleBox.SetInitialText(null);
			this.ArticleBox.SetRequired(false);
			this.ArticleBox.Location = new Point(12, 132);
			this.ArticleBox.Name = StringTable.GetString(-1790259350);
			this.ArticleBox.SetDataKey(string.Empty);
			this.ArticleBox.Size = new Size(360, 21);
			this.ArticleBox.TabIndex = 5;
			this.ShortNameLabel.AutoSize = true;
			this.ShortNameLabel.Location = new Point(12, 62);
			this.ShortNameLabel.Name = StringTable.GetString(-1790274941);
			this.ShortNameLabel.Size = new Size(65, 15);
			this.ShortNameLabel.TabIndex = 2;
			this.ShortNameLabel.Text = StringTable.GetString(-1790259330);
			this.ShortNameBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.ShortNameBox.SetInitialText(null);
			this.ShortNameBox.SetRequired(false);
			this.ShortNameBox.Location = new Point(12, 79);
			this.ShortNameBox.Name = StringTable.GetString(-1790259369);
			this.ShortNameBox.SetDataKey(string.Empty);
			this.ShortNameBox.Size = new Size(360, 21);
			this.ShortNameBox.TabIndex = 3;
			this.NotesBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.NotesBox.SetInitialText(null);
			this.NotesBox.SetRequired(false);
			this.NotesBox.Location = new Point(12, 291);
			this.NotesBox.MaxLength = 1000;
			this.NotesBox.Multiline = true;
			this.NotesBox.Name = StringTable.GetString(-1790274833);
			this.NotesBox.SetDataKey(StringTable.GetString(-1790397200));
			this.NotesBox.ScrollBars = ScrollBars.Vertical;
			this.NotesBox.Size = new Size(360, 73);
			this.NotesBox.TabIndex = 11;
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new Point(12, 9);
			this.NameLabel.Name = StringTable.GetString(-1790274876);
			this.NameLabel.Size = new Size(34, 15);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = StringTable.GetString(-1790373534);
			this.NameBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.NameBox.SetInitialText(null);
			this.NameBox.SetRequired(false);
			this.NameBox.Location = new Point(12, 26);
			this.NameBox.Name = StringTable.GetString(-1790259540);
			this.NameBox.SetDataKey(string.Empty);
			this.NameBox.Size = new Size(360, 21);
			this.NameBox.TabIndex = 1;
			this.SaveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.SaveButton.Location = new Point(206, 375);
			this.SaveButton.Name = StringTable.GetString(-1790274861);
			this.SaveButton.Size = new Size(80, 25);
			this.SaveButton.TabIndex = 12;
			this.SaveButton.Text = StringTable.GetString(-1790275037);
			this.SaveButton.Click += this.SaveButton_Click;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.CancelButton;
			base.ClientSize = new Size(384, 411);
			base.Controls.Add(this.UnitLabel);
			base.Controls.Add(this.UnitBox);
			base.Controls.Add(this.CategoryLabel);
			base.Controls.Add(this.CategoryBox);
			base.Controls.Add(this.ArticleLabel);
			base.Controls.Add(this.ArticleBox);
			base.Controls.Add(this.ShortNameLabel);
			base.Controls.Add(this.ShortNameBox);
			base.Controls.Add(this.NotesBox);
			base.Controls.Add(label);
			base.Controls.Add(this.NameLabel);
			base.Controls.Add(this.NameBox);
			base.Controls.Add(this.SaveButton);
			base.Controls.Add(this.CancelButton);
			base.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
			base.MaximizeBox = false;
			base.MaximumSize = new Size(800, 600);
			base.MinimizeBox = false;
			base.MinimumSize = new Size(400, 450);
			base.Name = StringTable.GetString(-1790259524);
			base.ShowInTaskbar = false;
			this.Text = StringTable.GetString(-1790259567);
			base.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveButton_Click));
			base.Load += this.ItemEditForm_Load;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
}
