using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Orders by Timestamp, then by Id when timestamps are equal, so two records share a position only
/// if both fields match.
/// </summary>
public struct SortableRecord : IComparable<SortableRecord>
{
	public long Id;

	public string Title;

	public long Timestamp;
	public string Description;

	public int CompareTo(SortableRecord other)
	{
		if (this.Timestamp != other.Timestamp)
		{
			return this.Timestamp.CompareTo(other.Timestamp);
		}
		return this.Id.CompareTo(other.Id);
	}
}

public sealed class CountdownDialog : Form
{

	public bool AutoClose = true;

	public bool ShowStats = true;

	/// <summary>
	/// Counts down from 200 on a 10 ms timer, about two seconds; the WinForms timer may tick
	/// slower, so that time is not guaranteed.
	/// </summary>
	private long remainingTicks;

	internal Button CloseButton;

	internal Label WarningLabel;

	internal Label NoticeLabel;

	internal Label VersionLabel;

	internal PictureBox LogoBox;

	internal LinkLabel InfoLink;

	internal Label SecondaryCountLabel;

	internal Timer CountdownTimer;

	internal Label PrimaryCountLabel;

	internal Label FooterLabel;

	private System.ComponentModel.IContainer components = null;

	public CountdownDialog()
	{
		this.InitializeComponent();
	}

	private void InfoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// Marked visited before starting the process, so the link shows as visited even if the
		// launch fails.
		e.Link.Visited = true;
		try
		{
			Process.Start(StringTable.GetString(-1790113121));
		}
		catch
		{
			MessageService.ShowError(StringTable.GetString(-1790087875));
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}


	/// <summary>
	/// Only numbered lines take comments here; the auto-close countdown starts only when AutoClose
	/// is true.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountdownDialog));
		this.CloseButton = new Button();
		this.WarningLabel = new Label();
		this.NoticeLabel = new Label();
		this.VersionLabel = new Label();
		this.LogoBox = new PictureBox();
		this.InfoLink = new LinkLabel();
		this.SecondaryCountLabel = new Label();
		this.CountdownTimer = new Timer(this.components);
		this.PrimaryCountLabel = new Label();
		this.FooterLabel = new Label();
		((System.ComponentModel.ISupportInitialize)this.LogoBox).BeginInit();
		base.SuspendLayout();
		this.CloseButton.DialogResult = DialogResult.Cancel;
		this.CloseButton.FlatStyle = FlatStyle.Flat;
		this.CloseButton.Location = new Point(312, 252);
		this.CloseButton.Name = StringTable.GetString(-1790164860);
		this.CloseButton.Size = new Size(72, 23);
		this.CloseButton.TabIndex = 20;
		this.CloseButton.Text = StringTable.GetString(-1790254816);
		this.CloseButton.Click += new EventHandler((object sender, EventArgs e) => this.Close());
		this.WarningLabel.AutoSize = true;
		this.WarningLabel.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.WarningLabel.Location = new Point(23, 199);
		this.WarningLabel.Name = StringTable.GetString(-1790304322);
		this.WarningLabel.Size = new Size(170, 16);
		this.WarningLabel.TabIndex = 19;
		this.WarningLabel.Text = StringTable.GetString(-1790088028);
		this.NoticeLabel.AutoSize = true;
		this.NoticeLabel.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.NoticeLabel.Location = new Point(23, 215);
		this.NoticeLabel.Name = StringTable.GetString(-1790300747);
		this.NoticeLabel.Size = new Size(220, 16);
		this.NoticeLabel.TabIndex = 18;
		this.NoticeLabel.Text = StringTable.GetString(-1790088037);
		this.VersionLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.VersionLabel.Location = new Point(211, 82);
		this.VersionLabel.Name = StringTable.GetString(-1790087970);
		this.VersionLabel.Size = new Size(173, 24);
		this.VersionLabel.TabIndex = 17;
		this.VersionLabel.Text = StringTable.GetString(-1790424815);
		this.VersionLabel.TextAlign = ContentAlignment.MiddleRight;
		this.LogoBox.Image = (Image)resources.GetObject(StringTable.GetString(-1790088143));
		this.LogoBox.Location = new Point(24, 11);
		this.LogoBox.Name = StringTable.GetString(-1790300912);
		this.LogoBox.Size = new Size(360, 70);
		this.LogoBox.TabIndex = 13;
		this.LogoBox.TabStop = false;
		this.InfoLink.ActiveLinkColor = Color.Red;
		this.InfoLink.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.InfoLink.LinkArea = new LinkArea(22, 18);
		this.InfoLink.Location = new Point(24, 111);
		this.InfoLink.Name = StringTable.GetString(-1790088183);
		this.InfoLink.Size = new Size(280, 23);
		this.InfoLink.TabIndex = 21;
		this.InfoLink.TabStop = true;
		this.InfoLink.Text = StringTable.GetString(-1790088168);
		this.InfoLink.UseCompatibleTextRendering = true;
		this.InfoLink.VisitedLinkColor = Color.LightBlue;
		this.InfoLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.InfoLink_LinkClicked);
		this.SecondaryCountLabel.AutoSize = true;
		this.SecondaryCountLabel.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.SecondaryCountLabel.Location = new Point(23, 167);
		this.SecondaryCountLabel.Name = StringTable.GetString(-1790087247);
		this.SecondaryCountLabel.Size = new Size(252, 16);
		this.SecondaryCountLabel.TabIndex = 16;
		this.SecondaryCountLabel.Text = StringTable.GetString(-1790087292);
		this.CountdownTimer.Interval = 10;
		this.CountdownTimer.Tick += new EventHandler((object sender, EventArgs e) => {
			this.remainingTicks -= 1L;
			if (this.remainingTicks <= 0L)
			{
				this.CountdownTimer.Stop();
				this.Close();
			}
		});
		this.PrimaryCountLabel.AutoSize = true;
		this.PrimaryCountLabel.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.PrimaryCountLabel.Location = new Point(23, 143);
		this.PrimaryCountLabel.Name = StringTable.GetString(-1790087211);
		this.PrimaryCountLabel.Size = new Size(197, 16);
		this.PrimaryCountLabel.TabIndex = 15;
		this.PrimaryCountLabel.Text = StringTable.GetString(-1790087385);
		this.FooterLabel.AutoSize = true;
		this.FooterLabel.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.FooterLabel.Location = new Point(21, 255);
		this.FooterLabel.Name = StringTable.GetString(-1790274876);
		this.FooterLabel.Size = new Size(183, 16);
		this.FooterLabel.TabIndex = 14;
		this.FooterLabel.Text = StringTable.GetString(-1790087324);
		base.AcceptButton = this.CloseButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.BackColor = Color.White;
		base.CancelButton = this.CloseButton;
		base.ClientSize = new Size(405, 286);
		base.ControlBox = false;
		base.Controls.Add(this.CloseButton);
		base.Controls.Add(this.WarningLabel);
		base.Controls.Add(this.NoticeLabel);
		base.Controls.Add(this.VersionLabel);
		base.Controls.Add(this.LogoBox);
		base.Controls.Add(this.InfoLink);
		base.Controls.Add(this.SecondaryCountLabel);
		base.Controls.Add(this.PrimaryCountLabel);
		base.Controls.Add(this.FooterLabel);
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString(-1790087519);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		base.TopMost = true;
		base.Load += new EventHandler((object sender, EventArgs e) => {
			this.VersionLabel.Text = StringTable.GetString(-1790090672) + AppSettings2.GetVersion();
			if (this.ShowStats)
			{
				long primaryExtra = StoredRecord4.CountMatching(StringTable.GetString(-1790385365));
				long secondaryExtra = DbRecord.GetKeyByName(StringTable.GetString(-1790385365));
				this.PrimaryCountLabel.Text = StringTable.GetString(-1790114427) + StoredRecord4.CountMatching(StringTable.GetString(-1790158973)).ToString() + ((primaryExtra > 0L) ? (StringTable.GetString(-1790162510) + primaryExtra.ToString()) : string.Empty);
				this.SecondaryCountLabel.Text = StringTable.GetString(-1790100878) + DbRecord.GetKeyByName(StringTable.GetString(-1790158973)).ToString() + ((secondaryExtra > 0L) ? (StringTable.GetString(-1790162510) + secondaryExtra.ToString()) : string.Empty);
			}
			else
			{
				this.PrimaryCountLabel.Text = StringTable.GetString(-1790087769);
				this.SecondaryCountLabel.Text = StringTable.GetString(-1790087704);
			}
			if (!this.AutoClose)
			{
				return;
			}
			this.CloseButton.Visible = false;
			this.remainingTicks = 200L;
			this.CountdownTimer.Start();
		});
		((System.ComponentModel.ISupportInitialize)this.LogoBox).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

}
