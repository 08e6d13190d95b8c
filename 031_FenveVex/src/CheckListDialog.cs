/*
 * A modal dialog that lists the records linked to dataSource as checkboxes and turns the checked
 * ones into a formatted text string. On Load it moves to the mouse position, shows
 * dataSource.Name, fills the list through LoadItems and enables and ticks the filter checkbox only
 * when filterText is not empty, so dataSource and filterText must be set before the dialog is
 * shown. The confirm button stores the BuildResult text in result, while the apply button copies
 * that text to the clipboard instead.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class CheckListDialog : Form
{
	public string filterText;
	public JobSettings dataSource;
	public ParameterSet2 queryOptions;
	internal Label headerLabel;
	internal Button applyButton;
	internal Label listLabel;
	internal CheckedListBox itemList;
	internal CheckBox filterCheckBox;
	internal Label titleLabel;
	internal Button confirmButton;
	internal Button cancelButton;
	public string result = string.Empty;
	/// <summary>
	/// Index i in itemList matches itemIds[i], and BuildResult relies on this pairing to map
	/// checked rows back to ids.
	/// </summary>
	public long[] itemIds = new long[0];
	private IContainer components = null;
	public CheckListDialog()
	{
		InitializeComponent();
	}
	private void LoadItems()
	{
		this.itemIds = DBIO.Hooks.GetLinkedIds(this.dataSource.Id);
		this.itemList.Items.Clear();
		if (this.itemIds == null)
		{
			return;
		}
		long[] array = this.itemIds;
		foreach (long value in array)
		{
			// Each row starts checked when this database flag for its id is false.
			bool checkedFromCorrect = DBIO.GetBoolField(ref DBIO.MainConnection, "uni_isCliche", value, "uni_id", "uni_table_name");
			this.itemList.Items.Add(DBIO.Hooks.GetRawValue(value), !checkedFromCorrect);
		}
	}
	private void ConfirmButton_Click(object sender, EventArgs e)
	{
		this.result = this.BuildResult();
		base.DialogResult = DialogResult.OK;
		base.Close();
	}
	private string BuildResult()
	{
		// Stays null when nothing is checked, and is passed on to BuildFormattedText unchanged.
		long[] items = null;
		int i = 0;
		while (i < this.itemList.Items.Count)
		{
			if (this.itemList.GetItemCheckState(i) == CheckState.Checked)
			{
				ArrayUtils.Append(ref items, this.itemIds[i], false);
			}
			i++;
		}
		string text;
		if (this.queryOptions.IsEnabled)
		{
			text = this.dataSource.Printer;
		}
		else
		{
			text = FilterBuilder.ApplyFilter(this.dataSource.Printer, dataSource.Finish, dataSource.Quality, queryOptions);
		}
		// The filter text is included only while the checkbox is ticked.
		return DBIO.BuildFormattedText(text, string.Empty, string.Empty, this.filterCheckBox.Checked ? this.filterText : string.Empty, items, StringTable.GetString(-1790407409));
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CheckListDialog));
		this.headerLabel = new Label();
		this.applyButton = new Button();
		this.listLabel = new Label();
		this.itemList = new CheckedListBox();
		this.filterCheckBox = new CheckBox();
		this.titleLabel = new Label();
		this.confirmButton = new Button();
		this.cancelButton = new Button();
		this.SuspendLayout();
		this.headerLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.headerLabel.AutoSize = true;
		this.headerLabel.Location = new Point(9, 10);
		this.headerLabel.Name = "_Label1";
		this.headerLabel.Size = new Size(152, 15);
		this.headerLabel.TabIndex = 15;
		this.headerLabel.Text = StringTable.GetString(-1790043381);
		this.applyButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.applyButton.Location = new Point(9, 325);
		this.applyButton.Name = "_addSelOk";
		this.applyButton.Size = new Size(140, 25);
		this.applyButton.TabIndex = 12;
		this.applyButton.Text = StringTable.GetString(-1790043314);
		this.applyButton.Click += delegate
		{
			string query = this.BuildResult();
			if (query != string.Empty)
			{
				ClipboardHelper.CopyToClipboard(query);
			}
			base.DialogResult = DialogResult.OK;
			base.Close();
		};
		this.itemList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.itemList.CheckOnClick = true;
		this.itemList.Location = new Point(9, 57);
		this.itemList.Name = "_Check";
		this.itemList.Size = new Size(371, 228);
		this.itemList.TabIndex = 10;
		this.itemList.ThreeDCheckBoxes = true;
		this.listLabel.Location = new Point(9, 41);
		this.listLabel.Name = "_Label2";
		this.listLabel.Size = new Size(144, 16);
		this.listLabel.TabIndex = 9;
		this.listLabel.Text = StringTable.GetString(-1790043461);
		this.filterCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.filterCheckBox.AutoSize = true;
		this.filterCheckBox.Location = new Point(9, 291);
		this.filterCheckBox.Name = "StPr";
		this.filterCheckBox.Size = new Size(236, 19);
		this.filterCheckBox.TabIndex = 11;
		this.filterCheckBox.Text = StringTable.GetString(-1790043432);
		this.titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.titleLabel.AutoSize = true;
		this.titleLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
		this.titleLabel.Location = new Point(159, 10);
		this.titleLabel.Name = "xcty";
		this.titleLabel.Size = new Size(116, 15);
		this.titleLabel.TabIndex = 8;
		this.titleLabel.Text = StringTable.GetString(-1790043532);
		this.confirmButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.confirmButton.Location = new Point(155, 325);
		this.confirmButton.Name = "ok";
		this.confirmButton.Size = new Size(117, 25);
		this.confirmButton.TabIndex = 13;
		this.confirmButton.Text = StringTable.GetString(-1790024271);
		this.confirmButton.Click += new EventHandler(this.ConfirmButton_Click);
		this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(300, 325);
		this.cancelButton.Name = "all";
		this.cancelButton.Size = new Size(80, 25);
		this.cancelButton.TabIndex = 14;
		this.cancelButton.Text = StringTable.GetString(-1790274611);
		this.AcceptButton = this.confirmButton;
		this.AutoScaleDimensions = new SizeF(7f, 15f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new Size(389, 361);
		this.Controls.Add(this.headerLabel);
		this.Controls.Add(this.applyButton);
		this.Controls.Add(this.listLabel);
		this.Controls.Add(this.itemList);
		this.Controls.Add(this.filterCheckBox);
		this.Controls.Add(this.titleLabel);
		this.Controls.Add(this.confirmButton);
		this.Controls.Add(this.cancelButton);
		this.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "CheckListDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.Manual;
		this.Text = StringTable.GetString(-1790024215);
		this.Load += delegate
		{
			Point mousePosition = Control.MousePosition;
			this.Location = ControlHelpers.GetFormPosition(this, mousePosition);
			this.titleLabel.Text = this.dataSource.Name;
			this.LoadItems();
			this.filterCheckBox.Enabled = this.filterText != string.Empty;
			this.filterCheckBox.Checked = this.filterText != string.Empty;
		};
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
