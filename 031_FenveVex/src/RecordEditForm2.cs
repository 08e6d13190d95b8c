/*
 * A dialog that creates, edits or copies a RecordEntry5. The caller fills `values` before showing
 * it. On Load, PrepareForm reads the ID and copy flag, sets the title, binds itemCombo and turns
 * on IsLoading so FilterChanged starts working. FillForm then fills the controls, either blank or
 * from the stored record. SaveClick validates the input, copies the controls into Note, saves or
 * updates it, appends the ID with 7L to results and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

//========================================================================================================================
public sealed class RecordEditForm2 : PersistentForm
{
	//================================================================================================
	public PropertyBag values = new PropertyBag();
	//================================================================================================
	private long EditID;
	/// <summary>
	/// When true, FillForm shows the existing record's values but then clears EditID, so SaveClick
	/// inserts a new record instead of updating the original.
	/// </summary>
	private bool EditIsCopy;
	//================================================================================================
	private bool IsLoading = false;
	//================================================================================================
	public AssignmentItem[] results = new AssignmentItem[0];
	//================================================================================================
	private RecordEntry5 Note = new RecordEntry5();
	//================================================================================================
	internal ValidatedTextBox2 notesBox;
	internal System.Windows.Forms.Button browseButton;
	/// <summary>
	/// Its selected key becomes Note.Amount on save and is part of the filter passed to the title
	/// check.
	/// </summary>
	internal SelectionComboBox itemCombo;
	internal System.Windows.Forms.PictureBox iconPicture;
	internal System.Windows.Forms.Label titleLabel;
	/// <summary>
	/// titleBox supplies Note.Name and notesBox supplies Note.Code. titleBox is limited to 50
	/// characters in PrepareForm.
	/// </summary>
	internal ValidatedTextBox2 titleBox;
	internal System.Windows.Forms.Button okButton;
	internal System.Windows.Forms.Button cancelButton;
	internal System.Windows.Forms.CheckBox filterCheck;
	//================================================================================================
	private System.ComponentModel.IContainer components = null;
	//================================================================================================
	public RecordEditForm2()
	{
		InitializeComponent();
		//----------------------------------------------
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
		//----------------------------------------------
	}
	/// <summary>
	/// The form opens near the mouse. PrepareForm must run before FillForm: FillForm reads EditID
	/// and EditIsCopy and depends on IsLoading being set so its FilterChanged calls take effect.
	/// </summary>
	private void FormLoad(object sender , EventArgs args)
	{
		//--------------------------
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		//--------------------------
		PrepareForm();
		FillForm();
		//--------------------------
	}
	/// <summary>
	/// Reads the ID and copy flag from `values`, sets the caption and binds itemCombo. OK is
	/// disabled when MovementReports.IsOpen(7) is false. IsLoading is set last, so FilterChanged
	/// ignores any event raised before this point.
	/// </summary>
	private void PrepareForm()
	{
		//--------------------------
		EditID = ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790397433)), 0L);
		// The edit caption is used only for a nonzero ID that is not a copy. New records and
		// copies share the other caption.
		EditIsCopy = ValueConverter.ToBool(values.TryGet(StringTable.GetString(-1790379545)));
		//--------------------------
		Text = (EditID != 0 && !EditIsCopy ? StringTable.GetString(-1790059039) : StringTable.GetString(-1790059044));
		//--------------------------
		string nameFieldRequestRiseUp = FilterBuilder.ApplyFilter(StringTable.GetString(-1790065375), StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
		itemCombo.Bind(ref DBIO.MainConnection , nameFieldRequestRiseUp , true , false , true , StringTable.GetString(-1790399734) , StringTable.GetString(-1790399220));
		//--------------------------
		titleBox.ApplyConstraints(ValidatedTextBox2.InputKind.Textual, true, 50L);
		//--------------------------
		if (!MovementReports.IsOpen(7L))				okButton.Enabled = false;
		//--------------------------
		IsLoading = true;
		//--------------------------
	}
	/// <summary>
	/// With EditID 0, the controls start blank. Otherwise Note is loaded and its values fill the
	/// controls.
	/// </summary>
	private void FillForm()
	{
		//--------------------------
		if (EditID == 0)
		{
			// Called directly so the combo's item list is loaded with the checkbox in its current
			// (designer default: checked) state before a key is selected.
			FilterChanged(this, new EventArgs());
			itemCombo.SetCurrentKey(0L);
			// A default key in values, such as 15, is selected as given. When it is 0 or missing,
			// the value from DBIO.GetPreviousOrderValue on the other table is selected instead.
			itemCombo.SelectKey(ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790407846)), 0L) == 0L ? DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790379530), StringTable.GetString(-1790399220), string.Empty) : ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790407846)), 0L));
			titleBox.ResetValue(string.Empty);
			notesBox.ResetValue(string.Empty);
		}
		//======================================================================
		else
		{
			//--------------------------
			Note.Load(EditID);
			//--------------------------
			if (DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790379530), StringTable.GetString(-1790407800) + Note.Amount.ToString() + StringTable.GetString(-1790256566), true) == 1L)
				filterCheck.Checked = false;
			else
				FilterChanged(this, new EventArgs());
			//--------------------------
			itemCombo.SetCurrentKey(Note.Amount);
			// Just before this, a count of exactly 1 for Note.Amount unchecks filterCheck. When
			// that changes the state, CheckedChanged runs FilterChanged and reloads the items
			// without the filter. For any other count, FilterChanged reloads with the box as it
			// is.
			titleBox.ResetValue(Note.Name);
			notesBox.ResetValue(Note.Code);
			//--------------------------
			if (EditIsCopy)                                                                                                    EditID = 0;
			//--------------------------
		}

	}
	/// <summary>
	/// Also wired as the form's shortcut handler, which does not go through the button. That is why
	/// the IsOpen(7) and okButton.Enabled checks are repeated here. A failed validation returns
	/// early and leaves the dialog open.
	/// </summary>
	private void SaveClick(object sender , EventArgs args)
	{
		//======================================================================
		if(!MovementReports.IsOpen(7L) || !okButton.Enabled)	return;
		//========================================================
		if (!(itemCombo.ValidateSelection() && titleBox.Validate()) || !DBIO.ValidateTextInputWithPrompt(titleBox, StringTable.GetString(-1790379577), StringTable.GetString(-1790399734), EditID, StringTable.GetString(-1790059237), StringTable.GetString(-1790426678) + itemCombo.GetSelectedKey().ToString(), false, ValidationMode.Block))	return;
		//========================================================
		Note.Amount = itemCombo.GetSelectedKey();
		Note.Name = titleBox.Text;
		Note.Code = notesBox.Text;
		//========================================================
		if (EditID == 0)
		{
			// A new record gets its ID only at save time, so a cancelled dialog consumes no ID.
			Note.Id = RecordEntry5.GenerateId();
			Note.Save();
		}
		//======================================================================
		else 
			Note.Update();
		//--------------------------
		ArrayUtils.Append<AssignmentItem>(ref results, new AssignmentItem {dnm = Note.Id, dnn = 7L}, false);
		//--------------------------
		DialogResult = System.Windows.Forms.DialogResult.OK;
		// DialogResult is set before Close, so the caller sees OK.
		Close();
		//--------------------------
	}
	/// <summary>
	/// Runs the same title check as SaveClick on every title edit and combo selection change, but
	/// with ValidationMode.None and a different prompt string; its result is ignored.
	/// </summary>
	private void InputChanged(object sender , EventArgs args)
	{
		//----------------------------------------------
		DBIO.ValidateTextInputWithPrompt(titleBox, StringTable.GetString(-1790379577), StringTable.GetString(-1790399734), EditID, StringTable.GetString(-1790059374), StringTable.GetString(-1790426678) + itemCombo.GetSelectedKey().ToString(), false, ValidationMode.None);
		//----------------------------------------------
	}
	/// <summary>
	/// itemCombo and results are passed by ref, so EntityEditor can change the combo's contents and
	/// add entries to results.
	/// </summary>
	private void BrowseClick(object sender , EventArgs args)
	{
		//----------------------------------------------
		EntityEditor.EditEntityWithItems(EntityEditor.EntityKind.Филиал , ref itemCombo , ref results);
		//----------------------------------------------
	}
	/// <summary>
	/// Does nothing until PrepareForm sets IsLoading. When the box is checked, the item filter is
	/// the string TemplateText.SelectByFormat picks for DBIO.ProviderKind; when unchecked, it is
	/// empty. The dropdown is closed before the items are reloaded.
	/// </summary>
	private void FilterChanged(object sender , EventArgs args)
	{
		//--------------------------
		if (IsLoading)
		{
			string User = string.Empty;
			if (filterCheck.Checked)
				User = TemplateText.SelectByFormat(DBIO.ProviderKind , StringTable.GetString(-1790122299) , StringTable.GetString(-1790122280) , StringTable.GetString(-1790122433));
			itemCombo.DroppedDown = false;
			itemCombo.LoadItems(User , false , StringTable.GetString(-1790399734));
			if (itemCombo.Items.Count > 0 && sender is ValidatedTextBox2) ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
		}
		//--------------------------
	}
	//================================================================================================================
	protected override void Dispose(bool disposing)
	{
		// Disposes the designer container, which owns the ValidatedTextBox2 and SelectionComboBox
		// controls created with it.
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		//-------------
		base.Dispose(disposing);
		//-------------
	}
	//========================================================================================================================
	private void InitializeComponent()
	{
		//--------------------------
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm2));
		notesBox = new ValidatedTextBox2(this.components);
		System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
		browseButton = new System.Windows.Forms.Button();
		itemCombo = new SelectionComboBox(this.components);
		iconPicture = new System.Windows.Forms.PictureBox();
		titleLabel = new System.Windows.Forms.Label();
		titleBox = new ValidatedTextBox2(this.components);
		okButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		filterCheck = new System.Windows.Forms.CheckBox();
		((System.ComponentModel.ISupportInitialize) (this.iconPicture)).BeginInit();
		this.SuspendLayout();
		// 
		// label3
		// 
		label3.AutoSize = true;
		label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		label3.Location = new System.Drawing.Point(12, 125);
		label3.Name = StringTable.GetString(-1790408532);
		label3.Size = new System.Drawing.Size(80, 15);
		label3.TabIndex = 6;
		label3.Text = StringTable.GetString(-1790365255);
		// 
		// label1
		// 
		label1.AutoSize = true;
		label1.Location = new System.Drawing.Point(31, 12);
		label1.Name = StringTable.GetString(-1790257507);
		label1.Size = new System.Drawing.Size(51, 15);
		label1.TabIndex = 0;
		label1.Text = StringTable.GetString(-1790364587);
		// 
		// notesBox
		// 
		notesBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		notesBox.SetDataType(ValidatedTextBox2.InputKind.Textual);
		notesBox.SetInitialText(null);
		notesBox.SetForceHidden(false);
		notesBox.Location = new System.Drawing.Point(12, 142);
		notesBox.MaxLength = 1000;
		notesBox.Multiline = true;
		notesBox.Name = StringTable.GetString(-1790274833);
		notesBox.SetDataKey(StringTable.GetString(-1790397200));
		notesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		notesBox.Size = new System.Drawing.Size(398, 127);
		notesBox.TabIndex = 7;
		// 
		// browseButton
		// 
		browseButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		browseButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
		browseButton.Image = LocalizedResources.GetBitmap133();
		browseButton.Location = new System.Drawing.Point(385, 28);
		browseButton.Name = StringTable.GetString(-1790064675);
		browseButton.Size = new System.Drawing.Size(24, 24);
		browseButton.TabIndex = 3;
		browseButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		browseButton.UseVisualStyleBackColor = true;
		browseButton.Click += new System.EventHandler(BrowseClick);
		// 
		// itemCombo
		// 
		itemCombo.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right)));
		itemCombo.BackColor = System.Drawing.Color.White;
		itemCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		itemCombo.DropDownWidth = 367;
		itemCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		itemCombo.FormattingEnabled = true;
		itemCombo.SetRequiredFlag(false);
		itemCombo.Location = new System.Drawing.Point(12, 29);
		itemCombo.Margin = new System.Windows.Forms.Padding(0);
		itemCombo.MaxDropDownItems = 20;
		itemCombo.Name = StringTable.GetString(-1790059505);
		itemCombo.Size = new System.Drawing.Size(367, 22);
		itemCombo.TabIndex = 1;
		itemCombo.SelectedIndexChanged += new System.EventHandler(InputChanged);
		// 
		// iconPicture
		// 
		iconPicture.Image = LocalizedResources.GetBitmap30();
		iconPicture.Location = new System.Drawing.Point(12, 11);
		iconPicture.Name = StringTable.GetString(-1790257621);
		iconPicture.Size = new System.Drawing.Size(16, 16);
		iconPicture.TabIndex = 60;
		iconPicture.TabStop = false;
		// 
		// titleLabel
		// 
		titleLabel.AutoSize = true;
		titleLabel.Location = new System.Drawing.Point(12, 69);
		titleLabel.Name = StringTable.GetString(-1790274876);
		titleLabel.Size = new System.Drawing.Size(133, 15);
		titleLabel.TabIndex = 4;
		titleLabel.Text = StringTable.GetString(-1790059423);
		// 
		// titleBox
		// 
		titleBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right)));
		titleBox.SetDataType(ValidatedTextBox2.InputKind.Textual);
		titleBox.SetInitialText(null);
		titleBox.SetForceHidden(false);
		titleBox.Location = new System.Drawing.Point(12, 86);
		titleBox.Name = StringTable.GetString(-1790259540);
		titleBox.SetDataKey(string.Empty);
		titleBox.Size = new System.Drawing.Size(398, 21);
		titleBox.TabIndex = 5;
		titleBox.TextChanged += new System.EventHandler(InputChanged);
		// 
		// okButton
		// 
		okButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		okButton.Location = new System.Drawing.Point(244, 280);
		okButton.Name = StringTable.GetString(-1790274861);
		okButton.Size = new System.Drawing.Size(80, 25);
		okButton.TabIndex = 8;
		okButton.Text = StringTable.GetString(-1790275037);
		okButton.Click += new System.EventHandler(SaveClick);
		// 
		// cancelButton
		// 
		cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(330, 280);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 9;
		cancelButton.Text = StringTable.GetString(-1790274611);
		// 
		// filterCheck
		// 
		filterCheck.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		filterCheck.AutoSize = true;
		filterCheck.Checked = true;
		filterCheck.CheckState = System.Windows.Forms.CheckState.Checked;
		filterCheck.Location = new System.Drawing.Point(217, 10);
		filterCheck.Name = StringTable.GetString(-1790064845);
		filterCheck.Size = new System.Drawing.Size(162, 19);
		filterCheck.TabIndex = 2;
		filterCheck.Text = StringTable.GetString(-1790301005);
		filterCheck.CheckedChanged += new System.EventHandler(FilterChanged);
		// 
		// RecordEditForm2
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(422, 316);
		this.Controls.Add(itemCombo);
		this.Controls.Add(filterCheck);
		this.Controls.Add(notesBox);
		this.Controls.Add(label3);
		this.Controls.Add(browseButton);
		this.Controls.Add(label1);
		this.Controls.Add(iconPicture);
		this.Controls.Add(titleLabel);
		this.Controls.Add(titleBox);
		this.Controls.Add(okButton);
		this.Controls.Add(cancelButton);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
		Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.GetString(-1790272085))));
		MaximizeBox = false;
		MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(350, 330);
		this.Name = StringTable.GetString(-1790059446);
		ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790376276);
		Load += new System.EventHandler(FormLoad);
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveClick));
		((System.ComponentModel.ISupportInitialize) (this.iconPicture)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
		//--------------------------
	}
}
