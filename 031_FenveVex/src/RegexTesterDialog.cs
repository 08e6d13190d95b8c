/*
 * Dialog for trying a regular expression against sample text, with a live result. Load places it
 * near the mouse and fills the pattern box from EnteredPattern. Every edit of the pattern or the
 * sample reruns the match. OK copies the pattern back to EnteredPattern, while Cancel leaves it
 * unchanged.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public sealed class RegexTesterDialog : PersistentForm
{
	public string EnteredPattern = string.Empty;

	internal Button CancelBtn;

	internal Button OkButton;

	internal Label PromptLabel;

	internal ValidatedTextBox2 PatternBox;

	private ContextMenuStrip patternMenu;

	private ToolStripMenuItem menuItem1;

	private ToolStripMenuItem menuItem2;

	private ToolStripMenuItem menuItem3;

	internal ValidatedTextBox2 ResultBox;

	internal ValidatedTextBox2 SampleBox;

	internal Label PatternLabel;

	internal Label ResultLabel;

	private IContainer components;

	public RegexTesterDialog()
	{
		InitializeComponent();
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.SessionId);
	}

	private void RegexTesterDialog_Load(object sender, EventArgs e)
	{
		base.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		PatternBox.ResetValue(EnteredPattern);
	}

	private void UpdateResult(object sender, EventArgs e)
	{
		Regex regex;
		Match match;
		// An invalid pattern throws here, which empties the result instead of surfacing an error.
		try
		{
			regex = new Regex(PatternBox.Text);
			match = regex.Match(SampleBox.Text);
		}
		catch
		{
			ResultBox.Text = string.Empty;
			return;
		}
		if (!match.Success)
		{
			ResultBox.Text = string.Empty;
		}
		// The first non-empty capture group wins over the whole match: for (a)?(b) on "b", group 1
		// is empty, so "b" from group 2 is shown.
		if (match.Groups.Count > 1)
		{
			for (int i = 1; i < match.Groups.Count; i++)
			{
				if (match.Groups[i].Value.Length > 0)
				{
					ResultBox.Text = match.Groups[i].Value;
					return;
				}
			}
		}
		ResultBox.Text = match.Value;
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		EnteredPattern = PatternBox.Text;
		base.DialogResult = DialogResult.OK;
		Close();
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
		components = new Container();
		CancelBtn = new Button();
		OkButton = new Button();
		PromptLabel = new Label();
		patternMenu = new ContextMenuStrip(components);
		menuItem1 = new ToolStripMenuItem();
		menuItem2 = new ToolStripMenuItem();
		menuItem3 = new ToolStripMenuItem();
		PatternBox = new ValidatedTextBox2(components);
		ResultBox = new ValidatedTextBox2(components);
		SampleBox = new ValidatedTextBox2(components);
		PatternLabel = new Label();
		ResultLabel = new Label();
		patternMenu.SuspendLayout();
		SuspendLayout();
		CancelBtn.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		CancelBtn.DialogResult = DialogResult.Cancel;
		CancelBtn.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		CancelBtn.Location = new Point(535, 386);
		CancelBtn.Name = StringTable.GetString(-1790274567);
		CancelBtn.Size = new Size(80, 25);
		CancelBtn.TabIndex = 7;
		CancelBtn.Text = StringTable.GetString(-1790274611);
		OkButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		OkButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		OkButton.Location = new Point(449, 386);
		OkButton.Name = StringTable.GetString(-1790274861);
		OkButton.Size = new Size(80, 25);
		OkButton.TabIndex = 6;
		OkButton.Text = StringTable.GetString(-1790275037);
		OkButton.Click += OkButton_Click;
		PromptLabel.Location = new Point(12, 16);
		PromptLabel.Name = StringTable.GetString(-1790274876);
		PromptLabel.Size = new Size(235, 16);
		PromptLabel.TabIndex = 0;
		PromptLabel.Text = StringTable.GetString(-1790362274);
		patternMenu.Items.AddRange(new ToolStripItem[3]
		{
			menuItem1,
			menuItem2,
			menuItem3
		});
		patternMenu.Name = StringTable.GetString(-1790126192);
		patternMenu.ShowImageMargin = false;
		patternMenu.ShowItemToolTips = false;
		patternMenu.Size = new Size(357, 70);
		menuItem1.Name = StringTable.GetString(-1790126110);
		menuItem1.Size = new Size(356, 22);
		menuItem1.Text = StringTable.GetString(-1790126141);
		menuItem2.Name = StringTable.GetString(-1790126236);
		menuItem2.Size = new Size(356, 22);
		menuItem2.Text = StringTable.GetString(-1790126272);
		menuItem3.Name = StringTable.GetString(-1790126359);
		menuItem3.Size = new Size(356, 22);
		menuItem3.Text = StringTable.GetString(-1790126397);
		PatternBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		PatternBox.BackColor = Color.FromArgb(225, 240, 255);
		PatternBox.SetInitialText(null);
		PatternBox.SetRequired(false);
		PatternBox.SetShowClearButton(true);
		PatternBox.Location = new Point(12, 33);
		PatternBox.MaxLength = 100;
		PatternBox.Name = StringTable.GetString(-1790126566);
		PatternBox.SetDataKey(string.Empty);
		PatternBox.Size = new Size(603, 21);
		PatternBox.TabIndex = 1;
		PatternBox.TextChanged += UpdateResult;
		ResultBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		ResultBox.BackColor = Color.White;
		ResultBox.SetInitialText(null);
		ResultBox.SetRequired(false);
		ResultBox.Location = new Point(12, 349);
		ResultBox.MaxLength = 100;
		ResultBox.Name = StringTable.GetString(-1790126483);
		ResultBox.SetDataKey(string.Empty);
		ResultBox.ReadOnly = true;
		ResultBox.Size = new Size(603, 21);
		ResultBox.TabIndex = 5;
		SampleBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		SampleBox.BackColor = Color.FromArgb(225, 240, 255);
		SampleBox.SetInitialText(null);
		SampleBox.SetRequired(false);
		SampleBox.SetShowClearButton(true);
		SampleBox.Location = new Point(12, 88);
		SampleBox.MaxLength = 65535;
		SampleBox.Multiline = true;
		SampleBox.Name = StringTable.GetString(-1790126468);
		SampleBox.SetDataKey(string.Empty);
		SampleBox.ScrollBars = ScrollBars.Vertical;
		SampleBox.Size = new Size(603, 230);
		SampleBox.TabIndex = 3;
		SampleBox.TextChanged += UpdateResult;
		PatternLabel.Location = new Point(12, 71);
		PatternLabel.Name = StringTable.GetString(-1790274941);
		PatternLabel.Size = new Size(235, 16);
		PatternLabel.TabIndex = 2;
		PatternLabel.Text = StringTable.GetString(-1790228033);
		ResultLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		ResultLabel.Location = new Point(10, 332);
		ResultLabel.Name = StringTable.GetString(-1790259615);
		ResultLabel.Size = new Size(235, 16);
		ResultLabel.TabIndex = 4;
		ResultLabel.Text = StringTable.GetString(-1790126512);
		base.AutoScaleDimensions = new SizeF(7f, 15f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = CancelBtn;
		base.ClientSize = new Size(627, 421);
		base.Controls.Add(CancelBtn);
		base.Controls.Add(OkButton);
		base.Controls.Add(ResultLabel);
		base.Controls.Add(PatternLabel);
		base.Controls.Add(PromptLabel);
		base.Controls.Add(SampleBox);
		base.Controls.Add(PatternBox);
		base.Controls.Add(ResultBox);
		base.Font = new Font(StringTable.GetString(-1790406819), 9f);
		base.MaximizeBox = false;
		base.MaximumSize = new Size(1000, 800);
		base.MinimizeBox = false;
		base.MinimumSize = new Size(400, 400);
		base.Name = StringTable.GetString(-1790127701);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		Text = StringTable.GetString(-1790127738);
		base.Load += RegexTesterDialog_Load;
		AddShortcutPressed(OkButton_Click);
		patternMenu.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
