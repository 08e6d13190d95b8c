using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExtControls;

/// <summary>
/// The main window. On first show it runs the start: the splash, the connection (the stored,
/// encrypted connection text; the connection settings when that fails or when -server or
/// -database is given), the licence, the structure file, the database check and the login; then it
/// fills its body, the workspace of topics with ActionPanel as its menu host.
/// </summary>
public sealed class MainForm : Form
{
	/// <summary>
	/// The encrypted structure file (DbMetadataStore), shipped beside the program.
	/// </summary>
	public const string StructureFileName = "structure.dat";
	private bool askServer;
	private bool askDatabase;
	private bool askDatabaseName;
	private bool refreshData;
	private MenuStrip mainMenu;
	private ToolStripMenuItem fileMenuItem;
	private ToolStripMenuItem viewMenuItem;
	private ToolStripMenuItem editMenuItem;
	private ToolStripMenuItem reportMenuItem;
	private ToolStripMenuItem helpMenuItem;
	private StatusStrip statusStrip;
	private ToolStripProgressBar progressBar;
	private ToolStripStatusLabel statusLabel;
	private TableWorkspace workspace;
	private ActionPanel actions;
	private ImageList icons;
	private PropertyBag parameters = new PropertyBag();

	public MainForm(bool server, bool database, bool dbname, bool refreshData)
	{
		this.askServer = server;
		this.askDatabase = database;
		this.askDatabaseName = dbname;
		this.refreshData = refreshData;
		InitializeComponent();
		Text = AppSettings2.GetApplicationTitle();
	}

	/// <summary>
	/// The splash at start (closing itself) and the About window from the menu (closed by the
	/// user). The counts show only once a database is open.
	/// </summary>
	public static void ShowStartupDialog(bool autoClose)
	{
		using (CountdownDialog dialog = new CountdownDialog())
		{
			dialog.AutoClose = autoClose;
			dialog.ShowStats = DBIO.MainConnection != null && DBIO.MainConnection.State == ConnectionState.Open;
			dialog.ShowDialog();
		}
	}

	/// <summary>
	/// Goes to a record of a topic (TransactionsForm's navigation).
	/// </summary>
	public void SelectRange(long topicId, long recordId)
	{
		workspace.SaveRowState(topicId, recordId);
		Activate();
	}

	/// <summary>
	/// Reloads the workspace after an import from a second database.
	/// </summary>
	public void RefreshImport()
	{
		if (!workspace.IsLoaded)
			return;
		long selected = workspace.SelectedId;
		workspace.ClearAll();
		LoadBody();
		workspace.ShowSelectedNode(selected);
	}

	protected override void OnShown(EventArgs e)
	{
		base.OnShown(e);
		if (!Start())
			Close();
	}

	/// <summary>
	/// The start sequence; false when a step stops it (no connection, the database check or the
	/// login refused).
	/// </summary>
	public bool Start()
	{
		ShowStartupDialog(true);
		return Connect() && StartConnected();
	}

	/// <summary>
	/// The steps behind the connection: the licence, the structure file beside the program, the
	/// database check, the login and the body.
	/// </summary>
	public bool StartConnected()
	{
		// Without a valid licence the program keeps the free count of monitored devices.
		if (LicenseManager.IsLicenseValid())
			AppSettings2.MaxAttempts = int.MaxValue;
		DBIO.Hooks = new DbMetadataStore() { SourceName = Path.Combine(Application.StartupPath, StructureFileName) };
		if (!DBIO.Hooks.IsConnected())
		{
			MessageService.ShowError(StringTable.GetString(-1790013222));
			return false;
		}
		using (SettingsForm check = new SettingsForm())
		{
			check.mode = RunMode.Standard;
			check.connection = DBIO.MainConnection;
			if (check.ShowDialog(this) != DialogResult.OK)
				return false;
		}
		using (LoginForm login = new LoginForm(ref DBIO.MainConnection, StringTable.GetString(-1790407873), ValidatedTextBox2.EditMode.Auto))
		{
			if (login.ShowDialog(this) != DialogResult.OK)
				return false;
			AppSettings2.AppContext.Id = login.SelectedUserId;
		}
		return LoadBody();
	}

	/// <summary>
	/// Opens the stored connection; when it fails, or when the command line asks for the server or
	/// the database, the connection settings are shown until a connection opens or the user
	/// cancels.
	/// </summary>
	private bool Connect()
	{
		bool opened = !(askServer || askDatabase || askDatabaseName) && DBIO.TryOpenConnection(ref DBIO.MainConnection, ReadStoredLocator(), true, false).IsSuccess;
		while (!opened)
		{
			if (!ShowConnectionSettings())
				return false;
			opened = DBIO.TryOpenConnection(ref DBIO.MainConnection, ReadStoredLocator(), true, true).IsSuccess;
		}
		return true;
	}

	/// <summary>
	/// The connection text ConnectionSettingsPanel stores: encrypted in the machine key.
	/// </summary>
	private static ResourceLocator ReadStoredLocator()
	{
		ResourceLocator locator = new ResourceLocator();
		var previousKey = RegistryStore.GetCurrentKey();
		string stored = string.Empty;
		if (RegistryStore.OpenMachineKey(StringTable.GetString(-1789987630), false))
			stored = RegistryStore.GetString(StringTable.GetString(-1790404258));
		RegistryStore.SetCurrentKey(previousKey);
		if (stored.Length > 0)
			locator.Parse(CryptoHelper.DecryptText(stored, StringTable.GetString(-1790403480)));
		return locator;
	}

	private bool ShowConnectionSettings()
	{
		ConnectionSettingsPanel panel = new ConnectionSettingsPanel();
		panel.SetActive(true, true);
		return ShowPanelDialog(panel, panel.ApplyChanges);
	}

	/// <summary>
	/// Hosts a settings panel in a dialog; OK runs save and closes only when it succeeds; the
	/// defaults button, when given, puts back the pages' defaults.
	/// </summary>
	private bool ShowPanelDialog(Control panel, Func<bool> save, Action reset = null)
	{
		using (Form dialog = new Form())
		{
			Button ok = new Button() { Text = StringTable.GetString(-1790275037), DialogResult = DialogResult.None, Dock = DockStyle.Bottom };
			dialog.ClientSize = new Size(Math.Max(panel.Width, 300), panel.Height + ok.Height * (reset == null ? 1 : 2));
			panel.Dock = DockStyle.Fill;
			dialog.Controls.Add(panel);
			dialog.Controls.Add(ok);
			if (reset != null)
			{
				Button defaults = new Button() { Name = "defaultsButton", Text = StringTable.GetString(-1790159831), Dock = DockStyle.Bottom };
				defaults.Click += (sender, e) => reset();
				dialog.Controls.Add(defaults);
			}
			dialog.StartPosition = FormStartPosition.CenterParent;
			dialog.Text = Text;
			ok.Click += (sender, e) => { if (save()) dialog.DialogResult = DialogResult.OK; };
			dialog.AcceptButton = ok;
			return dialog.ShowDialog(this) == DialogResult.OK;
		}
	}

	/// <summary>
	/// The body: the structure file's topics, columns, filter items, menu rights and tables in the
	/// workspace, with ActionPanel hosting the table and tree menus.
	/// </summary>
	private bool LoadBody()
	{
		DataSource2 source = DBIO.Hooks;
		workspace.SetIconList(icons);
		workspace.SetConnection(ref DBIO.MainConnection);
		workspace.SetQueryContext(AppSettings2.AppContext);
		workspace.SetFonts(Font, Font);
		workspace.IdFilter = ItemIdLookup.FilterIds;
		if (!workspace.LoadData(source.GetAekList(), source.GetFaList(), source.GetAbeList(), source.GetCoList(), source.GetHuList(), actions, actions, refreshData))
			return false;
		workspace.ShowSelectedNode(workspace.SelectedId);
		return true;
	}

	private void OpenFileList(object sender, EventArgs e)
	{
		FileListForm form = new FileListForm();
		form.ParentMenuItem = fileMenuItem;
		form.ReportMenuItem = reportMenuItem;
		form.Refresher = this;
		form.Show(this);
	}

	private void OpenFilterDelete(object sender, EventArgs e)
	{
		FilterDeleteForm form = new FilterDeleteForm();
		form.viewMenuItem = viewMenuItem;
		form.editMenuItem = editMenuItem;
		form.parameters = parameters;
		form.TopLevel = false;
		form.Dock = DockStyle.Fill;
		Controls.Add(form);
		form.BringToFront();
		form.Show();
	}

	private void OpenSettings(object sender, EventArgs e)
	{
		DatabaseSettingsView database = new DatabaseSettingsView();
		SettingsPanel general = new SettingsPanel();
		SettingsPanel2 security = new SettingsPanel2();
		SettingsPanel3 output = new SettingsPanel3();
		OptionsPanel2 options = new OptionsPanel2();
		FontSettingsControl fonts = new FontSettingsControl();
		database.BindEditors();
		general.ApplyVisibility(true);
		security.ApplyVisibility(true, true);
		output.ShowPanel(true, true);
		options.ShowPanel(true, true);
		fonts.SetVisibleState(true, progressBar, statusLabel, icons);
		TabControl pages = new TabControl();
		foreach (Control page in new Control[] { database, general, security, output, options, fonts })
		{
			TabPage tab = new TabPage(page.Name);
			page.Dock = DockStyle.Fill;
			tab.Controls.Add(page);
			pages.TabPages.Add(tab);
		}
		pages.Size = new Size(640, 480);
		ShowPanelDialog(pages, () =>
			(!database.HasPendingEdits() || database.SaveEdits()) & general.SaveChanges() & security.SaveSettings()
			& (!output.HasChanges() || output.SaveSettings()) & (!options.HasChanges() || options.SaveSettings())
			& (!fonts.HasChanges() || fonts.ApplyChanges()),
			() => { database.ResetEditors(); output.ResetDefaults(); options.ResetDefaults(); fonts.ResetDefaults(); });
	}

	private void OpenDialog(Form form)
	{
		using (form)
			form.ShowDialog(this);
	}

	private ToolStripMenuItem AddItem(ToolStripMenuItem menu, string name, EventHandler click)
	{
		ToolStripMenuItem item = new ToolStripMenuItem(name, null, click, name);
		menu.DropDownItems.Add(item);
		return item;
	}

	private void InitializeComponent()
	{
		mainMenu = new MenuStrip();
		fileMenuItem = new ToolStripMenuItem() { Name = "fileMenuItem", Text = "fileMenuItem" };
		viewMenuItem = new ToolStripMenuItem() { Name = "viewMenuItem", Text = "viewMenuItem" };
		editMenuItem = new ToolStripMenuItem() { Name = "editMenuItem", Text = "editMenuItem" };
		reportMenuItem = new ToolStripMenuItem() { Name = "reportMenuItem", Text = "reportMenuItem" };
		helpMenuItem = new ToolStripMenuItem() { Name = "helpMenuItem", Text = "helpMenuItem" };
		statusStrip = new StatusStrip();
		progressBar = new ToolStripProgressBar() { Visible = false };
		statusLabel = new ToolStripStatusLabel();
		workspace = new TableWorkspace();
		actions = new ActionPanel();
		icons = new ImageList();
		SuspendLayout();
		AddItem(fileMenuItem, "connectionMenuItem", (sender, e) => ShowConnectionSettings());
		AddItem(fileMenuItem, "settingsMenuItem", OpenSettings);
		AddItem(fileMenuItem, "fileListMenuItem", OpenFileList);
		AddItem(fileMenuItem, "filterDeleteMenuItem", OpenFilterDelete);
		AddItem(fileMenuItem, "topicImportMenuItem", (sender, e) => OpenDialog(new FenveVex.Dialogs.Import.TopicImportDlg()));
		AddItem(fileMenuItem, "maintenanceMenuItem", (sender, e) => OpenDialog(new MaintenanceDialog()));
		AddItem(fileMenuItem, "exitMenuItem", (sender, e) => Close());
		AddItem(viewMenuItem, "searchMenuItem", (sender, e) => OpenDialog(new ReportDialog()));
		AddItem(reportMenuItem, "reportsMenuItem", (sender, e) => OpenDialog(new ReportViewerForm2()));
		AddItem(reportMenuItem, "labelsMenuItem", (sender, e) => OpenDialog(new LabelPrintForm()));
		AddItem(helpMenuItem, "aboutMenuItem", (sender, e) => OpenDialog(new AboutDialog()));
		AddItem(helpMenuItem, "infoMenuItem", (sender, e) => OpenDialog(new FenveVex.InfoDialog()));
		AddItem(helpMenuItem, "startupMenuItem", (sender, e) => ShowStartupDialog(false));
		mainMenu.Items.AddRange(new ToolStripItem[] { fileMenuItem, viewMenuItem, editMenuItem, reportMenuItem, helpMenuItem });
		statusStrip.Items.AddRange(new ToolStripItem[] { progressBar, statusLabel });
		workspace.Dock = DockStyle.Fill;
		actions.Visible = false;
		Controls.Add(workspace);
		Controls.Add(actions);
		Controls.Add(statusStrip);
		Controls.Add(mainMenu);
		MainMenuStrip = mainMenu;
		ClientSize = new Size(1024, 700);
		Name = "MainForm";
		StartPosition = FormStartPosition.CenterScreen;
		ResumeLayout(false);
		PerformLayout();
	}
}
