using ExtControls;
using System;
using System.IO;
using System.Windows.Forms;


public sealed class FileInfoDialog : PersistentForm
{
    private Label CountLabel;
    private Label KeyLabel;
    private Label PathLabel;
    private Label SizeLabel;
    private Label DatabaseInfoLabel;
    private Button CloseButton;
    private Button FirstButton;
    private Button SecondButton;
    private GroupBox DatabaseGroup;
    private Button ThirdButton;
    public PropertyBag Attributes = new PropertyBag();
    private System.ComponentModel.IContainer components = null;


    public FileInfoDialog()
    {
        InitializeComponent();
        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.defaultLoginUser);
    }

    private void FileInfoDialog_Load(object sender, EventArgs e)
    {
        string path = ValueConverter.ToStringOrEmpty(Attributes.Get(StringTable.GetString(-1790404258)));
        PathLabel.Text = StringTable.GetString(-1790100847) + path;
        DatabaseInfoLabel.Text = StringTable.GetString(-1790100752) + DBIO.GetSettingInt(ref DBIO.MainConnection, StringTable.GetString(-1790424815)).ToString();
        DatabaseGroup.Text = StringTable.GetString(-1790100953) + TemplateText.SelectByFormat(DBIO.ProviderKind, StringTable.GetString(-1790100992), StringTable.GetString(-1790100977), StringTable.GetString(-1790100893));
        long storedCount = StoredRecord4.CountMatching(StringTable.GetString(-1790385365));
        long storedKey = DbRecord.GetKeyByName(StringTable.GetString(-1790385365));
        KeyLabel.Text = StringTable.GetString(-1790100878) + ValueConverter.ToStringOrEmpty(DbRecord.GetKeyByName(StringTable.GetString(-1790158973)).ToString() + (storedKey > 0 ? StringTable.GetString(-1790162510) + storedKey.ToString() : string.Empty));
        CountLabel.Text = StringTable.GetString(-1790114427) + ValueConverter.ToStringOrEmpty(StoredRecord4.CountMatching(StringTable.GetString(-1790158973)).ToString() + (storedCount > 0 ? StringTable.GetString(-1790162510) + storedCount.ToString() : string.Empty));
        FileInfo info;
        if (DBIO.ProviderKind == DatabaseKind.Access)
        {
            info = new FileInfo(path);
            SizeLabel.Text = StringTable.GetString(-1790114364) + Math.Round(info.Length / 1024d / 1024d, 1).ToString() + StringTable.GetString(-1790404140);
        }
        else if (DBIO.ProviderKind == DatabaseKind.PostgreSql)
            SizeLabel.Text = StringTable.GetString(-1790114513) + DBIO.GetDatabaseSize(ref DBIO.MainConnection, false);
        else if (DBIO.ProviderKind == DatabaseKind.SqlServer)
            SizeLabel.Text = StringTable.GetString(-1790114513) + DBIO.GetDatabaseFileSize(ref DBIO.MainConnection, path, false);
        else
            SizeLabel.Text = StringTable.GetString(-1790114464);
        ProcessControl.StopProcess(AppSettings2.AppContext.ProcessId);
        FirstButton.Enabled = false;
        SecondButton.Enabled = false;
        ThirdButton.Enabled = false;
    }

    private void SecondButton_Click(object sender, EventArgs e)
    {
    }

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
        this.CountLabel = new System.Windows.Forms.Label();
        this.KeyLabel = new System.Windows.Forms.Label();
        this.PathLabel = new System.Windows.Forms.Label();
        this.SizeLabel = new System.Windows.Forms.Label();
        this.DatabaseInfoLabel = new System.Windows.Forms.Label();
        this.CloseButton = new System.Windows.Forms.Button();
        this.FirstButton = new System.Windows.Forms.Button();
        this.SecondButton = new System.Windows.Forms.Button();
        this.DatabaseGroup = new System.Windows.Forms.GroupBox();
        this.ThirdButton = new System.Windows.Forms.Button();
        this.DatabaseGroup.SuspendLayout();
        this.SuspendLayout();
        //
        //CountLabel
        //
        this.CountLabel.AutoSize = true;
        this.CountLabel.Location = new System.Drawing.Point(303, 106);
        this.CountLabel.Name = StringTable.GetString(-1790114477);
        this.CountLabel.Size = new System.Drawing.Size(142, 15);
        this.CountLabel.TabIndex = 0;
        this.CountLabel.Text = StringTable.GetString(-1790114647);
        //
        //KeyLabel
        //
        this.KeyLabel.AutoSize = true;
        this.KeyLabel.Location = new System.Drawing.Point(303, 128);
        this.KeyLabel.Name = StringTable.GetString(-1790114666);
        this.KeyLabel.Size = new System.Drawing.Size(78, 15);
        this.KeyLabel.TabIndex = 0;
        this.KeyLabel.Text = StringTable.GetString(-1790114580);
        //
        //PathLabel
        //
        this.PathLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.PathLabel.Location = new System.Drawing.Point(9, 9);
        this.PathLabel.Name = StringTable.GetString(-1790404258);
        this.PathLabel.Size = new System.Drawing.Size(602, 38);
        this.PathLabel.TabIndex = 0;
        this.PathLabel.Text = StringTable.GetString(-1790114615);
        //
        //SizeLabel
        //
        this.SizeLabel.AutoSize = true;
        this.SizeLabel.Location = new System.Drawing.Point(303, 62);
        this.SizeLabel.Name = StringTable.GetString(-1790114784);
        this.SizeLabel.Size = new System.Drawing.Size(91, 15);
        this.SizeLabel.TabIndex = 0;
        this.SizeLabel.Text = StringTable.GetString(-1790114767);
        //
        //DatabaseInfoLabel
        //
        this.DatabaseInfoLabel.AutoSize = true;
        this.DatabaseInfoLabel.Location = new System.Drawing.Point(303, 84);
        this.DatabaseInfoLabel.Name = StringTable.GetString(-1790114802);
        this.DatabaseInfoLabel.Size = new System.Drawing.Size(126, 15);
        this.DatabaseInfoLabel.TabIndex = 0;
        this.DatabaseInfoLabel.Text = StringTable.GetString(-1790114788);
        //
        //CloseButton
        //
        this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.CloseButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CloseButton.Location = new System.Drawing.Point(531, 181);
        this.CloseButton.Name = StringTable.GetString(-1790164860);
        this.CloseButton.Size = new System.Drawing.Size(80, 25);
        this.CloseButton.TabIndex = 1;
        this.CloseButton.Text = StringTable.GetString(-1790254816);
        this.CloseButton.UseVisualStyleBackColor = true;
        //
        //FirstButton
        //
        this.FirstButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.FirstButton.Location = new System.Drawing.Point(8, 21);
        this.FirstButton.Name = StringTable.GetString(-1790114741);
        this.FirstButton.Size = new System.Drawing.Size(265, 25);
        this.FirstButton.TabIndex = 2;
        this.FirstButton.Text = StringTable.GetString(-1790114723);
        this.FirstButton.UseVisualStyleBackColor = true;
        //
        //SecondButton
        //
        this.SecondButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.SecondButton.Location = new System.Drawing.Point(8, 53);
        this.SecondButton.Name = StringTable.GetString(-1790113896);
        this.SecondButton.Size = new System.Drawing.Size(265, 25);
        this.SecondButton.TabIndex = 4;
        this.SecondButton.Text = StringTable.GetString(-1790113814);
        this.SecondButton.UseVisualStyleBackColor = true;
        this.SecondButton.Click += new System.EventHandler(SecondButton_Click);
        //
        //DatabaseGroup
        //
        this.DatabaseGroup.Controls.Add(this.ThirdButton);
        this.DatabaseGroup.Controls.Add(this.FirstButton);
        this.DatabaseGroup.Controls.Add(this.SecondButton);
        this.DatabaseGroup.Cursor = System.Windows.Forms.Cursors.Default;
        this.DatabaseGroup.Location = new System.Drawing.Point(12, 56);
        this.DatabaseGroup.Name = StringTable.GetString(-1790100413);
        this.DatabaseGroup.Size = new System.Drawing.Size(280, 124);
        this.DatabaseGroup.TabIndex = 5;
        this.DatabaseGroup.TabStop = false;
        this.DatabaseGroup.Text = StringTable.GetString(-1790260881);
        //
        //ThirdButton
        //
        this.ThirdButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.ThirdButton.Location = new System.Drawing.Point(8, 84);
        this.ThirdButton.Name = StringTable.GetString(-1790113995);
        this.ThirdButton.Size = new System.Drawing.Size(265, 25);
        this.ThirdButton.TabIndex = 5;
        this.ThirdButton.Text = StringTable.GetString(-1790114044);
        this.ThirdButton.UseVisualStyleBackColor = true;
        //
        //FileInfoDialog
        //
        this.AcceptButton = this.CloseButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 15.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.CloseButton;
        this.ClientSize = new System.Drawing.Size(623, 218);
        this.Controls.Add(this.DatabaseGroup);
        this.Controls.Add(this.CloseButton);
        this.Controls.Add(this.DatabaseInfoLabel);
        this.Controls.Add(this.SizeLabel);
        this.Controls.Add(this.PathLabel);
        this.Controls.Add(this.KeyLabel);
        this.Controls.Add(this.CountLabel);
        this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790113975);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString(-1790113959);
        this.Load += new System.EventHandler(FileInfoDialog_Load);
        this.DatabaseGroup.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
