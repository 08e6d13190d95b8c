/*
 * Shows four text editors on four tabs, each bound to one stored setting read through
 * ExtControls.DBIO.MainConnection, and writes changed values back. SetActive is the entry point:
 * when the view is first shown it calls BindEditors, which configures each editor with a field
 * set, a tag chosen by database provider kind and a mapper, then loads the editor's stored text.
 * The loaded flag is set only when binding finishes, and it gates HasPendingEdits,
 * AllEditorsReady, SaveEdits and ResetEditors. SaveEdits handles each editor on its own: it logs a
 * note, updates the setting and runs a sync helper. InitializeComponent builds a fixed layout with
 * a panel of labels beside each editor.
 */
using System;
using System.ComponentModel;

using System.Text;


using System.Data.OleDb;

using System.Drawing;
using System.Windows.Forms;

public sealed class DatabaseSettingsView : UserControl
{
	/// <summary>
	/// Copied from the last SetActive call; BindEditors and SaveEdits do nothing while it is false.
	/// </summary>
	private bool editingEnabled;
	private TabControl tabControl;
	private TabPage readerPageA;
	private Panel readerPanelA;
	private ValueEditor readerEditorA;
	private GroupBox settingsGroupA;
	private Label labelA1;
	private Label labelA2;
	private Label labelA3;
	private Label labelA4;
	private Label labelA5;
	private Label labelA6;
	private Label labelA7;
	private Label labelA8;
	private Label labelA9;
	private Label labelA10;
	private Label labelA11;
	private TabPage readerPageB;
	private Panel readerPanelB;
	private ValueEditor readerEditorB;
	private GroupBox settingsGroupB;
	private Label labelB2;
	private Label labelB3;
	private Label labelB4;
	private Label labelB5;
	private Label labelB6;
	private Label labelB7;
	private Label labelB8;
	private Label labelB9;
	private Label labelB10;
	private Label labelB11;
	private TabPage readerPageC;
	private Panel readerPanelC;
	private GroupBox settingsGroupC;
	private Label labelC1;
	private Label labelC2;
	private Label labelC3;
	private Label labelC4;
	private Label labelC5;
	private Label labelC6;
	private Label labelC7;
	private Label labelC8;
	private TabPage readerPageD;
	private GroupBox settingsGroupD;
	private Label labelD1;
	private Label labelD2;
	private Label labelD3;
	private Label labelD4;
	private Label labelD5;
	private Label labelD6;
	private Label labelD7;
	private Label labelD8;
	private ValueEditor readerEditorC;
	private ValueEditor readerEditorD;
	private Label labelB1;

	/// <summary>
	/// Becomes true only after BindEditors completes every Setup and SetText call, and no shown
	/// code sets it back to false, so binding succeeds at most once per instance.
	/// </summary>
	private bool loaded = false;
	private System.ComponentModel.IContainer components = null;

	public DatabaseSettingsView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Sets editingEnabled before binding because BindEditors returns early without it. Example: a
	/// first call of SetActive(true, false) leaves loaded false, shows the error and returns before
	/// Visible is assigned, so the control keeps its previous visibility. A call with visible false
	/// never triggers binding.
	/// </summary>
	public void SetActive(bool visible, bool editable)
	{
		editingEnabled = editable;
		if (!loaded && visible)
		{
			BindEditors();
			if (!loaded)
			{
				MessageService.ShowError(StringTable.GetString(-1790013222));
				return;
			}
		}
		Visible = visible;
	}

	public void BindEditors()
	{
		if (!editingEnabled)
		{
			return;
		}
		string tag;
		// The provider is queried once for each tag, so both tags normally follow the same branch.
		// On the non-PostgreSql branch a fixed substring of the base string is replaced.
		if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.PostgreSql)
		{
			tag = StringTable.GetString(-1789999619);
		}
		else
		{
			tag = StringTable.GetString(-1790411421).Replace(StringTable.GetString(-1789999357), StringTable.GetString(-1789999343));
		}
		string tag2;
		if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.PostgreSql)
		{
			tag2 = StringTable.GetString(-1789999260);
		}
		else
		{
			tag2 = StringTable.GetString(-1790414679).Replace(StringTable.GetString(-1789999357), StringTable.GetString(-1789999343));
		}
		// Editors A and B share one field set and mapper, C and D another; Setup runs before
		// SetText for every editor.
		readerEditorA.Setup(DataSyncHelper.SourceFieldSet(), tag2, new RecordSync.RecordMapper(DataSyncHelper.ConvertSourceFieldSet));
		readerEditorB.Setup(DataSyncHelper.SourceFieldSet(), tag2, new RecordSync.RecordMapper(DataSyncHelper.ConvertSourceFieldSet));
		readerEditorC.Setup(DataSyncHelper.DefaultFieldSet(), tag, new RecordSync.RecordMapper(DataSyncHelper.ConvertFieldSet));
		readerEditorD.Setup(DataSyncHelper.DefaultFieldSet(), tag, new RecordSync.RecordMapper(DataSyncHelper.ConvertFieldSet));
		// Each SetText call reads the current stored value of its setting. Its second and third
		// arguments are shared within each pair, and the second is the text that ResetEditors
		// later restores.
		readerEditorA.SetText(ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790414495)), StringTable.GetString(-1790414472), StringTable.GetString(-1790406667));
		readerEditorB.SetText(ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790414513)), StringTable.GetString(-1790414472), StringTable.GetString(-1790406667));
		readerEditorC.SetText(ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411313)), StringTable.GetString(-1790411481), StringTable.GetString(-1790000235));
		readerEditorD.SetText(ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411512)), StringTable.GetString(-1790411481), StringTable.GetString(-1790000235));
		// Set last, so an exception in any earlier call leaves the view unbound, and a later
		// SetActive or ResetEditors call tries binding again.
		loaded = true;
	}

	/// <summary>
	/// Returns false before binding; otherwise true as soon as one editor reports a change, with
	/// evaluation stopping at the first modified editor.
	/// </summary>
	public bool HasPendingEdits()
	{
		if (!loaded)
		{
			return false;
		}
		if (readerEditorA.IsModified() || readerEditorB.IsModified() || readerEditorC.IsModified() || readerEditorD.IsModified())
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Requires binding and all four editors to be valid; a single invalid editor makes the result
	/// false.
	/// </summary>
	public bool AllEditorsReady()
	{
		if (!loaded)
		{
			return false;
		}
		if (readerEditorA.IsValid() && readerEditorB.IsValid() && readerEditorC.IsValid() && readerEditorD.IsValid())
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns false only when the view is unbound or read-only. Otherwise it returns true even if
	/// invalid editors were skipped. Editors are processed in order A to D with no shared rollback,
	/// so an exception partway leaves the earlier editors already written.
	/// </summary>
	public bool SaveEdits()
	{
		if (!loaded || !editingEnabled)
		{
			return false;
		}
		if (readerEditorA.IsValid() && readerEditorA.IsModified())
		{
			// The change note is inserted before the setting is updated, built from the editor's
			// new text and its original value. The sync helper runs only after the update.
			new DatabaseRecord(DatabaseRecord.RecordKind.Settings, DatabaseRecord.RecordCategory.Warning).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatChange(StringTable.GetString(-1790000162), readerEditorA.Text, readerEditorA.OriginalValue()));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790414495), readerEditorA.Text);
			DataSyncHelper.SyncSourceLookup(ref ExtControls.DBIO.MainConnection);
		}
		if (readerEditorB.IsValid() && readerEditorB.IsModified())
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Settings, DatabaseRecord.RecordCategory.Warning).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatChange(StringTable.GetString(-1790000273), readerEditorB.Text, readerEditorB.OriginalValue()));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790414513), readerEditorB.Text);
			DataSyncHelper.SyncSourceAux(ref ExtControls.DBIO.MainConnection);
		}
		if (readerEditorC.IsValid() && readerEditorC.IsModified())
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Settings, DatabaseRecord.RecordCategory.Warning).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatChange(StringTable.GetString(-1790000454), readerEditorC.Text, readerEditorC.OriginalValue()));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411313), readerEditorC.Text);
			DataSyncHelper.SyncDetailNames(ref ExtControls.DBIO.MainConnection);
		}
		if (readerEditorD.IsValid() && readerEditorD.IsModified())
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Settings, DatabaseRecord.RecordCategory.Warning).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatChange(StringTable.GetString(-1790000393), readerEditorD.Text, readerEditorD.OriginalValue()));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411512), readerEditorD.Text);
			DataSyncHelper.SyncDetailAux(ref ExtControls.DBIO.MainConnection);
		}
		return true;
	}

	/// <summary>
	/// Attempts binding if needed. If binding still fails, for example while editing is disabled,
	/// it shows the same error as SetActive. Otherwise each pair of editors gets back the shared
	/// text it received in BindEditors.
	/// </summary>
	public void ResetEditors()
	{
		if (!loaded)
		{
			BindEditors();
		}
		if (!loaded)
		{
			MessageService.ShowError(StringTable.GetString(-1790013222));
			return;
		}
		readerEditorA.Text = StringTable.GetString(-1790414472);
		readerEditorB.Text = StringTable.GetString(-1790414472);
		readerEditorC.Text = StringTable.GetString(-1790411481);
		readerEditorD.Text = StringTable.GetString(-1790411481);
	}

	/// <summary>
	/// Disposes the component container when called with disposing true and the container exists,
	/// then lets the base class dispose the child controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// On tabs A and B the editor and label group sit in a top-docked panel, on tab C in a
	/// fill-docked panel, and on tab D directly on the page. Layout is suspended on each container
	/// while properties are set and resumed at the end, so positions are applied in one pass. Label
	/// groups are anchored top, right and bottom so they follow the right edge on resize.
	/// </summary>
	private void InitializeComponent()
	{
		tabControl = new TabControl();
		readerPageA = new TabPage();
		readerPanelA = new Panel();
		readerEditorA = new ValueEditor();
		settingsGroupA = new GroupBox();
		labelA1 = new Label();
		labelA2 = new Label();
		labelA3 = new Label();
		labelA4 = new Label();
		labelA5 = new Label();
		labelA6 = new Label();
		labelA7 = new Label();
		labelA8 = new Label();
		labelA9 = new Label();
		labelA10 = new Label();
		labelA11 = new Label();
		readerPageB = new TabPage();
		readerPanelB = new Panel();
		readerEditorB = new ValueEditor();
		settingsGroupB = new GroupBox();
		labelB1 = new Label();
		labelB2 = new Label();
		labelB3 = new Label();
		labelB4 = new Label();
		labelB5 = new Label();
		labelB6 = new Label();
		labelB7 = new Label();
		labelB8 = new Label();
		labelB9 = new Label();
		labelB10 = new Label();
		labelB11 = new Label();
		readerPageC = new TabPage();
		readerPanelC = new Panel();
		settingsGroupC = new GroupBox();
		labelC1 = new Label();
		labelC2 = new Label();
		labelC3 = new Label();
		labelC4 = new Label();
		labelC5 = new Label();
		labelC6 = new Label();
		labelC7 = new Label();
		labelC8 = new Label();
		readerEditorC = new ValueEditor();
		readerPageD = new TabPage();
		readerEditorD = new ValueEditor();
		settingsGroupD = new GroupBox();
		labelD1 = new Label();
		labelD2 = new Label();
		labelD3 = new Label();
		labelD4 = new Label();
		labelD5 = new Label();
		labelD6 = new Label();
		labelD7 = new Label();
		labelD8 = new Label();
		tabControl.SuspendLayout();
		readerPageA.SuspendLayout();
		readerPanelA.SuspendLayout();
		settingsGroupA.SuspendLayout();
		readerPageB.SuspendLayout();
		readerPanelB.SuspendLayout();
		settingsGroupB.SuspendLayout();
		readerPageC.SuspendLayout();
		readerPanelC.SuspendLayout();
		settingsGroupC.SuspendLayout();
		readerPageD.SuspendLayout();
		settingsGroupD.SuspendLayout();
		SuspendLayout();
		tabControl.Controls.Add(readerPageA);
		tabControl.Controls.Add(readerPageB);
		tabControl.Controls.Add(readerPageC);
		tabControl.Controls.Add(readerPageD);
		tabControl.Location = new Point(0, 0);
		tabControl.Name = StringTable.GetString(-1790000594);
		tabControl.SelectedIndex = 0;
		tabControl.Size = new Size(640, 376);
		tabControl.TabIndex = 16;
		readerPageA.Controls.Add(readerPanelA);
		readerPageA.Location = new Point(4, 24);
		readerPageA.Name = StringTable.GetString(-1790000638);
		readerPageA.Padding = new Padding(3);
		readerPageA.Size = new Size(632, 348);
		readerPageA.TabIndex = 0;
		readerPageA.Text = StringTable.GetString(-1790000543);
		readerPageA.UseVisualStyleBackColor = true;
		readerPanelA.Controls.Add(readerEditorA);
		readerPanelA.Controls.Add(settingsGroupA);
		readerPanelA.Dock = DockStyle.Top;
		readerPanelA.Location = new Point(3, 3);
		readerPanelA.Name = StringTable.GetString(-1790000558);
		readerPanelA.Size = new Size(626, 347);
		readerPanelA.TabIndex = 14;
		readerEditorA.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		readerEditorA.Location = new Point(0, 3);
		readerEditorA.Name = StringTable.GetString(-1789997640);
		readerEditorA.Size = new Size(447, 336);
		readerEditorA.TabIndex = 14;
		settingsGroupA.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Top);
		settingsGroupA.Controls.Add(labelA1);
		settingsGroupA.Controls.Add(labelA2);
		settingsGroupA.Controls.Add(labelA3);
		settingsGroupA.Controls.Add(labelA4);
		settingsGroupA.Controls.Add(labelA5);
		settingsGroupA.Controls.Add(labelA6);
		settingsGroupA.Controls.Add(labelA7);
		settingsGroupA.Controls.Add(labelA8);
		settingsGroupA.Controls.Add(labelA9);
		settingsGroupA.Controls.Add(labelA10);
		settingsGroupA.Controls.Add(labelA11);
		settingsGroupA.Location = new Point(453, 3);
		settingsGroupA.Name = StringTable.GetString(-1790233880);
		settingsGroupA.Size = new Size(167, 336);
		settingsGroupA.TabIndex = 13;
		settingsGroupA.TabStop = false;
		settingsGroupA.Text = StringTable.GetString(-1789997670);
		labelA1.AutoSize = true;
		labelA1.Location = new Point(7, 309);
		labelA1.Name = StringTable.GetString(-1790177965);
		labelA1.Size = new Size(160, 15);
		labelA1.TabIndex = 0;
		labelA1.Text = StringTable.GetString(-1789997583);
		labelA2.AutoSize = true;
		labelA2.Location = new Point(7, 165);
		labelA2.Name = StringTable.GetString(-1789997766);
		labelA2.Size = new Size(87, 15);
		labelA2.TabIndex = 0;
		labelA2.Text = StringTable.GetString(-1789997816);
		labelA3.AutoSize = true;
		labelA3.Location = new Point(7, 137);
		labelA3.Name = StringTable.GetString(-1789997715);
		labelA3.Size = new Size(106, 15);
		labelA3.TabIndex = 0;
		labelA3.Text = StringTable.GetString(-1789997701);
		labelA4.AutoSize = true;
		labelA4.Location = new Point(7, 280);
		labelA4.Name = StringTable.GetString(-1789997918);
		labelA4.Size = new Size(90, 15);
		labelA4.TabIndex = 0;
		labelA4.Text = StringTable.GetString(-1789997904);
		labelA5.AutoSize = true;
		labelA5.Location = new Point(7, 251);
		labelA5.Name = StringTable.GetString(-1789997931);
		labelA5.Size = new Size(85, 15);
		labelA5.TabIndex = 0;
		labelA5.Text = StringTable.GetString(-1789997853);
		labelA6.AutoSize = true;
		labelA6.Location = new Point(7, 194);
		labelA6.Name = StringTable.GetString(-1789997884);
		labelA6.Size = new Size(59, 15);
		labelA6.TabIndex = 0;
		labelA6.Text = StringTable.GetString(-1789997870);
		labelA7.AutoSize = true;
		labelA7.Location = new Point(7, 223);
		labelA7.Name = StringTable.GetString(-1790230221);
		labelA7.Size = new Size(51, 15);
		labelA7.TabIndex = 0;
		labelA7.Text = StringTable.GetString(-1789998035);
		labelA8.AutoSize = true;
		labelA8.Location = new Point(7, 108);
		labelA8.Name = StringTable.GetString(-1789998080);
		labelA8.Size = new Size(125, 15);
		labelA8.TabIndex = 0;
		labelA8.Text = StringTable.GetString(-1789998066);
		labelA9.AutoSize = true;
		labelA9.Location = new Point(7, 79);
		labelA9.Name = StringTable.GetString(-1790230026);
		labelA9.Size = new Size(95, 15);
		labelA9.TabIndex = 0;
		labelA9.Text = StringTable.GetString(-1789997953);
		labelA10.AutoSize = true;
		labelA10.Location = new Point(7, 22);
		labelA10.Name = StringTable.GetString(-1790230146);
		labelA10.Size = new Size(111, 15);
		labelA10.TabIndex = 0;
		labelA10.Text = StringTable.GetString(-1790113328);
		labelA11.AutoSize = true;
		labelA11.Location = new Point(7, 50);
		labelA11.Name = StringTable.GetString(-1790057432);
		labelA11.Size = new Size(72, 15);
		labelA11.TabIndex = 0;
		labelA11.Text = StringTable.GetString(-1789997152);
		readerPageB.Controls.Add(readerPanelB);
		readerPageB.Location = new Point(4, 24);
		readerPageB.Name = StringTable.GetString(-1789997123);
		readerPageB.Padding = new Padding(3);
		readerPageB.Size = new Size(632, 348);
		readerPageB.TabIndex = 1;
		readerPageB.Text = StringTable.GetString(-1789997158);
		readerPageB.UseVisualStyleBackColor = true;
		readerPanelB.Controls.Add(readerEditorB);
		readerPanelB.Controls.Add(settingsGroupB);
		readerPanelB.Dock = DockStyle.Top;
		readerPanelB.Location = new Point(3, 3);
		readerPanelB.Name = StringTable.GetString(-1790408460);
		readerPanelB.Size = new Size(626, 347);
		readerPanelB.TabIndex = 14;
		readerEditorB.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		readerEditorB.Location = new Point(0, 3);
		readerEditorB.Name = StringTable.GetString(-1789997107);
		readerEditorB.Size = new Size(447, 336);
		readerEditorB.TabIndex = 14;
		settingsGroupB.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Top);
		settingsGroupB.Controls.Add(labelB1);
		settingsGroupB.Controls.Add(labelB2);
		settingsGroupB.Controls.Add(labelB3);
		settingsGroupB.Controls.Add(labelB4);
		settingsGroupB.Controls.Add(labelB5);
		settingsGroupB.Controls.Add(labelB6);
		settingsGroupB.Controls.Add(labelB7);
		settingsGroupB.Controls.Add(labelB8);
		settingsGroupB.Controls.Add(labelB9);
		settingsGroupB.Controls.Add(labelB10);
		settingsGroupB.Controls.Add(labelB11);
		settingsGroupB.Location = new Point(453, 3);
		settingsGroupB.Name = StringTable.GetString(-1789997266);
		settingsGroupB.Size = new Size(167, 336);
		settingsGroupB.TabIndex = 13;
		settingsGroupB.TabStop = false;
		settingsGroupB.Text = StringTable.GetString(-1789997670);
		labelB1.AutoSize = true;
		labelB1.Location = new Point(7, 309);
		labelB1.Name = StringTable.GetString(-1789997311);
		labelB1.Size = new Size(157, 15);
		labelB1.TabIndex = 0;
		labelB1.Text = StringTable.GetString(-1789997297);
		labelB2.AutoSize = true;
		labelB2.Location = new Point(7, 165);
		labelB2.Name = StringTable.GetString(-1789997226);
		labelB2.Size = new Size(87, 15);
		labelB2.TabIndex = 0;
		labelB2.Text = StringTable.GetString(-1789997816);
		labelB3.AutoSize = true;
		labelB3.Location = new Point(7, 137);
		labelB3.Name = StringTable.GetString(-1789997404);
		labelB3.Size = new Size(106, 15);
		labelB3.TabIndex = 0;
		labelB3.Text = StringTable.GetString(-1789997701);
		labelB4.AutoSize = true;
		labelB4.Location = new Point(7, 280);
		labelB4.Name = StringTable.GetString(-1789997390);
		labelB4.Size = new Size(90, 15);
		labelB4.TabIndex = 0;
		labelB4.Text = StringTable.GetString(-1789997904);
		labelB5.AutoSize = true;
		labelB5.Location = new Point(7, 251);
		labelB5.Name = StringTable.GetString(-1789997440);
		labelB5.Size = new Size(85, 15);
		labelB5.TabIndex = 0;
		labelB5.Text = StringTable.GetString(-1789997853);
		labelB6.AutoSize = true;
		labelB6.Location = new Point(7, 194);
		labelB6.Name = StringTable.GetString(-1789997426);
		labelB6.Size = new Size(59, 15);
		labelB6.TabIndex = 0;
		labelB6.Text = StringTable.GetString(-1789997870);
		labelB7.AutoSize = true;
		labelB7.Location = new Point(7, 223);
		labelB7.Name = StringTable.GetString(-1789997412);
		labelB7.Size = new Size(51, 15);
		labelB7.TabIndex = 0;
		labelB7.Text = StringTable.GetString(-1789998035);
		labelB8.AutoSize = true;
		labelB8.Location = new Point(7, 108);
		labelB8.Name = StringTable.GetString(-1789997334);
		labelB8.Size = new Size(125, 15);
		labelB8.TabIndex = 0;
		labelB8.Text = StringTable.GetString(-1789998066);
		labelB9.AutoSize = true;
		labelB9.Location = new Point(7, 79);
		labelB9.Name = StringTable.GetString(-1789997320);
		labelB9.Size = new Size(95, 15);
		labelB9.TabIndex = 0;
		labelB9.Text = StringTable.GetString(-1789997953);
		labelB10.AutoSize = true;
		labelB10.Location = new Point(7, 22);
		labelB10.Name = StringTable.GetString(-1789997370);
		labelB10.Size = new Size(111, 15);
		labelB10.TabIndex = 0;
		labelB10.Text = StringTable.GetString(-1790113328);
		labelB11.AutoSize = true;
		labelB11.Location = new Point(7, 50);
		labelB11.Name = StringTable.GetString(-1789997356);
		labelB11.Size = new Size(72, 15);
		labelB11.TabIndex = 0;
		labelB11.Text = StringTable.GetString(-1789997152);
		readerPageC.Controls.Add(readerPanelC);
		readerPageC.Location = new Point(4, 24);
		readerPageC.Name = StringTable.GetString(-1790073004);
		readerPageC.Padding = new Padding(3);
		readerPageC.Size = new Size(632, 348);
		readerPageC.TabIndex = 2;
		readerPageC.Text = StringTable.GetString(-1789997534);
		readerPageC.UseVisualStyleBackColor = true;
		readerPanelC.Controls.Add(settingsGroupC);
		readerPanelC.Controls.Add(readerEditorC);
		readerPanelC.Dock = DockStyle.Fill;
		readerPanelC.Location = new Point(3, 3);
		readerPanelC.Name = StringTable.GetString(-1790408580);
		readerPanelC.Size = new Size(626, 342);
		readerPanelC.TabIndex = 15;
		settingsGroupC.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Top);
		settingsGroupC.Controls.Add(labelC1);
		settingsGroupC.Controls.Add(labelC2);
		settingsGroupC.Controls.Add(labelC3);
		settingsGroupC.Controls.Add(labelC4);
		settingsGroupC.Controls.Add(labelC5);
		settingsGroupC.Controls.Add(labelC6);
		settingsGroupC.Controls.Add(labelC7);
		settingsGroupC.Controls.Add(labelC8);
		settingsGroupC.Location = new Point(424, 3);
		settingsGroupC.Name = StringTable.GetString(-1789997539);
		settingsGroupC.Size = new Size(196, 336);
		settingsGroupC.TabIndex = 16;
		settingsGroupC.TabStop = false;
		settingsGroupC.Text = StringTable.GetString(-1789997670);
		labelC1.AutoSize = true;
		labelC1.Location = new Point(7, 162);
		labelC1.Name = StringTable.GetString(-1789997460);
		labelC1.Size = new Size(60, 15);
		labelC1.TabIndex = 5;
		labelC1.Text = StringTable.GetString(-1790112101);
		labelC2.AutoSize = true;
		labelC2.Location = new Point(7, 134);
		labelC2.Name = StringTable.GetString(-1789997446);
		labelC2.Size = new Size(50, 15);
		labelC2.TabIndex = 6;
		labelC2.Text = StringTable.GetString(-1790112062);
		labelC3.AutoSize = true;
		labelC3.Location = new Point(7, 190);
		labelC3.Name = StringTable.GetString(-1789997496);
		labelC3.Size = new Size(182, 15);
		labelC3.TabIndex = 7;
		labelC3.Text = StringTable.GetString(-1790112215);
		labelC4.AutoSize = true;
		labelC4.Location = new Point(7, 50);
		labelC4.Name = StringTable.GetString(-1789997482);
		labelC4.Size = new Size(174, 15);
		labelC4.TabIndex = 4;
		labelC4.Text = StringTable.GetString(-1790112136);
		labelC5.AutoSize = true;
		labelC5.Location = new Point(7, 78);
		labelC5.Name = StringTable.GetString(-1789998684);
		labelC5.Size = new Size(173, 15);
		labelC5.TabIndex = 1;
		labelC5.Text = StringTable.GetString(-1790113401);
		labelC6.AutoSize = true;
		labelC6.Location = new Point(7, 22);
		labelC6.Name = StringTable.GetString(-1789998670);
		labelC6.Size = new Size(111, 15);
		labelC6.TabIndex = 2;
		labelC6.Text = StringTable.GetString(-1790113328);
		labelC7.AutoSize = true;
		labelC7.Location = new Point(7, 106);
		labelC7.Name = StringTable.GetString(-1789998720);
		labelC7.Size = new Size(131, 15);
		labelC7.TabIndex = 3;
		labelC7.Text = StringTable.GetString(-1790113527);
		labelC8.AutoSize = true;
		labelC8.Location = new Point(7, 218);
		labelC8.Name = StringTable.GetString(-1789998706);
		labelC8.Size = new Size(157, 15);
		labelC8.TabIndex = 0;
		labelC8.Text = StringTable.GetString(-1789997297);
		readerEditorC.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		readerEditorC.Location = new Point(0, 3);
		readerEditorC.Name = StringTable.GetString(-1789998692);
		readerEditorC.Size = new Size(418, 336);
		readerEditorC.TabIndex = 14;
		readerPageD.Controls.Add(readerEditorD);
		readerPageD.Controls.Add(settingsGroupD);
		readerPageD.Location = new Point(4, 24);
		readerPageD.Name = StringTable.GetString(-1790052165);
		readerPageD.Padding = new Padding(3);
		readerPageD.Size = new Size(632, 348);
		readerPageD.TabIndex = 3;
		readerPageD.Text = StringTable.GetString(-1789998593);
		readerPageD.UseVisualStyleBackColor = true;
		readerEditorD.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		readerEditorD.Location = new Point(3, 6);
		readerEditorD.Name = StringTable.GetString(-1789998796);
		readerEditorD.Size = new Size(418, 336);
		readerEditorD.TabIndex = 16;
		settingsGroupD.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Top);
		settingsGroupD.Controls.Add(labelD1);
		settingsGroupD.Controls.Add(labelD2);
		settingsGroupD.Controls.Add(labelD3);
		settingsGroupD.Controls.Add(labelD4);
		settingsGroupD.Controls.Add(labelD5);
		settingsGroupD.Controls.Add(labelD6);
		settingsGroupD.Controls.Add(labelD7);
		settingsGroupD.Controls.Add(labelD8);
		settingsGroupD.Location = new Point(427, 6);
		settingsGroupD.Name = StringTable.GetString(-1789998826);
		settingsGroupD.Size = new Size(196, 336);
		settingsGroupD.TabIndex = 15;
		settingsGroupD.TabStop = false;
		settingsGroupD.Text = StringTable.GetString(-1789997670);
		labelD1.AutoSize = true;
		labelD1.Location = new Point(7, 162);
		labelD1.Name = StringTable.GetString(-1790406681);
		labelD1.Size = new Size(60, 15);
		labelD1.TabIndex = 5;
		labelD1.Text = StringTable.GetString(-1790112101);
		labelD2.AutoSize = true;
		labelD2.Location = new Point(7, 134);
		labelD2.Name = StringTable.GetString(-1789998743);
		labelD2.Size = new Size(50, 15);
		labelD2.TabIndex = 6;
		labelD2.Text = StringTable.GetString(-1790112062);
		labelD3.AutoSize = true;
		labelD3.Location = new Point(7, 190);
		labelD3.Name = StringTable.GetString(-1789998729);
		labelD3.Size = new Size(182, 15);
		labelD3.TabIndex = 7;
		labelD3.Text = StringTable.GetString(-1790112215);
		labelD4.AutoSize = true;
		labelD4.Location = new Point(7, 50);
		labelD4.Name = StringTable.GetString(-1789998779);
		labelD4.Size = new Size(174, 15);
		labelD4.TabIndex = 4;
		labelD4.Text = StringTable.GetString(-1790112136);
		labelD5.AutoSize = true;
		labelD5.Location = new Point(7, 78);
		labelD5.Name = StringTable.GetString(-1789998765);
		labelD5.Size = new Size(173, 15);
		labelD5.TabIndex = 1;
		labelD5.Text = StringTable.GetString(-1790113401);
		labelD6.AutoSize = true;
		labelD6.Location = new Point(7, 22);
		labelD6.Name = StringTable.GetString(-1789998943);
		labelD6.Size = new Size(111, 15);
		labelD6.TabIndex = 2;
		labelD6.Text = StringTable.GetString(-1790113328);
		labelD7.AutoSize = true;
		labelD7.Location = new Point(7, 106);
		labelD7.Name = StringTable.GetString(-1789998929);
		labelD7.Size = new Size(131, 15);
		labelD7.TabIndex = 3;
		labelD7.Text = StringTable.GetString(-1790113527);
		labelD8.AutoSize = true;
		labelD8.Location = new Point(7, 218);
		labelD8.Name = StringTable.GetString(-1789998915);
		labelD8.Size = new Size(157, 15);
		labelD8.TabIndex = 0;
		labelD8.Text = StringTable.GetString(-1789997297);
		AutoScaleDimensions = new SizeF(7f, 15f);
		AutoScaleMode = AutoScaleMode.Font;
		Controls.Add(tabControl);
		Font = new Font(StringTable.GetString(-1790406819), 9f);
		Name = StringTable.GetString(-1789998965);
		Size = new Size(640, 376);
		tabControl.ResumeLayout(false);
		readerPageA.ResumeLayout(false);
		readerPanelA.ResumeLayout(false);
		settingsGroupA.ResumeLayout(false);
		settingsGroupA.PerformLayout();
		readerPageB.ResumeLayout(false);
		readerPanelB.ResumeLayout(false);
		settingsGroupB.ResumeLayout(false);
		settingsGroupB.PerformLayout();
		readerPageC.ResumeLayout(false);
		readerPanelC.ResumeLayout(false);
		settingsGroupC.ResumeLayout(false);
		settingsGroupC.PerformLayout();
		readerPageD.ResumeLayout(false);
		settingsGroupD.ResumeLayout(false);
		settingsGroupD.PerformLayout();
		ResumeLayout(false);
	}
}
