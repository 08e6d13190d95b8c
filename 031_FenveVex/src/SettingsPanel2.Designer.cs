using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class SettingsPanel2 : System.Windows.Forms.UserControl
{
	public SettingsPanel2() : base()
	{
		//This call is required by the Windows Form Designer.
		InitializeComponent();
	}
	private bool me_Initialized = false;
	private bool muAppearSecurity;
	private bool muShowPrice;
	private bool muShowPrintQ;
	private bool muShowReceipt;
	private bool muExtra2Required;
	private string muExtra2Description;
	private string muPrintQOrder;
	private System.ComponentModel.IContainer components = null;
	//Controls
	private System.Windows.Forms.Panel Panel_MenuList;
	private System.Windows.Forms.CheckBox ckb_ShowPrice;
	private System.Windows.Forms.CheckBox ckb_ShowReceipt;
	private System.Windows.Forms.CheckBox ckb_Extra2Required;
	private System.Windows.Forms.CheckBox ckb_ShowPrintQ;
	private System.Windows.Forms.GroupBox box_Extra2;
	private System.Windows.Forms.GroupBox box_PrintQ;
	internal System.Windows.Forms.Label primaryNote;
	internal System.Windows.Forms.Label secondaryNote;
	private System.Windows.Forms.GroupBox box_Extra2Descript;
	private System.Windows.Forms.RadioButton rdb_Extra2Option3;
	private System.Windows.Forms.RadioButton rdb_Extra2Option2;
	private System.Windows.Forms.RadioButton rdb_Extra2Option1;
	private System.Windows.Forms.RadioButton rdb_Extra2Default;
	private System.Windows.Forms.GroupBox box_PrintQOrder;
	private System.Windows.Forms.RadioButton rdb_PrintQOption2;
	private System.Windows.Forms.RadioButton rdb_PrintQOption1;
	private System.Windows.Forms.RadioButton rdb_PrintQDefault;
	private System.Windows.Forms.RadioButton rdb_Extra2Option4;
	#region Class utils
	public void ApplyVisibility(bool e, bool AppearSecurity)
	{
		this.muAppearSecurity = AppearSecurity;
		if (!muAppearSecurity)
			e = false;
		if (!me_Initialized & e)
		{
			LoadSettings();
			if (!me_Initialized)
			{
				MessageService.ShowError(StringTable.GetString(-1790013222));
				return;
			}
		}
		this.Visible = e;
	}
	public void LoadSettings()
	{
		//ShowPrice
		ckb_ShowPrice.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380622));
		//ShowPrintQueue
		ckb_ShowPrintQ.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380667));
		//ShowReceipt
		ckb_ShowReceipt.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380647));
		//Extra2 required
		ckb_Extra2Required.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380557));
		//Extra2 description
		string ddd = ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790123032));
		if (ddd == StringTable.GetString(-1790077877))
		{
			rdb_Extra2Option1.Checked = true;
		}
		else if (ddd == StringTable.GetString(-1790270070))
		{
			rdb_Extra2Option2.Checked = true;
		}
		else if (ddd == StringTable.GetString(-1790269973))
		{
			rdb_Extra2Option3.Checked = true;
		}
		else if (ddd == StringTable.GetString(-1790270007))
		{
			rdb_Extra2Option4.Checked = true;
		}
		else
		{
			rdb_Extra2Default.Checked = true;
		}
		//Print Q order
		string ppp = ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790123011));
		if (ppp == StringTable.GetString(-1790270192))
		{
			rdb_PrintQOption1.Checked = true;
		}
		else if (ppp == StringTable.GetString(-1790270169))
		{
			rdb_PrintQOption2.Checked = true;
		}
		else
		{
			rdb_PrintQDefault.Checked = true;
		}

		muShowPrice = ckb_ShowPrice.Checked;
		muShowPrintQ = ckb_ShowPrintQ.Checked;
		muShowReceipt = ckb_ShowReceipt.Checked;
		muExtra2Required = ckb_Extra2Required.Checked;
		muExtra2Description = ddd;
		muPrintQOrder = ppp;

		InitializeVariables();
		me_Initialized = true;
	}

	public bool SaveSettings()
	{
		if (!me_Initialized)
			return false;

		//ShowPrice
		if (muShowPrice != ckb_ShowPrice.Checked)
		{
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380622), ckb_ShowPrice.Checked.ToString());
			new DatabaseRecord(DatabaseRecord.RecordKind.ucUser, DatabaseRecord.RecordCategory.Change).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1789991264), ckb_ShowPrice.Checked, muShowPrice));
		}
		//ShowPrintQueue
		if (muShowPrintQ != ckb_ShowPrintQ.Checked)
		{
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380667), ckb_ShowPrintQ.Checked.ToString());
			new DatabaseRecord(DatabaseRecord.RecordKind.ucUser, DatabaseRecord.RecordCategory.Change).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1789991265), ckb_ShowPrintQ.Checked, muShowPrintQ));
		}
		//ShowReceipt
		if (muShowReceipt != ckb_ShowReceipt.Checked)
		{
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380647), ckb_ShowReceipt.Checked.ToString());
			new DatabaseRecord(DatabaseRecord.RecordKind.ucUser, DatabaseRecord.RecordCategory.Change).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1789991380), ckb_ShowReceipt.Checked, muShowReceipt));
		}
		//Extra2 req
		if (muExtra2Required != ckb_Extra2Required.Checked)
		{
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380557), ckb_Extra2Required.Checked.ToString());
			new DatabaseRecord(DatabaseRecord.RecordKind.ucUser, DatabaseRecord.RecordCategory.Change).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1789991309), ckb_Extra2Required.Checked, muExtra2Required));
		}
		//Extra2 desc
		string NewExtra2 = SelectedExtra2Descript();
		if (muExtra2Description != NewExtra2)
		{
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790123032), NewExtra2);
			new DatabaseRecord(DatabaseRecord.RecordKind.ucUser, DatabaseRecord.RecordCategory.Change).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatChange(StringTable.GetString(-1789992572), DescriptValue(NewExtra2), DescriptValue(muExtra2Description)));
		}
		//Print Q order
		string NewPrintQOrder = SelectedPrintQOrder();
		if (muPrintQOrder != NewPrintQOrder)
		{
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790123011), NewPrintQOrder);
			new DatabaseRecord(DatabaseRecord.RecordKind.ucUser, DatabaseRecord.RecordCategory.Change).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatChange(StringTable.GetString(-1789992497), DescriptValue(NewPrintQOrder), DescriptValue(muPrintQOrder)));
		}
		if (muExtra2Description != NewExtra2 || muPrintQOrder != NewPrintQOrder)
		{
			if (Invoice.ReformatCodes(NewExtra2, NewPrintQOrder) > 0L)
			{
				return true;
			}
		}

		if (!(muShowPrice == ckb_ShowPrice.Checked && muShowReceipt == ckb_ShowReceipt.Checked && muShowPrintQ == ckb_ShowPrintQ.Checked) || !(muExtra2Required == ckb_Extra2Required.Checked))
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	private string SelectedExtra2Descript()
	{
		if (rdb_Extra2Option1.Checked)
		{
			return StringTable.GetString(-1790077877);
		}
		else if (rdb_Extra2Option2.Checked)
		{
			return StringTable.GetString(-1790270070);
		}
		else if (rdb_Extra2Option3.Checked)
		{
			return StringTable.GetString(-1790269973);
		}
		else if (rdb_Extra2Option4.Checked)
		{
			return StringTable.GetString(-1790270007);
		}

		return StringTable.GetString(-1789992642);
	}

	private string SelectedPrintQOrder()
	{
		if (rdb_PrintQOption1.Checked)
		{
			return StringTable.GetString(-1790270192);
		}
		else if (rdb_PrintQOption2.Checked)
		{
			return StringTable.GetString(-1790270169);
		}

		return StringTable.GetString(-1789992642);
	}

	private string DescriptValue(string str)
	{
		if (str == StringTable.GetString(-1790077877))
		{
			return StringTable.GetString(-1789992689);
		}
		else if (str == StringTable.GetString(-1790270070))
		{
			return StringTable.GetString(-1789992606);
		}
		else if (str == StringTable.GetString(-1790269973))
		{
			return StringTable.GetString(-1789992627);
		}
		else if (str == StringTable.GetString(-1790270007))
		{
			return StringTable.GetString(-1789992772);
		}
		else if (str == StringTable.GetString(-1790270192))
		{
			return StringTable.GetString(-1789992727);
		}
		else if (str == StringTable.GetString(-1790270169))
		{
			return StringTable.GetString(-1789992922);
		}
		return StringTable.GetString(-1789992855);
	}

	public void SelectAllOptions()
	{
		if (!me_Initialized)
			LoadSettings();
		if (!me_Initialized)
		{
			MessageService.ShowError(StringTable.GetString(-1790013222));
		}
		else
		{
			ckb_ShowPrice.Checked = true;
			ckb_ShowPrintQ.Checked = true;
			ckb_ShowReceipt.Checked = true;
			ckb_Extra2Required.Checked = true;
			rdb_Extra2Default.Checked = true;
			rdb_PrintQDefault.Checked = true;
		}
	}
	private void ckb_ShowPrice_CheckedChanged(object eventSender, System.EventArgs eventArgs)
	{
		InitializeVariables();
	}
	private void InitializeVariables()
	{
		ckb_ShowPrintQ.Enabled = ckb_ShowPrice.Checked;
		ckb_Extra2Required.Enabled = ckb_ShowReceipt.Checked;
	}

	#endregion

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.Panel_MenuList = new System.Windows.Forms.Panel();
		this.box_PrintQOrder = new System.Windows.Forms.GroupBox();
		this.rdb_PrintQOption2 = new System.Windows.Forms.RadioButton();
		this.rdb_PrintQOption1 = new System.Windows.Forms.RadioButton();
		this.rdb_PrintQDefault = new System.Windows.Forms.RadioButton();
		this.box_Extra2Descript = new System.Windows.Forms.GroupBox();
		this.rdb_Extra2Option3 = new System.Windows.Forms.RadioButton();
		this.rdb_Extra2Option2 = new System.Windows.Forms.RadioButton();
		this.rdb_Extra2Option1 = new System.Windows.Forms.RadioButton();
		this.rdb_Extra2Default = new System.Windows.Forms.RadioButton();
		this.box_Extra2 = new System.Windows.Forms.GroupBox();
		this.secondaryNote = new System.Windows.Forms.Label();
		this.ckb_ShowReceipt = new System.Windows.Forms.CheckBox();
		this.ckb_Extra2Required = new System.Windows.Forms.CheckBox();
		this.box_PrintQ = new System.Windows.Forms.GroupBox();
		this.primaryNote = new System.Windows.Forms.Label();
		this.ckb_ShowPrice = new System.Windows.Forms.CheckBox();
		this.ckb_ShowPrintQ = new System.Windows.Forms.CheckBox();
		this.rdb_Extra2Option4 = new System.Windows.Forms.RadioButton();
		this.Panel_MenuList.SuspendLayout();
		this.box_PrintQOrder.SuspendLayout();
		this.box_Extra2Descript.SuspendLayout();
		this.box_Extra2.SuspendLayout();
		this.box_PrintQ.SuspendLayout();
		this.SuspendLayout();
		//
		// Panel_MenuList
		//
		this.Panel_MenuList.BackColor = System.Drawing.SystemColors.Control;
		this.Panel_MenuList.Controls.Add(this.box_PrintQOrder);
		this.Panel_MenuList.Controls.Add(this.box_Extra2Descript);
		this.Panel_MenuList.Controls.Add(this.box_Extra2);
		this.Panel_MenuList.Controls.Add(this.box_PrintQ);
		this.Panel_MenuList.Dock = System.Windows.Forms.DockStyle.Top;
		this.Panel_MenuList.Location = new System.Drawing.Point(0, 0);
		this.Panel_MenuList.Name = StringTable.GetString(-1790009898);
		this.Panel_MenuList.Size = new System.Drawing.Size(641, 370);
		this.Panel_MenuList.TabIndex = 0;
		//
		// box_PrintQOrder
		//
		this.box_PrintQOrder.Controls.Add(this.rdb_PrintQOption2);
		this.box_PrintQOrder.Controls.Add(this.rdb_PrintQOption1);
		this.box_PrintQOrder.Controls.Add(this.rdb_PrintQDefault);
		this.box_PrintQOrder.Location = new System.Drawing.Point(323, 223);
		this.box_PrintQOrder.Name = StringTable.GetString(-1789992880);
		this.box_PrintQOrder.Size = new System.Drawing.Size(314, 143);
		this.box_PrintQOrder.TabIndex = 2;
		this.box_PrintQOrder.TabStop = false;
		this.box_PrintQOrder.Text = StringTable.GetString(-1789992497);
		//
		// rdb_PrintQOption2
		//
		this.rdb_PrintQOption2.AutoSize = true;
		this.rdb_PrintQOption2.Location = new System.Drawing.Point(10, 71);
		this.rdb_PrintQOption2.Name = StringTable.GetString(-1789992032);
		this.rdb_PrintQOption2.Size = new System.Drawing.Size(203, 19);
		this.rdb_PrintQOption2.TabIndex = 0;
		this.rdb_PrintQOption2.Text = StringTable.GetString(-1789992922);
		this.rdb_PrintQOption2.UseVisualStyleBackColor = true;
		//
		// rdb_PrintQOption1
		//
		this.rdb_PrintQOption1.AutoSize = true;
		this.rdb_PrintQOption1.Location = new System.Drawing.Point(10, 48);
		this.rdb_PrintQOption1.Name = StringTable.GetString(-1789992014);
		this.rdb_PrintQOption1.Size = new System.Drawing.Size(201, 19);
		this.rdb_PrintQOption1.TabIndex = 0;
		this.rdb_PrintQOption1.Text = StringTable.GetString(-1789992727);
		this.rdb_PrintQOption1.UseVisualStyleBackColor = true;
		//
		// rdb_PrintQDefault
		//
		this.rdb_PrintQDefault.AutoSize = true;
		this.rdb_PrintQDefault.Checked = true;
		this.rdb_PrintQDefault.Location = new System.Drawing.Point(10, 25);
		this.rdb_PrintQDefault.Name = StringTable.GetString(-1789992060);
		this.rdb_PrintQDefault.Size = new System.Drawing.Size(143, 19);
		this.rdb_PrintQDefault.TabIndex = 0;
		this.rdb_PrintQDefault.TabStop = true;
		this.rdb_PrintQDefault.Text = StringTable.GetString(-1789992855);
		this.rdb_PrintQDefault.UseVisualStyleBackColor = true;
		//
		// box_Extra2Descript
		//
		this.box_Extra2Descript.Controls.Add(this.rdb_Extra2Option4);
		this.box_Extra2Descript.Controls.Add(this.rdb_Extra2Option3);
		this.box_Extra2Descript.Controls.Add(this.rdb_Extra2Option2);
		this.box_Extra2Descript.Controls.Add(this.rdb_Extra2Option1);
		this.box_Extra2Descript.Controls.Add(this.rdb_Extra2Default);
		this.box_Extra2Descript.Location = new System.Drawing.Point(3, 223);
		this.box_Extra2Descript.Name = StringTable.GetString(-1789992039);
		this.box_Extra2Descript.Size = new System.Drawing.Size(314, 143);
		this.box_Extra2Descript.TabIndex = 2;
		this.box_Extra2Descript.TabStop = false;
		this.box_Extra2Descript.Text = StringTable.GetString(-1789992572);
		//
		// rdb_Extra2Option3
		//
		this.rdb_Extra2Option3.AutoSize = true;
		this.rdb_Extra2Option3.Location = new System.Drawing.Point(10, 117);
		this.rdb_Extra2Option3.Name = StringTable.GetString(-1789991959);
		this.rdb_Extra2Option3.Size = new System.Drawing.Size(160, 19);
		this.rdb_Extra2Option3.TabIndex = 0;
		this.rdb_Extra2Option3.Text = StringTable.GetString(-1789992627);
		this.rdb_Extra2Option3.UseVisualStyleBackColor = true;
		//
		// rdb_Extra2Option2
		//
		this.rdb_Extra2Option2.AutoSize = true;
		this.rdb_Extra2Option2.Location = new System.Drawing.Point(10, 94);
		this.rdb_Extra2Option2.Name = StringTable.GetString(-1789991997);
		this.rdb_Extra2Option2.Size = new System.Drawing.Size(137, 19);
		this.rdb_Extra2Option2.TabIndex = 0;
		this.rdb_Extra2Option2.Text = StringTable.GetString(-1789992606);
		this.rdb_Extra2Option2.UseVisualStyleBackColor = true;
		//
		// rdb_Extra2Option1
		//
		this.rdb_Extra2Option1.AutoSize = true;
		this.rdb_Extra2Option1.Location = new System.Drawing.Point(10, 48);
		this.rdb_Extra2Option1.Name = StringTable.GetString(-1789991972);
		this.rdb_Extra2Option1.Size = new System.Drawing.Size(73, 19);
		this.rdb_Extra2Option1.TabIndex = 0;
		this.rdb_Extra2Option1.Text = StringTable.GetString(-1789992689);
		this.rdb_Extra2Option1.UseVisualStyleBackColor = true;
		//
		// rdb_Extra2Default
		//
		this.rdb_Extra2Default.AutoSize = true;
		this.rdb_Extra2Default.Checked = true;
		this.rdb_Extra2Default.Location = new System.Drawing.Point(10, 25);
		this.rdb_Extra2Default.Name = StringTable.GetString(-1789992142);
		this.rdb_Extra2Default.Size = new System.Drawing.Size(143, 19);
		this.rdb_Extra2Default.TabIndex = 0;
		this.rdb_Extra2Default.TabStop = true;
		this.rdb_Extra2Default.Text = StringTable.GetString(-1789992855);
		this.rdb_Extra2Default.UseVisualStyleBackColor = true;
		//
		// box_Extra2
		//
		this.box_Extra2.Controls.Add(this.secondaryNote);
		this.box_Extra2.Controls.Add(this.ckb_ShowReceipt);
		this.box_Extra2.Controls.Add(this.ckb_Extra2Required);
		this.box_Extra2.Location = new System.Drawing.Point(3, 113);
		this.box_Extra2.Name = StringTable.GetString(-1790072988);
		this.box_Extra2.Size = new System.Drawing.Size(634, 104);
		this.box_Extra2.TabIndex = 1;
		this.box_Extra2.TabStop = false;
		this.box_Extra2.Text = StringTable.GetString(-1789992182);
		//
		// secondaryNote
		//
		this.secondaryNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.secondaryNote.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
		this.secondaryNote.Location = new System.Drawing.Point(25, 65);
		this.secondaryNote.Name = StringTable.GetString(-1790274941);
		this.secondaryNote.Size = new System.Drawing.Size(600, 30);
		this.secondaryNote.TabIndex = 12;
		this.secondaryNote.Text = StringTable.GetString(-1789992071);
		//
		// ckb_ShowReceipt
		//
		this.ckb_ShowReceipt.Location = new System.Drawing.Point(10, 20);
		this.ckb_ShowReceipt.Name = StringTable.GetString(-1789989470);
		this.ckb_ShowReceipt.Size = new System.Drawing.Size(289, 19);
		this.ckb_ShowReceipt.TabIndex = 0;
		this.ckb_ShowReceipt.Text = StringTable.GetString(-1789989501);
		this.ckb_ShowReceipt.UseVisualStyleBackColor = true;
		this.ckb_ShowReceipt.CheckedChanged += new System.EventHandler(this.ckb_ShowPrice_CheckedChanged);
		//
		// ckb_Extra2Required
		//
		this.ckb_Extra2Required.Location = new System.Drawing.Point(10, 43);
		this.ckb_Extra2Required.Name = StringTable.GetString(-1789989434);
		this.ckb_Extra2Required.Size = new System.Drawing.Size(289, 19);
		this.ckb_Extra2Required.TabIndex = 0;
		this.ckb_Extra2Required.Text = StringTable.GetString(-1789991309);
		this.ckb_Extra2Required.UseVisualStyleBackColor = true;
		//
		// box_PrintQ
		//
		this.box_PrintQ.Controls.Add(this.primaryNote);
		this.box_PrintQ.Controls.Add(this.ckb_ShowPrice);
		this.box_PrintQ.Controls.Add(this.ckb_ShowPrintQ);
		this.box_PrintQ.Location = new System.Drawing.Point(3, 3);
		this.box_PrintQ.Name = StringTable.GetString(-1789989592);
		this.box_PrintQ.Size = new System.Drawing.Size(634, 104);
		this.box_PrintQ.TabIndex = 1;
		this.box_PrintQ.TabStop = false;
		this.box_PrintQ.Text = StringTable.GetString(-1789989578);
		//
		// primaryNote
		//
		this.primaryNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.primaryNote.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
		this.primaryNote.Location = new System.Drawing.Point(25, 65);
		this.primaryNote.Name = StringTable.GetString(-1789989605);
		this.primaryNote.Size = new System.Drawing.Size(600, 30);
		this.primaryNote.TabIndex = 11;
		this.primaryNote.Text = StringTable.GetString(-1789989527);
		//
		// ckb_ShowPrice
		//
		this.ckb_ShowPrice.Location = new System.Drawing.Point(10, 20);
		this.ckb_ShowPrice.Name = StringTable.GetString(-1789989816);
		this.ckb_ShowPrice.Size = new System.Drawing.Size(289, 19);
		this.ckb_ShowPrice.TabIndex = 0;
		this.ckb_ShowPrice.Text = StringTable.GetString(-1789991264);
		this.ckb_ShowPrice.UseVisualStyleBackColor = true;
		this.ckb_ShowPrice.CheckedChanged += new System.EventHandler(this.ckb_ShowPrice_CheckedChanged);
		//
		// ckb_ShowPrintQ
		//
		this.ckb_ShowPrintQ.Location = new System.Drawing.Point(10, 43);
		this.ckb_ShowPrintQ.Name = StringTable.GetString(-1789989794);
		this.ckb_ShowPrintQ.Size = new System.Drawing.Size(289, 19);
		this.ckb_ShowPrintQ.TabIndex = 0;
		this.ckb_ShowPrintQ.Text = StringTable.GetString(-1789991265);
		this.ckb_ShowPrintQ.UseVisualStyleBackColor = true;
		//
		// rdb_Extra2Option4
		//
		this.rdb_Extra2Option4.AutoSize = true;
		this.rdb_Extra2Option4.Location = new System.Drawing.Point(10, 71);
		this.rdb_Extra2Option4.Name = StringTable.GetString(-1789988935);
		this.rdb_Extra2Option4.Size = new System.Drawing.Size(143, 19);
		this.rdb_Extra2Option4.TabIndex = 1;
		this.rdb_Extra2Option4.Text = StringTable.GetString(-1789992772);
		this.rdb_Extra2Option4.UseVisualStyleBackColor = true;
		//
		// SettingsPanel2
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.Panel_MenuList);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		this.Name = StringTable.GetString(-1790115456);
		this.Size = new System.Drawing.Size(641, 370);
		this.Panel_MenuList.ResumeLayout(false);
		this.box_PrintQOrder.ResumeLayout(false);
		this.box_PrintQOrder.PerformLayout();
		this.box_Extra2Descript.ResumeLayout(false);
		this.box_Extra2Descript.PerformLayout();
		this.box_Extra2.ResumeLayout(false);
		this.box_PrintQ.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
