public sealed partial class OptionsPanel2 : System.Windows.Forms.UserControl {
   private bool showKeyboardWarning;

   private bool startupPrimary;
   private bool startupSecondary;
   private bool startupMain;
   private bool startupSub;
   private bool startupLimit;
   private System.Windows.Forms.Panel panel1;
   private System.Windows.Forms.GroupBox grpPickKeyboard;
   private System.Windows.Forms.PictureBox pbLiveKey;
   private System.Windows.Forms.PictureBox pbSaveKey;
   internal System.Windows.Forms.Label pathLabel;
   private ValidatedTextBox2 ckKeyboard;
   internal System.Windows.Forms.CheckBox subCheck;
   internal System.Windows.Forms.CheckBox mainCheck;
   internal System.Windows.Forms.Label mainHintLabel;
   internal System.Windows.Forms.Label subNoteLabel;
   internal System.Windows.Forms.Label mainNoteLabel;
   private System.Windows.Forms.GroupBox grpCheckId;
   internal System.Windows.Forms.CheckBox secondaryCheck;
   internal System.Windows.Forms.Label secondaryHintLabel;
   internal System.Windows.Forms.Label secondaryNoteLabel;
   private System.Windows.Forms.GroupBox grpReports;
   private System.Windows.Forms.PictureBox picPrinter;
   internal System.Windows.Forms.CheckBox primaryCheck;
   internal System.Windows.Forms.Label primaryHintLabel;
   internal System.Windows.Forms.Label primaryNoteLabel;
   private System.Windows.Forms.GroupBox grpManExc;
   private System.Windows.Forms.Label label3;
   private ColoredNumericUpDown txtDis;
   internal System.Windows.Forms.CheckBox limitCheck;
   private System.Windows.Forms.Label label6;
   private bool configPopulated = false;
   private System.ComponentModel.IContainer components = null;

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
      this.components = new System.ComponentModel.Container();
      this.panel1 = new System.Windows.Forms.Panel();
      this.grpManExc = new System.Windows.Forms.GroupBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.txtDis = new ColoredNumericUpDown(this.components);
      this.limitCheck = new System.Windows.Forms.CheckBox();
      this.grpPickKeyboard = new System.Windows.Forms.GroupBox();
      this.pbLiveKey = new System.Windows.Forms.PictureBox();
      this.pbSaveKey = new System.Windows.Forms.PictureBox();
      this.pathLabel = new System.Windows.Forms.Label();
      this.ckKeyboard = new ValidatedTextBox2(this.components);
      this.subCheck = new System.Windows.Forms.CheckBox();
      this.mainCheck = new System.Windows.Forms.CheckBox();
      this.mainHintLabel = new System.Windows.Forms.Label();
      this.subNoteLabel = new System.Windows.Forms.Label();
      this.mainNoteLabel = new System.Windows.Forms.Label();
      this.grpCheckId = new System.Windows.Forms.GroupBox();
      this.secondaryCheck = new System.Windows.Forms.CheckBox();
      this.secondaryHintLabel = new System.Windows.Forms.Label();
      this.secondaryNoteLabel = new System.Windows.Forms.Label();
      this.grpReports = new System.Windows.Forms.GroupBox();
      this.picPrinter = new System.Windows.Forms.PictureBox();
      this.primaryCheck = new System.Windows.Forms.CheckBox();
      this.primaryHintLabel = new System.Windows.Forms.Label();
      this.primaryNoteLabel = new System.Windows.Forms.Label();
      this.panel1.SuspendLayout();
      this.grpManExc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtDis)).BeginInit();
      this.grpPickKeyboard.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbLiveKey)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbSaveKey)).BeginInit();
      this.grpCheckId.SuspendLayout();
      this.grpReports.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picPrinter)).BeginInit();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Control;
      this.panel1.Controls.Add(this.grpManExc);
      this.panel1.Controls.Add(this.grpPickKeyboard);
      this.panel1.Controls.Add(this.grpCheckId);
      this.panel1.Controls.Add(this.grpReports);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = StringTable.GetString(-1790009898);
      this.panel1.Size = new System.Drawing.Size(641, 370);
      this.panel1.TabIndex = 16;
      // 
      // grpManExc
      // 
      this.grpManExc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
         | System.Windows.Forms.AnchorStyles.Left) 
         | System.Windows.Forms.AnchorStyles.Right)));
      this.grpManExc.Controls.Add(this.label6);
      this.grpManExc.Controls.Add(this.label3);
      this.grpManExc.Controls.Add(this.txtDis);
      this.grpManExc.Controls.Add(this.limitCheck);
      this.grpManExc.Location = new System.Drawing.Point(4, 286);
      this.grpManExc.Name = StringTable.GetString(-1790010067);
      this.grpManExc.Size = new System.Drawing.Size(630, 81);
      this.grpManExc.TabIndex = 14;
      this.grpManExc.TabStop = false;
      this.grpManExc.Text = StringTable.GetString(-1790010051);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.label6.Location = new System.Drawing.Point(288, 47);
      this.label6.Name = StringTable.GetString(-1790233645);
      this.label6.Size = new System.Drawing.Size(250, 15);
      this.label6.TabIndex = 6;
      this.label6.Text = StringTable.GetString(-1790009988);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(7, 47);
      this.label3.Name = StringTable.GetString(-1790274941);
      this.label3.Size = new System.Drawing.Size(225, 15);
      this.label3.TabIndex = 5;
      this.label3.Text = StringTable.GetString(-1790010221);
      // 
      // txtDis
      // 
      this.txtDis.BackColor = System.Drawing.Color.White;
      this.txtDis.Location = new System.Drawing.Point(236, 45);
      this.txtDis.Maximum = new decimal(new int[] {
      999,
      0,
      0,
      0});
      this.txtDis.Name = StringTable.GetString(-1790010148);
      this.txtDis.Size = new System.Drawing.Size(44, 21);
      this.txtDis.TabIndex = 4;
      this.txtDis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // limitCheck
      // 
      this.limitCheck.Location = new System.Drawing.Point(10, 20);
      this.limitCheck.Name = StringTable.GetString(-1790010324);
      this.limitCheck.Size = new System.Drawing.Size(300, 19);
      this.limitCheck.TabIndex = 3;
      this.limitCheck.Text = StringTable.GetString(-1790010306);
      // 
      // grpPickKeyboard
      // 
      this.grpPickKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
         | System.Windows.Forms.AnchorStyles.Right)));
      this.grpPickKeyboard.Controls.Add(this.pbLiveKey);
      this.grpPickKeyboard.Controls.Add(this.pbSaveKey);
      this.grpPickKeyboard.Controls.Add(this.pathLabel);
      this.grpPickKeyboard.Controls.Add(this.ckKeyboard);
      this.grpPickKeyboard.Controls.Add(this.subCheck);
      this.grpPickKeyboard.Controls.Add(this.mainCheck);
      this.grpPickKeyboard.Controls.Add(this.mainHintLabel);
      this.grpPickKeyboard.Controls.Add(this.subNoteLabel);
      this.grpPickKeyboard.Controls.Add(this.mainNoteLabel);
      this.grpPickKeyboard.Location = new System.Drawing.Point(327, 3);
      this.grpPickKeyboard.Name = StringTable.GetString(-1790010249);
      this.grpPickKeyboard.Size = new System.Drawing.Size(307, 277);
      this.grpPickKeyboard.TabIndex = 12;
      this.grpPickKeyboard.TabStop = false;
      this.grpPickKeyboard.Text = StringTable.GetString(-1790010297);
      // 
      // pbLiveKey
      // 
      this.pbLiveKey.Image = LocalizedResources.GetBitmap31();
      this.pbLiveKey.Location = new System.Drawing.Point(277, 105);
      this.pbLiveKey.Name = StringTable.GetString(-1790258971);
      this.pbLiveKey.Size = new System.Drawing.Size(24, 24);
      this.pbLiveKey.TabIndex = 12;
      this.pbLiveKey.TabStop = false;
      // 
      // pbSaveKey
      // 
      this.pbSaveKey.Image = LocalizedResources.GetBitmap46();
      this.pbSaveKey.Location = new System.Drawing.Point(277, 21);
      this.pbSaveKey.Name = StringTable.GetString(-1790258953);
      this.pbSaveKey.Size = new System.Drawing.Size(24, 24);
      this.pbSaveKey.TabIndex = 11;
      this.pbSaveKey.TabStop = false;
      // 
      // pathLabel
      // 
      this.pathLabel.AutoSize = true;
      this.pathLabel.Location = new System.Drawing.Point(7, 207);
      this.pathLabel.Name = StringTable.GetString(-1790009458);
      this.pathLabel.Size = new System.Drawing.Size(149, 15);
      this.pathLabel.TabIndex = 10;
      this.pathLabel.Text = StringTable.GetString(-1790012884);
      // 
      // ckKeyboard
      // 
      this.ckKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
         | System.Windows.Forms.AnchorStyles.Right)));
      this.ckKeyboard.SetInitialText(null);
      this.ckKeyboard.SetRequired(false);
      this.ckKeyboard.Location = new System.Drawing.Point(162, 204);
      this.ckKeyboard.Name = StringTable.GetString(-1790009444);
      this.ckKeyboard.SetDataKey(string.Empty);
      this.ckKeyboard.Size = new System.Drawing.Size(105, 21);
      this.ckKeyboard.TabIndex = 9;
      // 
      // subCheck
      // 
      this.subCheck.Location = new System.Drawing.Point(10, 109);
      this.subCheck.Name = StringTable.GetString(-1790009362);
      this.subCheck.Size = new System.Drawing.Size(267, 19);
      this.subCheck.TabIndex = 3;
      this.subCheck.Text = StringTable.GetString(-1790012769);
      // 
      // mainCheck
      // 
      this.mainCheck.Location = new System.Drawing.Point(10, 24);
      this.mainCheck.Name = StringTable.GetString(-1790009404);
      this.mainCheck.Size = new System.Drawing.Size(257, 19);
      this.mainCheck.TabIndex = 3;
      this.mainCheck.Text = StringTable.GetString(-1790012768);
      this.mainCheck.CheckedChanged += new System.EventHandler(this.mainCheck_CheckedChanged);
      // 
      // mainHintLabel
      // 
      this.mainHintLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.mainHintLabel.Location = new System.Drawing.Point(5, 232);
      this.mainHintLabel.Name = StringTable.GetString(-1790009384);
      this.mainHintLabel.Size = new System.Drawing.Size(294, 35);
      this.mainHintLabel.TabIndex = 3;
      this.mainHintLabel.Text = StringTable.GetString(-1790009562);
      // 
      // subNoteLabel
      // 
      this.subNoteLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.subNoteLabel.Location = new System.Drawing.Point(7, 132);
      this.subNoteLabel.Name = StringTable.GetString(-1790009699);
      this.subNoteLabel.Size = new System.Drawing.Size(292, 71);
      this.subNoteLabel.TabIndex = 3;
      this.subNoteLabel.Text = StringTable.GetString(-1790009621);
      // 
      // mainNoteLabel
      // 
      this.mainNoteLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.mainNoteLabel.Location = new System.Drawing.Point(7, 48);
      this.mainNoteLabel.Name = StringTable.GetString(-1790011078);
      this.mainNoteLabel.Size = new System.Drawing.Size(277, 54);
      this.mainNoteLabel.TabIndex = 3;
      this.mainNoteLabel.Text = StringTable.GetString(-1790011128);
      // 
      // grpCheckId
      // 
      this.grpCheckId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
         | System.Windows.Forms.AnchorStyles.Right)));
      this.grpCheckId.Controls.Add(this.secondaryCheck);
      this.grpCheckId.Controls.Add(this.secondaryHintLabel);
      this.grpCheckId.Controls.Add(this.secondaryNoteLabel);
      this.grpCheckId.Location = new System.Drawing.Point(3, 152);
      this.grpCheckId.Name = StringTable.GetString(-1790011353);
      this.grpCheckId.Size = new System.Drawing.Size(311, 128);
      this.grpCheckId.TabIndex = 9;
      this.grpCheckId.TabStop = false;
      this.grpCheckId.Text = StringTable.GetString(-1790011337);
      // 
      // secondaryCheck
      // 
      this.secondaryCheck.Location = new System.Drawing.Point(9, 25);
      this.secondaryCheck.Name = StringTable.GetString(-1790011268);
      this.secondaryCheck.Size = new System.Drawing.Size(275, 19);
      this.secondaryCheck.TabIndex = 4;
      this.secondaryCheck.Text = StringTable.GetString(-1790012573);
      // 
      // secondaryHintLabel
      // 
      this.secondaryHintLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.secondaryHintLabel.Location = new System.Drawing.Point(7, 89);
      this.secondaryHintLabel.Name = StringTable.GetString(-1790011306);
      this.secondaryHintLabel.Size = new System.Drawing.Size(277, 35);
      this.secondaryHintLabel.TabIndex = 5;
      this.secondaryHintLabel.Text = StringTable.GetString(-1790010460);
      // 
      // secondaryNoteLabel
      // 
      this.secondaryNoteLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.secondaryNoteLabel.Location = new System.Drawing.Point(6, 50);
      this.secondaryNoteLabel.Name = StringTable.GetString(-1790010403);
      this.secondaryNoteLabel.Size = new System.Drawing.Size(277, 35);
      this.secondaryNoteLabel.TabIndex = 5;
      this.secondaryNoteLabel.Text = StringTable.GetString(-1790010581);
      // 
      // grpReports
      // 
      this.grpReports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
         | System.Windows.Forms.AnchorStyles.Right)));
      this.grpReports.Controls.Add(this.picPrinter);
      this.grpReports.Controls.Add(this.primaryCheck);
      this.grpReports.Controls.Add(this.primaryHintLabel);
      this.grpReports.Controls.Add(this.primaryNoteLabel);
      this.grpReports.Location = new System.Drawing.Point(3, 3);
      this.grpReports.Name = StringTable.GetString(-1790010750);
      this.grpReports.Size = new System.Drawing.Size(311, 143);
      this.grpReports.TabIndex = 13;
      this.grpReports.TabStop = false;
      this.grpReports.Text = StringTable.GetString(-1790010734);
      // 
      // picPrinter
      // 
      this.picPrinter.Image = LocalizedResources.GetBitmap23();
      this.picPrinter.Location = new System.Drawing.Point(279, 21);
      this.picPrinter.Name = StringTable.GetString(-1790120443);
      this.picPrinter.Size = new System.Drawing.Size(24, 24);
      this.picPrinter.TabIndex = 12;
      this.picPrinter.TabStop = false;
      // 
      // primaryCheck
      // 
      this.primaryCheck.Location = new System.Drawing.Point(10, 24);
      this.primaryCheck.Name = StringTable.GetString(-1790010837);
      this.primaryCheck.Size = new System.Drawing.Size(246, 19);
      this.primaryCheck.TabIndex = 3;
      this.primaryCheck.Text = StringTable.GetString(-1790112435);
      this.primaryCheck.CheckedChanged += new System.EventHandler(this.primaryCheck_CheckedChanged);
      // 
      // primaryHintLabel
      // 
      this.primaryHintLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.primaryHintLabel.Location = new System.Drawing.Point(7, 104);
      this.primaryHintLabel.Name = StringTable.GetString(-1790010880);
      this.primaryHintLabel.Size = new System.Drawing.Size(277, 38);
      this.primaryHintLabel.TabIndex = 3;
      this.primaryHintLabel.Text = StringTable.GetString(-1790112592);
      // 
      // primaryNoteLabel
      // 
      this.primaryNoteLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.primaryNoteLabel.Location = new System.Drawing.Point(7, 48);
      this.primaryNoteLabel.Name = StringTable.GetString(-1790010866);
      this.primaryNoteLabel.Size = new System.Drawing.Size(277, 54);
      this.primaryNoteLabel.TabIndex = 3;
      this.primaryNoteLabel.Text = StringTable.GetString(-1790112759);
      // 
      // OptionsPanel2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panel1);
      this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
      this.Name = StringTable.GetString(-1790010852);
      this.Size = new System.Drawing.Size(641, 370);
      this.panel1.ResumeLayout(false);
      this.grpManExc.ResumeLayout(false);
      this.grpManExc.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtDis)).EndInit();
      this.grpPickKeyboard.ResumeLayout(false);
      this.grpPickKeyboard.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbLiveKey)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbSaveKey)).EndInit();
      this.grpCheckId.ResumeLayout(false);
      this.grpReports.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picPrinter)).EndInit();
      this.ResumeLayout(false);
   }
}
