using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class RangeEditDialog : PersistentForm
{
	private long recordId;
	private bool viewMode;
	private bool autoFill;

	private ValidatedTextBox2 fAdr;
	internal Label notesLabel;
	private ValidatedTextBox2 fOrg;
	internal Button okButton;
	internal Button cancelButton;
	internal PictureBox iconBox;
	internal SelectionComboBox categoryCombo;
	private ValidatedTextBox2 fDtb;
	private ValidatedTextBox2 fDte;

	public PropertyBag values = new PropertyBag();
	public AssignmentItem[] rows = new AssignmentItem[0];
	private DataRecord record = new DataRecord();
	private System.ComponentModel.IContainer comp = null;

	public RangeEditDialog()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	/// <summary>
	/// Runs on Load, before LoadValues, because LoadValues uses recordId and viewMode set here.
	/// </summary>
	private void InitFields()
	{
		string sStp = "102";  // Партнер
		categoryCombo.Bind(ref ExtControls.DBIO.MainConnection, sStp, true, false, true, "txt", "");
		recordId = ValueConverter.ToInt64(values.Get("jit"), 0);
		viewMode = ValueConverter.ToBool(values.Get("nst"));
		Text = (recordId != 0 && !viewMode) ? "Просмотр транзакции" : "Подбор партнера";
		// While autoFill is true, typing a start date copies it into the end date. A key press in
		// the end date turns this off.
		autoFill = (recordId == 0);  // Признак что вызвали подбор, а не просмотр
		// Without open access to 148, OK stays disabled, and OnOkClick also rechecks it.
		if (!MovementReports.IsOpen(148)) okButton.Enabled = false;
	}

	private void LoadValues()
	{
		if (recordId == 0)
		{
			categoryCombo.SetCurrentKey(ValueConverter.ToInt64(values.Get("jis"), 0));
			fOrg.ResetValue(ValueConverter.ToStringOrEmpty(values.Get("txt")));
			fAdr.ResetValue(ValueConverter.ToStringOrEmpty(values.Get("psrRd")));
		}
		else
		{
			record.LoadById(recordId);
			categoryCombo.SetCurrentKey(record.SortOrder);
			fOrg.ResetValue(record.Title);
			fDtb.ResetValue(record.Notes);
			fDte.ResetValue(record.Reference);
			fAdr.ResetValue(record.Description);
			// Resetting recordId makes OK store a new record instead of rewriting the one viewed.
			if (viewMode) recordId = 0;  // Обнуляем в режиме просмотра
		}
	}

	private void OnOkClick(object sender, EventArgs e)
	{
		if (!MovementReports.IsOpen(148) || !okButton.Enabled) return;
		if (!ControlHelpers.AllValid(Controls)) return;
		// Both dates go through the same conversion as stored rows, so the comparisons below use
		// one scale.
		long lNst = ValueConverter.IpToUInt32(fDtb.Text);
		long lNen = ValueConverter.IpToUInt32(fDte.Text);
		// По источнику надо проверить, что в этот период не была транзакция к тому же источнику
		PropertyBag[] rRows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, string.Format("SELECT * FROM psr_fPrHistory WHERE rts={0}", recordId), true, true);
		long lBgn;
		long lEnd;
		foreach (PropertyBag rRow in rRows)
		{
			lBgn = ValueConverter.IpToUInt32(ValueConverter.ToStringOrEmpty(rRow.Get("psrTdb")));
			// A stored row with no start or end date is open-ended and is skipped, so it never
			// blocks the new period.
			if (lBgn == 0) continue;  // Не задана дата - "бесконечность"
			lEnd = ValueConverter.IpToUInt32(ValueConverter.ToStringOrEmpty(rRow.Get("psrTde")));
			if (lEnd == 0) continue;  // Не задана дата - "бесконечность"
			// Rejects when either new endpoint falls inside a stored range, bounds included.
			if ((lNst >= lBgn && lNst <= lEnd) || (lNen >= lBgn && lNen <= lEnd))
			{
				MessageService.ShowInformation("В период:\r\n   " + ValueConverter.ToStringOrEmpty(rRow.Get("txt"))
					+ "\r\nбыла транзакция");
				return;
			}
		}
		PropertyBag rRowB = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, "SELECT psrBgn, psrEnd FROM psr_Orgs WHERE rts=", categoryCombo.GetSelectedKey(), "", true);
		long lPdb = ValueConverter.IpToUInt32(ValueConverter.ToStringOrEmpty(rRowB.Get("psrTdb")));
		long lPde = ValueConverter.IpToUInt32(ValueConverter.ToStringOrEmpty(rRowB.Get("psrTde")));
		// The new period must lie within the partner's own begin and end values.
		if (lNst < lPdb || lNen > lPde)
		{
			MessageService.ShowInformation("Период работы партнера");
			return;
		}
		// Swapped dates are accepted. Notes always gets the earlier date and Reference the later
		// one.
		bool lNdc = lNen < lNst;  // Перепутаны даты "с" и "по"?
		record.Title = fOrg.Text;
		record.SortOrder = categoryCombo.GetSelectedKey();
		record.IsActive = true;
		record.Notes = lNdc ? fDte.Text : fDtb.Text;
		record.Reference = lNdc ? fDtb.Text : fDte.Text;
		record.ParentId = 0;
		record.StatusCode = 0;
		// Inclusive length. Example: start 10, end 12 gives 3, and the same if entered in reverse.
		record.TypeId = lNdc ? lNst - lNen + 1 : lNen - lNst + 1;
		record.Description = fAdr.Text;
		// A zero id, from a pick or from view mode, takes a fresh id. Otherwise the record is
		// written under its loaded id.
		if (recordId == 0)
		{
			record.RecordId = DataRecord3.NextId();
			record.SaveRecord(true, true);
		}
		else
		{
			record.UpdateRecord(true, true);
		}
		// The caller reads the saved record's id from rows after DialogResult.OK.
		ArrayUtils.Append(ref rows, new AssignmentItem() { dnm = record.RecordId, dnn = 148 }, false);
		DialogResult = DialogResult.OK;
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (comp != null) comp.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code 
	private void InitializeComponent()
	{
		comp = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RangeEditDialog));
		cancelButton = new Button();
		fDte = new ValidatedTextBox2(comp);
		fDtb = new ValidatedTextBox2(comp);
		categoryCombo = new SelectionComboBox(comp);
		iconBox = new PictureBox();
		fAdr = new ValidatedTextBox2(comp);
		notesLabel = new Label();
		fOrg = new ValidatedTextBox2(comp);
		okButton = new Button();
		Label l3 = new Label();
		Label l2 = new Label();
		Label lOrg = new Label();
		Label l1 = new Label();
		((System.ComponentModel.ISupportInitialize)(iconBox)).BeginInit();
		SuspendLayout();
		// 
		// l3
		// 
		l3.Location = new Point(164, 118);
		l3.Name = "l3";
		l3.Size = new Size(128, 16);
		l3.TabIndex = 70;
		l3.Text = "Конец периода работы";
		// 
		// l2
		// 
		l2.Location = new Point(9, 118);
		l2.Name = "l2";
		l2.Size = new Size(128, 16);
		l2.TabIndex = 69;
		l2.Text = "Начало периода работы";
		// 
		// lOrg
		// 
		lOrg.AutoSize = true;
		lOrg.Location = new Point(26, 8);
		lOrg.Name = "lOrg";
		lOrg.Size = new Size(35, 15);
		lOrg.TabIndex = 65;
		lOrg.Text = "Склад:";
		// 
		// l1
		// 
		l1.Location = new Point(8, 63);
		l1.Name = "l1";
		l1.Size = new Size(155, 16);
		l1.TabIndex = 7;
		l1.Text = "Название:";
		// 
		// cancelButton
		// 
		cancelButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(230, 272);
		cancelButton.Name = "btnCancel";
		cancelButton.Size = new Size(80, 25);
		cancelButton.TabIndex = 7;
		cancelButton.Text = "О&тмена";
		// 
		// fDte
		// 
		fDte.AcceptsReturn = true;
		fDte.BackColor = Color.FromArgb(225, 240, 255);
		fDte.SetDataType(ValidatedTextBox2.InputKind.Date);
		fDte.SetInitialText(null);
		fDte.SetForceHidden(false);
		fDte.SetShowClearButton(true);
		fDte.Location = new Point(164, 136);
		fDte.MaxLength = 100;
		fDte.Name = "fDte";
		fDte.SetDataKey("txt");
		fDte.Size = new Size(145, 21);
		fDte.TabIndex = 4;
		fDte.Enter += (sender2, e2) =>
		{
			fDte.SelectionStart = fDte.Text.Length;
		};
		fDte.KeyDown += (sender2, e2) =>
		{
			if (autoFill) autoFill = false;
		};
		// 
		// fDtb
		// 
		fDtb.AcceptsReturn = true;
		fDtb.BackColor = Color.FromArgb(225, 240, 255);
		fDtb.SetDataType(ValidatedTextBox2.InputKind.Date);
		fDtb.SetInitialText(null);
		fDtb.SetForceHidden(false);
		fDtb.SetShowClearButton(true);
		fDtb.Location = new Point(8, 136);
		fDtb.MaxLength = 100;
		fDtb.Name = "fDtb";
		fDtb.SetDataKey("txt");
		fDtb.Size = new Size(145, 21);
		fDtb.TabIndex = 3;
		fDtb.TextChanged += (sender2, e) =>
		{
			if (!autoFill) return;
			string[] sDtb = fDtb.Text.Split('.');
			if (sDtb.Length > 3 && sDtb[3].Length > 0) return;
			fDte.Text = fDtb.Text;  // Автозаполнение конечной даты
		};
		// 
		// categoryCombo
		// 
		categoryCombo.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		categoryCombo.BackColor = Color.White;
		categoryCombo.DrawMode = DrawMode.OwnerDrawFixed;
		categoryCombo.DropDownWidth = 301;
		categoryCombo.FormattingEnabled = true;
		categoryCombo.Location = new Point(8, 26);
		categoryCombo.Margin = new Padding(0);
		categoryCombo.MaxDropDownItems = 20;
		categoryCombo.Name = "cboStore";
		categoryCombo.Size = new Size(301, 22);
		categoryCombo.TabIndex = 1;
		// 
		// iconBox
		// 
		iconBox.Image = (Image)LocalizedResources.GetBitmap122();
		iconBox.Location = new Point(8, 8);
		iconBox.Name = "pic";
		iconBox.Size = new Size(16, 16);
		iconBox.TabIndex = 64;
		iconBox.TabStop = false;
		// 
		// fAdr
		// 
		fAdr.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		fAdr.SetInitialText(null);
		fAdr.SetForceHidden(false);
		fAdr.Location = new Point(8, 191);
		fAdr.MaxLength = 1000;
		fAdr.Multiline = true;
		fAdr.Name = "fAdr";
		fAdr.SetDataKey("psrRd");
		fAdr.ScrollBars = ScrollBars.Vertical;
		fAdr.Size = new Size(301, 73);
		fAdr.TabIndex = 5;
		// 
		// notesLabel
		// 
		notesLabel.Location = new Point(8, 173);
		notesLabel.Name = "ladr";
		notesLabel.Size = new Size(128, 16);
		notesLabel.TabIndex = 9;
		notesLabel.Text = "Дополнительная информация";
		// 
		// fOrg
		// 
		fOrg.AcceptsReturn = true;
		fOrg.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		fOrg.BackColor = Color.FromArgb(225, 240, 255);
		fOrg.SetInitialText(null);
		fOrg.SetForceHidden(false);
		fOrg.SetShowClearButton(true);
		fOrg.Location = new Point(8, 81);
		fOrg.MaxLength = 100;
		fOrg.Name = "fOrg";
		fOrg.SetDataKey("txt");
		fOrg.Size = new Size(301, 21);
		fOrg.TabIndex = 2;
		// 
		// okButton
		// 
		okButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
		okButton.Location = new Point(144, 272);
		okButton.Name = "btnOk";
		okButton.Size = new Size(80, 25);
		okButton.TabIndex = 6;
		okButton.Text = "ОК";
		okButton.Click += OnOkClick;
		// 
		// RangeEditDialog
		// 
		AutoScaleDimensions = new SizeF(7f, 15f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new Size(318, 304);
		Controls.Add(fDte);
		Controls.Add(fDtb);
		Controls.Add(l3);
		Controls.Add(l2);
		Controls.Add(categoryCombo);
		Controls.Add(lOrg);
		Controls.Add(iconBox);
		Controls.Add(fAdr);
		Controls.Add(notesLabel);
		Controls.Add(l1);
		Controls.Add(fOrg);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		Font = new Font("Tahoma", 9f);
		Icon = (Icon)resources.GetObject("$this.Icon");
		MaximizeBox = false;
		MaximumSize = new Size(500, 400);
		MinimizeBox = false;
		MinimumSize = new Size(330, 343);
		Name = "fdPrHistory";
		ShowInTaskbar = false;
		Text = "fdPrHistory";
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OnOkClick));
		Load += new EventHandler((sender, e) =>
		{
			Location = ControlHelpers.GetFormPosition(this, MousePosition);
			InitFields();
			LoadValues();
		});
		((System.ComponentModel.ISupportInitialize)(iconBox)).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	#endregion
}
