/*
 * Shows the application version in the title label and the release notes in a read-only box. The
 * notes are normalised on load, and the Open button starts a process and closes the dialog.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace FenveVex
{
	public sealed class InfoDialog : Form
	{
		public InfoDialog()
		{
			this.InitializeComponent();
		}

		private void InfoDialog_Load(object sender, EventArgs e)
		{
			this.FillText();
		}

		private void FillText()
		{
			// The version string is wrapped between two fixed strings to build the heading.
			this.TitleLabel.Text = StringTable.GetString(-1790113003) + AppSettings2.GetVersion() + StringTable.GetString(-1790112946);
			// Two different substrings are replaced with the same replacement, and the result is
			// then trimmed.
			string str = AppSettings2.ReleaseNotes.Replace(StringTable.GetString(-1790113143), StringTable.GetString(-1790400107));
			str = str.Replace(StringTable.GetString(-1790113134), StringTable.GetString(-1790400107));
			str = str.Trim();
			this.BodyTextBox.Text = str;
			// Puts the caret at the start with nothing selected.
			this.BodyTextBox.Select(0, 0);
		}

		private void OpenButton_Click(object sender, EventArgs e)
		{
			// The dialog closes right after the process starts.
			Process.Start(StringTable.GetString(-1790113121));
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(InfoDialog));
			this.HintLabel = new Label();
			this.TitleLabel = new Label();
			this.BodyTextBox = new TextBox();
			this.OpenButton = new Button();
			this.DismissButton = new Button();
			this.SuspendLayout();
			this.HintLabel.Location = new Point(9, 32);
			this.HintLabel.Name = StringTable.GetString(-1790259502);
			this.HintLabel.Size = new Size(336, 16);
			this.HintLabel.TabIndex = 6;
			this.HintLabel.Text = StringTable.GetString(-1790113025);
			this.TitleLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.TitleLabel.Location = new Point(9, 8);
			this.TitleLabel.Name = StringTable.GetString(-1790113170);
			this.TitleLabel.Size = new Size(874, 16);
			this.TitleLabel.TabIndex = 5;
			this.TitleLabel.Text = StringTable.GetString(-1790113209);
			this.BodyTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.BodyTextBox.BorderStyle = BorderStyle.FixedSingle;
			this.BodyTextBox.Location = new Point(9, 48);
			this.BodyTextBox.Multiline = true;
			this.BodyTextBox.Name = StringTable.GetString(-1790110212);
			this.BodyTextBox.ReadOnly = true;
			this.BodyTextBox.ScrollBars = ScrollBars.Vertical;
			this.BodyTextBox.Size = new Size(874, 277);
			this.BodyTextBox.TabIndex = 7;
			this.BodyTextBox.Text = StringTable.GetString(-1790110254);
			this.OpenButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.OpenButton.Location = new Point(629, 339);
			this.OpenButton.Name = StringTable.GetString(-1790274861);
			this.OpenButton.Size = new Size(168, 25);
			this.OpenButton.TabIndex = 8;
			this.OpenButton.Text = StringTable.GetString(-1790110429);
			this.OpenButton.Click += new EventHandler(this.OpenButton_Click);
			this.DismissButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.DismissButton.DialogResult = DialogResult.Cancel;
			this.DismissButton.Location = new Point(803, 339);
			this.DismissButton.Name = StringTable.GetString(-1790274567);
			this.DismissButton.Size = new Size(80, 25);
			this.DismissButton.TabIndex = 9;
			this.DismissButton.Text = StringTable.GetString(-1790254816);
			this.DismissButton.Click += delegate(object sender, EventArgs e)
			{
				base.Close();
			};
			base.AcceptButton = this.OpenButton;
			this.AutoScaleDimensions = new SizeF(7f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.DismissButton;
			base.ClientSize = new Size(892, 372);
			base.Controls.Add(this.HintLabel);
			base.Controls.Add(this.TitleLabel);
			base.Controls.Add(this.BodyTextBox);
			base.Controls.Add(this.OpenButton);
			base.Controls.Add(this.DismissButton);
			base.Font = new Font(StringTable.GetString(-1790406819), 9f);
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
			base.MinimizeBox = false;
			base.Name = StringTable.GetString(-1790110438);
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = StringTable.GetString(-1790110354);
			base.Load += new EventHandler(this.InfoDialog_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		internal Label HintLabel;

		internal Label TitleLabel;

		internal TextBox BodyTextBox;

		internal Button OpenButton;

		internal Button DismissButton;

		private IContainer components = null;
	}
}
