/*
 * A dialog that creates a new record or edits an existing one, decided by the ItemId read from
 * config. Loading places the form near the mouse, then SetupFields, then LoadValues.
 * SaveButton_Click checks the name, writes the controls and some config values into the shared
 * record, then inserts or updates it. Every exit path through Save, Choose or Delete sets
 * ResultText to the name text and closes with DialogResult OK, Yes or No. NameBox_TextChanged
 * queries the table on every keystroke to flag duplicate names.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenveVex
{
	public sealed class EditItemDialog : Form
	{
		public EditItemDialog()
		{
			this.InitializeComponent();
		}

		private void EditItemDialog_Load(object sender, EventArgs e)
		{
			// Called before the field setup so the dialog opens beside the pointer that opened it.
			base.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
			// SetupFields must run first because LoadValues branches on the ItemId it sets.
			this.SetupFields();
			this.LoadValues();
		}

		private void SetupFields()
		{
			// Zero is passed as the default; throughout the dialog, zero means no stored record
			// exists yet.
			this.ItemId = ValueConverter.ToInt64(this.config.Get(StringTable.GetString(-1790397433)), 0L);
			this.tableName = StringTable.GetString(-1790377479);
			// The caption depends on the mode, with one string for a new item and another for an
			// existing one.
			this.Text = (this.ItemId == 0L) ? StringTable.GetString(-1790151866) : StringTable.GetString(-1790151833);
			this.NameBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50L);
			this.CommentBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 255L);
			// Delete and Choose both act on a stored id, so they stay off until a record exists.
			this.DeleteButton.Enabled = (this.ItemId != 0L);
			this.ChooseButton.Enabled = (this.ItemId != 0L);
		}

		private void LoadValues()
		{
			// In new mode, the starting values come from config rather than from the database.
			bool flag = this.ItemId == 0L;
			if (flag)
			{
				this.NameBox.ResetValue(ValueConverter.ToStringOrEmpty(this.config.Get(StringTable.GetString(-1790399734))));
				this.CommentBox.ResetValue(ValueConverter.ToStringOrEmpty(this.config.Get(StringTable.GetString(-1790396810))));
				this.ActiveCheckBox.Checked = ValueConverter.ToBool(this.config.Get(StringTable.GetString(-1790377688)));
			}
			else
			{
				// In edit mode, the shared record is loaded first, and its fields then fill the
				// controls.
				this.record.LoadById(this.ItemId);
				this.NameBox.ResetValue(this.record.Code);
				this.CommentBox.ResetValue(this.record.Notes);
				this.ActiveCheckBox.Checked = this.record.IsActive;
			}
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			// If the name box fails its own validation, nothing is saved and the dialog stays
			// open.
			bool flag = !this.NameBox.IsValid();
			if (!flag)
			{
				// Database-level name check against the table, passing ItemId so an existing
				// record is not counted against itself; failing it also keeps the dialog open.
				bool flag2 = !DBIO.ValidateTextInputWithPrompt(this.NameBox, this.tableName, StringTable.GetString(-1790399734), this.ItemId, StringTable.GetString(-1790152053), string.Empty, false, ValidationMode.Warning);
				if (!flag2)
				{
					bool flag3 = this.ItemId == 0L;
					if (flag3)
					{
						// If a new name already matches a stored row, that row's id is used, so
						// Save updates the row instead of inserting a duplicate. Example: ItemId 0
						// and a matching row 17 give ItemId 17, and control then takes the Update
						// branch.
						this.ItemId = DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, this.tableName, StringTable.GetString(-1790399220), StringTable.GetString(-1790409410) + TemplateText.EscapeSpecialCharacters(this.NameBox.Text) + StringTable.GetString(-1790401964), string.Empty);
						bool flag4 = this.ItemId != 0L;
						if (flag4)
						{
							this.record.LoadById(this.ItemId);
						}
					}
					this.record.Code = this.NameBox.Text;
					this.record.Notes = this.CommentBox.Text;
					this.record.IsActive = this.ActiveCheckBox.Checked;
					// Name and Description are taken from config, not from any control on the
					// form.
					this.record.Name = ValueConverter.ToStringOrEmpty(this.config.Get(StringTable.GetString(-1790377523)));
					this.record.Description = ValueConverter.ToStringOrEmpty(this.config.Get(StringTable.GetString(-1790377509)));
					// EndDate is stamped on both the insert and the update path.
					this.record.EndDate = new DateTime?(DateTime.Now);
					bool flag5 = this.ItemId == 0L;
					if (flag5)
					{
						// A new row gets its id from GetNextId and the current user id in Version;
						// ItemId is then set to that id so the caller can read it.
						this.record.Id = CountryRecord.GetNextId();
						this.record.Version = AppSettings2.AppContext.UserId;
						this.record.StartDate = new DateTime?(DateTime.Now);
						this.record.Save();
						this.ItemId = this.record.Id;
					}
					else
					{
						this.record.Update();
					}
					this.ResultText = this.NameBox.Text;
					this.DialogResult = DialogResult.OK;
					base.Close();
				}
			}
		}

		/// <summary>
		/// A non-zero ItemId adds an exclusion condition, so the record being edited never matches
		/// itself. A count above zero marks the box invalid, which makes Save stop at its IsValid
		/// check.
		/// </summary>
		private void NameBox_TextChanged(object sender, EventArgs e)
		{
			string text = string.Empty;
			bool flag = this.ItemId != 0L;
			if (flag)
			{
				text = StringTable.GetString(-1790350060) + this.ItemId.ToString();
			}
			bool flag2 = DBIO.CountRecords(ref DBIO.MainConnection, this.tableName, StringTable.GetString(-1790257525) + TemplateText.EscapeSpecialCharacters(this.NameBox.Text) + StringTable.GetString(-1790401964) + ((text != string.Empty) ? (StringTable.GetString(-1790397364) + text) : string.Empty), true) > 0L;
			if (flag2)
			{
				this.NameBox.MarkInvalid();
			}
		}

		private void EditItemDialog_KeyDown(object sender, KeyEventArgs e)
		{
			// When Enter is handled, it follows the same path as the Save button.
			bool flag = ControlHelpers.HandleEnterKey(this, e);
			if (flag)
			{
				this.SaveButton_Click(new object(), new EventArgs());
			}
		}

		/// <summary>
		/// Returns the current name text with result Yes without saving any edits.
		/// </summary>
		private void ChooseButton_Click(object sender, EventArgs e)
		{
			this.ResultText = this.NameBox.Text;
			this.DialogResult = DialogResult.Yes;
			base.Close();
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(EditItemDialog));
			this.SaveButton = new Button();
			this.CloseButton = new Button();
			this.NameLabel = new Label();
			this.NameBox = new ValidatedTextBox2(this.components);
			this.ChooseButton = new Button();
			this.CommentBox = new ValidatedTextBox2(this.components);
			this.CommentLabel = new Label();
			this.ActiveCheckBox = new CheckBox();
			this.DeleteButton = new Button();
			this.HelpLabel = new Label();
			this.DetailsGroupBox = new GroupBox();
			this.DetailsGroupBox.SuspendLayout();
			this.SuspendLayout();
			this.SaveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.SaveButton.Image = LocalizedResources.GetBitmap73();
			this.SaveButton.Location = new Point(339, 223);
			this.SaveButton.Name = StringTable.GetString(-1790274861);
			this.SaveButton.Size = new Size(140, 25);
			this.SaveButton.TabIndex = 16;
			this.SaveButton.Text = StringTable.GetString(-1790152170);
			this.SaveButton.TextAlign = ContentAlignment.MiddleRight;
			this.SaveButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
			this.CloseButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.CloseButton.DialogResult = DialogResult.Cancel;
			this.CloseButton.Location = new Point(485, 223);
			this.CloseButton.Name = StringTable.GetString(-1790274567);
			this.CloseButton.Size = new Size(80, 25);
			this.CloseButton.TabIndex = 17;
			this.CloseButton.Text = StringTable.GetString(-1790254816);
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new Point(11, 12);
			this.NameLabel.Name = StringTable.GetString(-1790274876);
			this.NameLabel.Size = new Size(94, 15);
			this.NameLabel.TabIndex = 14;
			this.NameLabel.Text = StringTable.GetString(-1790408648);
			this.NameBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.NameBox.BackColor = Color.FromArgb(225, 240, 255);
			this.NameBox.SetDataType(ValidatedTextBox2.InputKind.Text);
			this.NameBox.SetInitialText(null);
			this.NameBox.SetForceHidden(false);
			this.NameBox.Location = new Point(11, 29);
			this.NameBox.Name = StringTable.GetString(-1790259540);
			this.NameBox.SetDataKey(string.Empty);
			this.NameBox.SetRequired(true);
			this.NameBox.Size = new Size(554, 21);
			this.NameBox.TabIndex = 15;
			this.NameBox.TextChanged += new EventHandler(this.NameBox_TextChanged);
			this.ChooseButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.ChooseButton.Image = LocalizedResources.GetBitmap200();
			this.ChooseButton.Location = new Point(157, 223);
			this.ChooseButton.Name = StringTable.GetString(-1790152067);
			this.ChooseButton.Size = new Size(140, 25);
			this.ChooseButton.TabIndex = 16;
			this.ChooseButton.Text = StringTable.GetString(-1790152114);
			this.ChooseButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.ChooseButton.Click += new EventHandler(this.ChooseButton_Click);
			this.CommentBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.CommentBox.BackColor = Color.White;
			this.CommentBox.SetDataType(ValidatedTextBox2.InputKind.Text);
			this.CommentBox.SetInitialText(null);
			this.CommentBox.SetForceHidden(false);
			this.CommentBox.Location = new Point(9, 45);
			this.CommentBox.Name = StringTable.GetString(-1790149195);
			this.CommentBox.SetDataKey(string.Empty);
			this.CommentBox.Size = new Size(539, 21);
			this.CommentBox.TabIndex = 15;
			this.CommentBox.TextChanged += new EventHandler(this.NameBox_TextChanged);
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.Location = new Point(6, 27);
			this.CommentLabel.Name = StringTable.GetString(-1790274941);
			this.CommentLabel.Size = new Size(134, 15);
			this.CommentLabel.TabIndex = 14;
			this.CommentLabel.Text = StringTable.GetString(-1790149243);
			this.ActiveCheckBox.Location = new Point(9, 72);
			this.ActiveCheckBox.Name = StringTable.GetString(-1790149130);
			this.ActiveCheckBox.Size = new Size(214, 19);
			this.ActiveCheckBox.TabIndex = 18;
			this.ActiveCheckBox.Text = StringTable.GetString(-1790149178);
			this.ActiveCheckBox.UseVisualStyleBackColor = true;
			this.DeleteButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.DeleteButton.Image = LocalizedResources.GetBitmap70();
			this.DeleteButton.Location = new Point(11, 223);
			this.DeleteButton.Name = StringTable.GetString(-1790149315);
			this.DeleteButton.Size = new Size(140, 25);
			this.DeleteButton.TabIndex = 16;
			this.DeleteButton.Text = StringTable.GetString(-1790149359);
			this.DeleteButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.DeleteButton.Click += delegate(object sender, EventArgs e)
			{
				DBIO.DeleteRecord(ref DBIO.MainConnection, this.tableName, StringTable.GetString(-1790399220), this.ItemId, true);
				this.ResultText = this.NameBox.Text;
				this.DialogResult = DialogResult.No;
				base.Close();
			};
			this.HelpLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.HelpLabel.ForeColor = SystemColors.ControlDarkDark;
			this.HelpLabel.Location = new Point(6, 94);
			this.HelpLabel.Name = StringTable.GetString(-1790259615);
			this.HelpLabel.Size = new Size(542, 59);
			this.HelpLabel.TabIndex = 14;
			this.HelpLabel.Text = componentResourceManager.GetString(StringTable.GetString(-1790149264));
			this.DetailsGroupBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.DetailsGroupBox.Controls.Add(this.HelpLabel);
			this.DetailsGroupBox.Controls.Add(this.ActiveCheckBox);
			this.DetailsGroupBox.Controls.Add(this.CommentBox);
			this.DetailsGroupBox.Controls.Add(this.CommentLabel);
			this.DetailsGroupBox.Location = new Point(11, 56);
			this.DetailsGroupBox.Name = StringTable.GetString(-1790260881);
			this.DetailsGroupBox.Size = new Size(554, 156);
			this.DetailsGroupBox.TabIndex = 19;
			this.DetailsGroupBox.TabStop = false;
			this.DetailsGroupBox.Text = StringTable.GetString(-1790149310);
			this.AutoScaleDimensions = new SizeF(7f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.CloseButton;
			base.ClientSize = new Size(577, 259);
			base.Controls.Add(this.DetailsGroupBox);
			base.Controls.Add(this.DeleteButton);
			base.Controls.Add(this.ChooseButton);
			base.Controls.Add(this.SaveButton);
			base.Controls.Add(this.CloseButton);
			base.Controls.Add(this.NameLabel);
			base.Controls.Add(this.NameBox);
			base.Font = new Font(StringTable.GetString(-1790406819), 9f);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringTable.GetString(-1790149479);
			base.ShowInTaskbar = false;
			this.Text = StringTable.GetString(-1790149393);
			base.Load += new EventHandler(this.EditItemDialog_Load);
			base.KeyDown += new KeyEventHandler(this.EditItemDialog_KeyDown);
			this.DetailsGroupBox.ResumeLayout(false);
			this.DetailsGroupBox.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// The record id, with zero for new; after a successful insert it holds the new id.
		/// </summary>
		public long ItemId;

		public string ResultText;

		private string tableName;

		/// <summary>
		/// Read during Load, so it must be filled before the form is shown.
		/// </summary>
		public PropertyBag config = new PropertyBag();

		/// <summary>
		/// One record instance serves loading, the name-match reload and saving.
		/// </summary>
		private CountryRecord record = new CountryRecord();

		private IContainer components = null;

		internal Button SaveButton;

		internal Button CloseButton;

		internal Label NameLabel;

		internal ValidatedTextBox2 NameBox;

		internal Button ChooseButton;

		internal ValidatedTextBox2 CommentBox;

		internal Label CommentLabel;

		private CheckBox ActiveCheckBox;

		internal Button DeleteButton;

		internal Label HelpLabel;

		private GroupBox DetailsGroupBox;
	}
}
