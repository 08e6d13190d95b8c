/// <summary>
/// Modal dialog that shows a report's date and details and collects or displays a note for it. The
/// caller sets ReportId, AllowEditing and, to show an existing note read-only, NoteText before
/// showing; on OK, NoteText holds the entered text.
/// </summary>
public sealed class NoteDialog: PersistentForm
{
	public bool AllowEditing;
	public string NoteText = null;
	public long ReportId;
	private ValidatedTextBox2 noteBox;
	private System.Windows.Forms.Label headerLabel;
	private System.Windows.Forms.Label detailLabel;
	private System.Windows.Forms.Label noteLabel;
	internal System.Windows.Forms.Button ConfirmButton;
	internal System.Windows.Forms.Button DismissButton;
	private System.ComponentModel.IContainer components = null;

	public NoteDialog()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.SessionId);
	}

	private void OnConfirm(object sender, System.EventArgs args)
	{
		// An invalid note keeps the dialog open with NoteText unchanged. The shortcut calls this
		// handler without going through the button, so a disabled button is checked here.
		if(!ConfirmButton.Enabled || !noteBox.Validate())
			return;

		NoteText = noteBox.Text;

		DialogResult = System.Windows.Forms.DialogResult.OK;
		Close();
	}

	private void OnDismiss(object sender, System.EventArgs args)
	{
		DialogResult = System.Windows.Forms.DialogResult.Cancel;
		Close();
	}

	protected override void Dispose(bool disposing)
	{
		if(disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The Load handler reads ReportId and NoteText, so both must be set before the form is shown;
	/// a non-null NoteText disables confirming and makes the box read-only.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteDialog));
		noteLabel = new System.Windows.Forms.Label();
		ConfirmButton = new System.Windows.Forms.Button();
		DismissButton = new System.Windows.Forms.Button();
		noteBox = new ValidatedTextBox2(components);
		headerLabel = new System.Windows.Forms.Label();
		detailLabel = new System.Windows.Forms.Label();
		this.SuspendLayout();
		noteLabel.AutoSize = true;
		noteLabel.Location = new System.Drawing.Point(9, 61);
		noteLabel.Margin = new System.Windows.Forms.Padding(8, 0, 3, 0);
		noteLabel.Name = StringTable.GetString(-1790274941);
		noteLabel.Size = new System.Drawing.Size(119, 15);
		noteLabel.TabIndex = 2;
		noteLabel.Text = StringTable.GetString(-1790216814);
		noteLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		ConfirmButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		ConfirmButton.Location = new System.Drawing.Point(274, 283);
		ConfirmButton.Margin = new System.Windows.Forms.Padding(0, 0, 2, 10);
		ConfirmButton.Name = StringTable.GetString(-1790274861);
		ConfirmButton.Size = new System.Drawing.Size(80, 25);
		ConfirmButton.TabIndex = 4;
		ConfirmButton.Text = StringTable.GetString(-1790275037);
		ConfirmButton.Click += new System.EventHandler(OnConfirm);
		DismissButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		DismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		DismissButton.Location = new System.Drawing.Point(358, 283);
		DismissButton.Margin = new System.Windows.Forms.Padding(2, 0, 0, 10);
		DismissButton.Name = StringTable.GetString(-1790274567);
		DismissButton.Size = new System.Drawing.Size(80, 25);
		DismissButton.TabIndex = 5;
		DismissButton.Text = StringTable.GetString(-1790274611);
		DismissButton.Click += new System.EventHandler(OnDismiss);
		noteBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
		            | System.Windows.Forms.AnchorStyles.Left)
		           | System.Windows.Forms.AnchorStyles.Right)));
		noteBox.BackColor = System.Drawing.Color.White;
		noteBox.SetInitialText(null);
		noteBox.SetForceHidden(false);
		noteBox.Location = new System.Drawing.Point(9, 78);
		noteBox.Margin = new System.Windows.Forms.Padding(8, 3, 0, 0);
		noteBox.Multiline = true;
		noteBox.Name = StringTable.GetString(-1790274833);
		noteBox.SetDataKey(string.Empty);
		noteBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		noteBox.Size = new System.Drawing.Size(429, 194);
		noteBox.TabIndex = 3;
		headerLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		            | System.Windows.Forms.AnchorStyles.Right)));
		headerLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Bold);
		headerLabel.Location = new System.Drawing.Point(6, 6);
		headerLabel.Name = StringTable.GetString(-1790216707);
		headerLabel.Size = new System.Drawing.Size(435, 20);
		headerLabel.TabIndex = 0;
		headerLabel.Text = StringTable.GetString(-1790216750);
		headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		detailLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		            | System.Windows.Forms.AnchorStyles.Right)));
		detailLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Bold);
		detailLabel.Location = new System.Drawing.Point(6, 26);
		detailLabel.Name = StringTable.GetString(-1790216924);
		detailLabel.Size = new System.Drawing.Size(435, 20);
		detailLabel.TabIndex = 1;
		detailLabel.Text = StringTable.GetString(-1790306411);
		detailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = DismissButton;
		this.ClientSize = new System.Drawing.Size(447, 315);
		this.Controls.Add(noteLabel);
		this.Controls.Add(detailLabel);
		this.Controls.Add(headerLabel);
		this.Controls.Add(ConfirmButton);
		this.Controls.Add(DismissButton);
		this.Controls.Add(noteBox);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
		this.Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.GetString(-1790272085))));
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(1000, 400);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(437, 250);
		this.Name = StringTable.GetString(-1790216901);
		this.ShowInTaskbar = false;
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
		this.Text = StringTable.GetString(-1790216941);
		this.TopMost = true;
		this.Load += new System.EventHandler(
			  (object sender, System.EventArgs args) =>
			  {
			noteBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, AllowEditing, 1000L);

			Record2 record = new Record2();

			record.Load(ReportId);
			headerLabel.Text = StringTable.GetString(-1790219724) + record.StartDate.Value.ToString(StringTable.GetString(-1790259464));
			detailLabel.Text = StringTable.GetString(-1790219759) + PersonRecord.LookupSignature(record.Duration) + StringTable.GetString(-1790219668) + PersonRecord.LookupSignature(record.Cost);

			if(NoteText != null)
			{
				ConfirmButton.Enabled = false;
				this.Text = StringTable.GetString(-1790219693);
				noteBox.ResetValue(NoteText);
				noteBox.ReadOnly = true;
			}
			  });
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OnConfirm));
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
