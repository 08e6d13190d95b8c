/*
 * A dialog listing rows of order number, source name, result label and a check flag. It starts
 * from one row built from the Records bag and grows each time the user searches. A search takes
 * the selected row and downloads an XML document with credentials attached. It keeps elements
 * whose id attribute is in a small set and adds a row for each match not yet shown. The selected
 * row's check cell picks which pair of ids is searched, and AddRow sets that cell from each new
 * row's id. OK or Enter closes with DialogResult.OK; the close button cancels.
 */
#pragma warning disable
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Xml;
using System.Net;
using System.Text;
using System.Collections.Generic;

using System.Linq;
using System.Data.Common;
using System.Data.SqlTypes;

using System.Data.Sql;
using Stimulsoft.Report.Components;

public sealed class LookupForm : Form
{
	internal System.Windows.Forms.Button okButton;
	internal System.Windows.Forms.Button closeButton;
	internal System.Windows.Forms.DataGridView itemGrid;
	private System.Windows.Forms.DataGridViewTextBoxColumn unusedIdColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn unusedNameColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn unusedInfoColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn unusedIdColumn2;
	private System.Windows.Forms.DataGridViewTextBoxColumn unusedNameColumn2;
	private System.Windows.Forms.DataGridViewTextBoxColumn unusedInfoColumn2;
	private System.Windows.Forms.Button searchButton;
	private System.Windows.Forms.DataGridViewTextBoxColumn orderColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn sourceColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn resultColumn;
	private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn infoColumn;
	private System.ComponentModel.IContainer components = null;

	public LookupForm()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Filled by the caller before the form loads. LoadInitialRow reads three entries from it by
	/// the same names used for the grid columns.
	/// </summary>
	public PropertyBag Records = new PropertyBag();
	/// <summary>
	/// The credential is registered in a CredentialCache for this exact URI and one authentication
	/// type, so it is offered only for that address. A network failure surfaces as an exception
	/// from WebClient.DownloadData into the click handler.
	/// </summary>
	private byte[] DownloadData(string address)
	{
		string username = StringTable.GetString(-1790157103);
		string password = StringTable.GetString(-1790157277);
		System.Net.WebClient Client = new System.Net.WebClient();
		CredentialCache mycache = new CredentialCache();
		mycache.Add(new Uri(address), StringTable.GetString(-1790157261), new NetworkCredential(username, password));
		Client.Credentials = mycache;
		byte[] data = Client.DownloadData(address);
		return data;
	}
	/// <summary>
	/// One match from the XML. Owner is the order number searched for, Name comes from the first
	/// child element, Number is the parsed id and RawValue holds that id as text.
	/// </summary>
	private struct Candidate
	{
		public string Owner;
		public string Name;
		public long Number;
		public string RawValue;
	}
	/// <summary>
	/// Walks two levels below the root and keeps elements with one given name whose id attribute is
	/// in key_res_id. Elements with no children are dropped, and matches stay in document order.
	/// </summary>
	private Candidate[] FetchCandidates(string noZakaz, string oprosName, long[] target_res_id)
	{
		byte[] sod = DownloadData(StringTable.GetString(-1790157249) + oprosName + StringTable.GetString(-1790157187) + noZakaz + StringTable.GetString(-1790157238));
		string res = System.Text.Encoding.UTF8.GetString(sod);
		XmlDocument doc = new XmlDocument();
		// With no resolver, LoadXml does not fetch external DTDs or entities named in the
		// downloaded text.
		doc.XmlResolver = null;
		doc.LoadXml(res);
		XmlElement root = doc.DocumentElement;

		Candidate[] candidates = new Candidate[0];
		long[] key_res_id = new long[]
		{
			375,6887,235,304
		};
		// An empty target array falls back to the four default ids. searchButton_Click always
		// passes a non-empty pair, so from there the defaults are replaced.
		if (target_res_id.Length != 0) key_res_id = target_res_id;
		foreach (XmlNode node in root)
		{
			foreach (XmlNode node2 in node.ChildNodes)
			{
				if (node2.Name != StringTable.GetString(-1790158419)) continue;
				long res_id = ValueConverter.ToInt64(node2.Attributes.GetNamedItem(StringTable.GetString(-1790158464)).Value, 0);
				// IndexOf gives -1 when res_id is not in the set. A conversion that yields 0 is
				// skipped the same way, since 0 is in none of the sets here.
				long po = ArrayUtils.IndexOf(ref key_res_id, res_id);

				if (po == -1) continue;
				if (node2.ChildNodes.Count > 0)
				{
					Candidate candidate = default(Candidate);
					candidate.Owner = noZakaz;
					candidate.Name = node2.ChildNodes.Item(0).Attributes.GetNamedItem(StringTable.GetString(-1790158446)).Value;
					candidate.RawValue = node2.Attributes.GetNamedItem(StringTable.GetString(-1790158464)).Value;
					candidate.Number = res_id;

					ArrayUtils.Append(ref candidates, candidate, false);
				}
			}
		}

		return candidates;
	}
	/// <summary>
	/// Also reached from the Enter key handler, which passes placeholder sender and event arguments
	/// that this method ignores.
	/// </summary>
	private void okButton_Click(object sender, EventArgs e)
	{
		DialogResult = DialogResult.OK;
		Close();
	}
#pragma warning restore

	private void LookupForm_Load(object sender, EventArgs e)
	{
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		PrepareForm();
		LoadInitialRow();
	}
	private void PrepareForm()
	{

	}
	private void LoadInitialRow()
	{
		itemGrid.Rows.Clear();
		// The third entry is passed to AddRow as a number, so the initial row's result label and
		// check cell come from the same rules as searched rows.
		AddRow(ValueConverter.ToStringOrEmpty(Records.Get(StringTable.GetString(-1790164310))), ValueConverter.ToStringOrEmpty(Records.Get(StringTable.GetString(-1790395132))), ValueConverter.ToInt64(Records.Get(StringTable.GetString(-1790157120)), 0));
	}
	private void searchButton_Click(object sender, EventArgs e)
	{
		// MultiSelect is off, so at most one row is selected, and nothing happens without a
		// selection.
		if (itemGrid.SelectedRows.Count == 0) return;
		string noz = ValueConverter.ToStringOrEmpty(itemGrid.SelectedRows[0].Cells[StringTable.GetString(-1790164310)].Value);
		string snab = ValueConverter.ToStringOrEmpty(itemGrid.SelectedRows[0].Cells[StringTable.GetString(-1790395132)].Value);
		bool skip_375_6887 = ValueConverter.ToBool(itemGrid.SelectedRows[0].Cells[StringTable.GetString(-1790232308)].Value);
		long[] target_res_id;
		// Example: an initial row with id 375 is unchecked, so the search asks for 235 and 304. A
		// match with 304 is added checked, and searching from it asks for 375 and 6887.
		if (skip_375_6887) target_res_id = new long[] { 375, 6887 };
		else target_res_id = new long[] { 235,304 };
		Candidate[] candidates = FetchCandidates(noz, snab, target_res_id);
		foreach (Candidate candidate in candidates)
		{
			// Duplicates are judged by order number and source only, so a second candidate with
			// the same name but another id is not added.
			if (!ContainsRow(candidate.Owner, candidate.Name))
				AddRow(candidate.Owner, candidate.Name, ValueConverter.ToInt64(candidate.RawValue, 0));
		}
	}
	private bool ContainsRow(string orderNumber, string source)
	{
		foreach (DataGridViewRow dr in itemGrid.Rows)
		{
			if (ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790164310)].Value) == orderNumber && ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790395132)].Value) == source) return true;
		}
		return false;
	}
	/// <summary>
	/// Gives each of the four known ids its own display string. Any other id, 0 included, gets an
	/// empty label.
	/// </summary>
	private string GetResultLabel(long number)
	{
		if (number == 375) return StringTable.GetString(-1790158368);
		else if (number == 6887) return StringTable.GetString(-1790158533);
		else if (number == 235) return StringTable.GetString(-1790158484);
		else if (number == 304) return StringTable.GetString(-1790158505);
		else return string.Empty;
	}
	/// <summary>
	/// AllowUserToAddRows is off, so after Rows.Add the last row is the new one, and its cells are
	/// filled by column name. The check cell is true only for ids 235 and 304, which feeds the next
	/// search's choice of pair.
	/// </summary>
	private void AddRow(string orderNumber, string source, long number)
	{
		itemGrid.Rows.Add();
		itemGrid.Rows[itemGrid.RowCount - 1].Cells[StringTable.GetString(-1790164310)].Value = orderNumber;
		itemGrid.Rows[itemGrid.RowCount - 1].Cells[StringTable.GetString(-1790395132) ].Value = source;
		itemGrid.Rows[itemGrid.RowCount - 1].Cells[StringTable.GetString(-1790157120) ].Value = GetResultLabel(number);
		itemGrid.Rows[itemGrid.RowCount - 1].Cells[StringTable.GetString(-1790232308) ].Value = (number == 235 || number == 304) ;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Only the five columns passed to AddRange appear in the grid. Their Name values are the keys
	/// that AddRow, ContainsRow and searchButton_Click use for cells. With KeyPreview on, the
	/// form's KeyDown handler runs okButton_Click when ControlHelpers.HandleEnterKey returns true.
	/// </summary>
	private void InitializeComponent()
	{
		System.Windows.Forms.DataGridViewCellStyle nameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle nameCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle sourceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupForm));
		this.okButton = new System.Windows.Forms.Button();
		this.closeButton = new System.Windows.Forms.Button();
		this.itemGrid = new System.Windows.Forms.DataGridView();
		this.searchButton = new System.Windows.Forms.Button();
		this.unusedIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.unusedNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.unusedInfoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.unusedIdColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.unusedNameColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.unusedInfoColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.orderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.sourceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.resultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.checkColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.infoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
		this.SuspendLayout();
		// 
		// okButton
		// 
		this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.okButton.Location = new System.Drawing.Point(547, 509);
		this.okButton.Name = StringTable.GetString(-1790274861);
		this.okButton.Size = new System.Drawing.Size(80, 25);
		this.okButton.TabIndex = 3;
		this.okButton.Text = StringTable.GetString(-1790275037);
		this.okButton.Click += new System.EventHandler(this.okButton_Click);
		// 
		// closeButton
		// 
		this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.closeButton.Location = new System.Drawing.Point(633, 509);
		this.closeButton.Name = StringTable.GetString(-1790274567);
		this.closeButton.Size = new System.Drawing.Size(80, 25);
		this.closeButton.TabIndex = 4;
		this.closeButton.Text = StringTable.GetString(-1790274611);
		// 
		// itemGrid
		// 
		this.itemGrid.AllowUserToAddRows = false;
		this.itemGrid.AllowUserToDeleteRows = false;
		this.itemGrid.AllowUserToResizeRows = false;
		this.itemGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.itemGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.itemGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.itemGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.orderColumn,
			this.sourceColumn,
			this.resultColumn,
			this.checkColumn,
			this.infoColumn});
		this.itemGrid.Location = new System.Drawing.Point(12, 12);
		this.itemGrid.MultiSelect = false;
		this.itemGrid.Name = StringTable.GetString(-1790271728);
		this.itemGrid.RowHeadersVisible = false;
		this.itemGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.itemGrid.Size = new System.Drawing.Size(701, 491);
		this.itemGrid.TabIndex = 0;
		// 
		// searchButton
		// 
		this.searchButton.Location = new System.Drawing.Point(12, 509);
		this.searchButton.Name = StringTable.GetString(-1790158620);
		this.searchButton.Size = new System.Drawing.Size(223, 25);
		this.searchButton.TabIndex = 5;
		this.searchButton.Text = StringTable.GetString(-1790158605);
		this.searchButton.UseVisualStyleBackColor = true;
		this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
		// 
		// unusedIdColumn
		// 
		this.unusedIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
		this.unusedIdColumn.FillWeight = 20F;
		this.unusedIdColumn.HeaderText = StringTable.GetString(-1790399220);
		this.unusedIdColumn.Name = StringTable.GetString(-1790255167);
		this.unusedIdColumn.Visible = false;
		this.unusedIdColumn.Width = 126;
		// 
		// unusedNameColumn
		// 
		this.unusedNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		nameCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.unusedNameColumn.DefaultCellStyle = nameCellStyle;
		this.unusedNameColumn.HeaderText = StringTable.GetString(-1790408648);
		this.unusedNameColumn.Name = StringTable.GetString(-1790255328);
		// 
		// unusedInfoColumn
		// 
		this.unusedInfoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.unusedInfoColumn.HeaderText = StringTable.GetString(-1790348790);
		this.unusedInfoColumn.Name = StringTable.GetString(-1790255357);
		this.unusedInfoColumn.ReadOnly = true;
		this.unusedInfoColumn.Width = 114;
		// 
		// unusedIdColumn2
		// 
		this.unusedIdColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
		this.unusedIdColumn2.FillWeight = 20F;
		this.unusedIdColumn2.HeaderText = StringTable.GetString(-1790399220);
		this.unusedIdColumn2.Name = StringTable.GetString(-1790255262);
		this.unusedIdColumn2.ReadOnly = true;
		this.unusedIdColumn2.Visible = false;
		this.unusedIdColumn2.Width = 66;
		// 
		// unusedNameColumn2
		// 
		this.unusedNameColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		nameCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.unusedNameColumn2.DefaultCellStyle = nameCellStyle2;
		this.unusedNameColumn2.HeaderText = StringTable.GetString(-1790408648);
		this.unusedNameColumn2.Name = StringTable.GetString(-1790255291);
		// 
		// unusedInfoColumn2
		// 
		this.unusedInfoColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.unusedInfoColumn2.HeaderText = StringTable.GetString(-1790348790);
		this.unusedInfoColumn2.Name = StringTable.GetString(-1790255452);
		this.unusedInfoColumn2.ReadOnly = true;
		// 
		// orderColumn
		// 
		this.orderColumn.HeaderText = StringTable.GetString(-1790363805);
		this.orderColumn.Name = StringTable.GetString(-1790164310);
		// 
		// sourceColumn
		// 
		this.sourceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		sourceCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.sourceColumn.DefaultCellStyle = sourceCellStyle;
		this.sourceColumn.HeaderText = StringTable.GetString(-1790158796);
		this.sourceColumn.Name = StringTable.GetString(-1790395132);
		// 
		// resultColumn
		// 
		this.resultColumn.HeaderText = StringTable.GetString(-1790230309);
		this.resultColumn.Name = StringTable.GetString(-1790157120);
		// 
		// checkColumn
		// 
		this.checkColumn.HeaderText = StringTable.GetString(-1790268839);
		this.checkColumn.Name = StringTable.GetString(-1790232308);
		this.checkColumn.ReadOnly = true;
		// 
		// infoColumn
		// 
		this.infoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.infoColumn.HeaderText = StringTable.GetString(-1790348790);
		this.infoColumn.Name = StringTable.GetString(-1790379624);
		this.infoColumn.ReadOnly = true;
		this.infoColumn.Width = 69;
		// 
		// LookupForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.closeButton;
		this.ClientSize = new System.Drawing.Size(725, 545);
		this.Controls.Add(this.searchButton);
		this.Controls.Add(this.itemGrid);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.closeButton);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(350, 330);
		this.Name = StringTable.GetString(-1790158821);
		this.ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790158737);
		this.Load += new System.EventHandler(this.LookupForm_Load);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler((object sender, System.Windows.Forms.KeyEventArgs e) =>
		{
			if (ControlHelpers.HandleEnterKey(this, e)) okButton_Click(new object(), new EventArgs());
		});
		((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
		this.ResumeLayout(false);
	}
}
