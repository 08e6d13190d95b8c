/*
 * A WinForms user control for editing one query in three per-database variants or in a single
 * shared text, running it over a connection, and showing either a result grid or a message in the
 * lower split panel. The first tab's box belongs to DatabaseKind.Access, the second's to SqlServer
 * and the third's to PostgreSql; SetConnection picks the provider, and that decides which box is
 * editable, validated and runnable. The check box switches to a common box, and on leaving it
 * QueryTranslator turns the common text into all three dialects and stores each one's errors and
 * notes. The run button translates the active text, classifies it with TemplateText and either
 * fills the grid or asks for confirmation and executes it. Messages are kept per tab in a
 * SavedQueryText value and replayed when that tab is selected again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ScrollContainer : UserControl
{
    #region Поля - начало

    /// <summary>
    /// Table from the last successful select, shown again when the user returns to the provider's
    /// tab while hasResult is set; SetupLayout starts it as an empty table.
    /// </summary>
    private DataTable lastResult;
    /// <summary>
    /// Per-tab error (primary) and note (secondary) texts. Because this is a struct field, the
    /// assignments through this.savedMessages change this control's own copy. The fields start
    /// null, which string.IsNullOrEmpty in ShowSavedMessage treats as nothing to show.
    /// </summary>
    private SavedQueryText savedMessages;
    private DbConnection connection;
    /// <summary>
    /// Set only by SetConnection; it ties one tab to the connection, Access to the first, SqlServer
    /// to the second and PostgreSql to the third.
    /// </summary>
    private DatabaseKind databaseKind;
    private ValidatedTextBox2 messageBox;
    private DataGridView resultGrid;
    internal Button runButton;
    private TabControl tabControl;
    private TabPage sqlTabPage;
    private ValidatedTextBox2 sqlTextBox;
    private TabPage scriptTabPage;
    private ValidatedTextBox2 scriptTextBox;
    private CheckBox commonTextCheckBox;
    private Label commonTextLabel;
    private ValidatedTextBox2 commonTextBox;
    private SplitContainer splitContainer;
    private TabPage filterTabPage;
    private ValidatedTextBox2 filterTextBox;
    private bool isEditable = false;
    /// <summary>
    /// Holds the check box state from before the current CheckedChanged event; the handler flips it
    /// on every event, after deciding whether to copy text into the common box or translate it back
    /// out.
    /// </summary>
    private bool isCommonMode = false;
    /// <summary>
    /// Set after a select fills the grid, and cleared by the message box callback when the
    /// provider's tab is selected; the tab-change handler redisplays lastResult only while it is
    /// true.
    /// </summary>
    private bool hasResult = false;
    private IContainer components = null;

    #endregion Поля - конец

    #region Конструктор - начало

    public ScrollContainer()
    {
        this.InitializeComponent();
        // SetupLayout moves and sizes controls that InitializeComponent creates, so this order is
        // required.
        this.SetupLayout();
    }

    #endregion Конструктор - конец

    #region Функции (public) - начало

    public string GetSqlText()
    {
        // In common mode all three getters return the same common text.
        if (this.commonTextCheckBox.Checked) return this.commonTextBox.Text; else return this.sqlTextBox.Text;
    }

    public void SetSqlText(string text)
    {
        // The tab's box is always updated, and the common box mirrors it in common mode, so the
        // getters return the new text in either mode.
        this.sqlTextBox.Text = text;
        if (this.commonTextCheckBox.Checked) this.commonTextBox.Text = text;
    }

    public string GetScriptText()
    {
        if (this.commonTextCheckBox.Checked) return this.commonTextBox.Text; else return this.scriptTextBox.Text;
    }

    public void SetScriptText(string text)
    {
        this.scriptTextBox.Text = text;
        if (this.commonTextCheckBox.Checked) this.commonTextBox.Text = text;
    }

    public string GetFilterText()
    {
        if (this.commonTextCheckBox.Checked) return this.commonTextBox.Text; else return this.filterTextBox.Text;
    }

    public void SetFilterText(string text)
    {
        this.filterTextBox.Text = text;
        if (this.commonTextCheckBox.Checked) this.commonTextBox.Text = text;
    }

    public DbConnection GetConnection()
    {
        return this.connection;
    }

    public void SetConnection(DbConnection conn)
    {
        this.connection = conn;
        // GetProvider receives the connection by ref and may replace the stored field; the kind it
        // returns decides which tab can run, and the run button is updated at once.
        this.databaseKind = DatabaseHelper.GetProvider(ref this.connection);
        this.UpdateRunButton();
    }

    public bool IsEditable()
    {
        return this.isEditable;
    }

    /// <summary>Сделать контрол читаемым или редактируемым</summary>
    /// <param name="edit">true(редактируемый), false(только для чтения)</param>
    public void SetEditable(bool edit)
    {
        this.isEditable = edit;
        // The flag alone does not unlock a box; ApplyEditable combines it with the provider and
        // with common mode.
        this.ApplyEditable();
    }

    public LinkKind GetSqlKind()
    {
        // The kind is read from the same text GetSqlText returns, so in common mode the three
        // Get*Kind methods classify one text.
        return TemplateText.GetLinkKind(this.GetSqlText());
    }

    public LinkKind GetScriptKind()
    {
        return TemplateText.GetLinkKind(this.GetScriptText());
    }

    public LinkKind GetFilterKind()
    {
        return TemplateText.GetLinkKind(this.GetFilterText());
    }

    public void SetupLayout()
    {
        // Every editable box, the common one included, gets the same InputKind.Any and a 10000L
        // limit.
        this.sqlTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 10000L);
        this.scriptTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 10000L);
        this.filterTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 10000L);
        this.commonTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 10000L);
        this.splitContainer.Panel1.Controls.Add(this.commonTextLabel);
        this.splitContainer.Panel1.Controls.Add(this.commonTextBox);
        this.splitContainer.Panel2.Controls.Add(this.messageBox);
        this.commonTextLabel.Location = new Point(0, 0);
        this.commonTextBox.Left = this.tabControl.Left;
        // The 17-pixel offset keeps the label placed at (0, 0) in Panel1 visible above the common
        // box, which overlays the tab control.
        this.commonTextBox.Top = this.tabControl.Top + 17;
        this.commonTextBox.Width = this.tabControl.Width - 2;
        this.commonTextBox.Height = this.tabControl.Height - 17;
        // The message box takes the grid's place in Panel2, so the grid and the message are shown
        // in turn, never together.
        this.messageBox.Location = this.resultGrid.Location;
        this.messageBox.Size = this.resultGrid.Size;
        this.messageBox.ReadOnly = true;
        this.splitContainer.Panel2Collapsed = true;
        this.lastResult = new DataTable();
        this.UpdateRunButton();
    }

    public void SetBoxesLoaded(string sqlText, string scriptText, string filterText)
    {
        this.sqlTextBox.ResetValue(sqlText);
        this.scriptTextBox.ResetValue(scriptText);
        this.filterTextBox.ResetValue(filterText);
        // ResetValue is used here where SetBoxesText assigns Text; both then run CheckCommonText,
        // which may switch the control to common mode.
        this.CheckCommonText();
    }

    public void SetBoxesText(string sqlText, string scriptText, string filterText)
    {
        this.sqlTextBox.Text = sqlText;
        this.scriptTextBox.Text = scriptText;
        this.filterTextBox.Text = filterText;
        this.CheckCommonText();
    }

    public bool ValidateInputs()
    {
        // A read-only control always passes. Otherwise only the common box, or the box tied to the
        // current provider, is checked; an unknown provider reports valid.
        if (!this.isEditable) return true;
        else if (this.commonTextCheckBox.Checked) return this.commonTextBox.IsValid();
        else if (this.databaseKind == DatabaseKind.Access) return this.sqlTextBox.IsValid();
        else if (this.databaseKind == DatabaseKind.SqlServer) return this.scriptTextBox.IsValid();
        else if (this.databaseKind == DatabaseKind.PostgreSql) return this.filterTextBox.IsValid();
        else return true;
    }

    public void UpdateRunButton()
    {
        // Run is enabled in common mode, or when the selected tab is the one tied to the provider.
        this.runButton.Enabled = this.commonTextCheckBox.Checked || this.IsCurrentTabForProvider();
    }

    #endregion Функции (public) - конец

    #region Функции (private) - начало

    /// <summary>
    /// Removes three table strings and lowercases the rest, so texts that differ only in those
    /// strings or in letter case compare equal; for example "SELECT a" and "select a" both become
    /// "select a".
    /// </summary>
    private static string StripForCompare(string text)
    {
        return text.Replace(StringTable.GetString(-1790408778), string.Empty)
                   .Replace(StringTable.GetString(-1790149704), string.Empty)
                   .Replace(StringTable.GetString(-1790398904), string.Empty)
                   .ToLower();
    }

    private void CheckCommonText()
    {
        // All three boxes are translated into the PostgreSql form so they can be compared as one
        // dialect.
        QueryTranslator.TranslationResult scriptResult = QueryTranslator.Translate(this.scriptTextBox.Text, DatabaseKind.PostgreSql);
        QueryTranslator.TranslationResult sqlResult = QueryTranslator.Translate(this.sqlTextBox.Text, DatabaseKind.PostgreSql);
        QueryTranslator.TranslationResult filterResult = QueryTranslator.Translate(this.filterTextBox.Text, DatabaseKind.PostgreSql);
        string filterOutput = StripForCompare(filterResult.Output);
        if (StripForCompare(sqlResult.Output) == filterOutput && StripForCompare(scriptResult.Output) == filterOutput)
        {
            // Checking the box raises CheckedChanged when the state changes, which switches the
            // view to the common box; outside common mode that handler then copies in the selected
            // tab's text.
            this.commonTextBox.ResetValue(this.sqlTextBox.Text);
            this.commonTextCheckBox.Checked = true;
        }
    }

    private void ApplyEditable()
    {
        // Example: editable, not in common mode, provider SqlServer gives a writable scriptTextBox
        // and read-only sql, filter and common boxes.
        this.sqlTextBox.ReadOnly = !(this.isEditable && !this.commonTextCheckBox.Checked && this.databaseKind == DatabaseKind.Access);
        this.scriptTextBox.ReadOnly = !(this.isEditable && !this.commonTextCheckBox.Checked && this.databaseKind == DatabaseKind.SqlServer);
        this.filterTextBox.ReadOnly = !(this.isEditable && !this.commonTextCheckBox.Checked && this.databaseKind == DatabaseKind.PostgreSql);
        this.commonTextBox.ReadOnly = !(this.isEditable && this.commonTextCheckBox.Checked);
    }

    private void runButton_Click(object sender, EventArgs e)
    {
        QueryTranslator.TranslationResult result;
        // In common mode the text is translated into the connection's dialect. Otherwise a box
        // runs only if its tab is selected and matches the provider; any other case returns
        // without doing anything.
        if (this.commonTextCheckBox.Checked)
            result = QueryTranslator.Translate(this.commonTextBox.Text, this.databaseKind);
        else if (this.databaseKind == DatabaseKind.Access && this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941181))
            result = QueryTranslator.Translate(this.sqlTextBox.Text, DatabaseKind.Access);
        else if (this.databaseKind == DatabaseKind.SqlServer && this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941167))
            result = QueryTranslator.Translate(this.scriptTextBox.Text, DatabaseKind.SqlServer);
        else if (this.databaseKind == DatabaseKind.PostgreSql && this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941153))
            result = QueryTranslator.Translate(this.filterTextBox.Text, DatabaseKind.PostgreSql);
        else
            return;

        // In common mode translation errors are shown at once; a tab's error is saved for that tab
        // and then replayed through ShowSavedMessage.
        if (this.commonTextCheckBox.Checked && result.Error != string.Empty)
        {
            this.ShowMessage(result.Error, MessageKind.Error);
        }
        else if (!this.commonTextCheckBox.Checked && result.Error != string.Empty)
        {
            this.SaveMessage(MessageKind.Error, result.Error);
            this.ShowSavedMessage();
        }
        else
        {
            string query = result.Output;
            LinkKind kind = TemplateText.GetLinkKind(query);
            // The kind is taken before WrapPercentExpressions changes the text, so classification
            // sees the translated statement.
            query = TemplateText.WrapPercentExpressions(query);
            if (kind == LinkKind.Select)
            {
                // A fresh table is filled each time. If Fill throws, lastResult and hasResult keep
                // their earlier values and the error is shown and saved.
                DataTable table = new DataTable();
                DbDataAdapter adapter = DatabaseHelper.CreateDataAdapter(query, this.connection);
                try
                {
                    adapter.Fill(table);
                    this.resultGrid.DataSource = table;
                    this.resultGrid.Visible = true;
                    this.messageBox.Visible = false;
                    this.splitContainer.Panel2Collapsed = false;
                    this.lastResult = table;
                    this.hasResult = true;
                    // A successful select discards the saved messages of the current tab, so
                    // switching back shows the grid.
                    this.ClearSavedMessage();
                }
                catch (Exception ex)
                {
                    this.ShowError(StringTable.GetString(-1789938262) + ex.Message);
                }
            }
            else
            {
                // These kinds change data or schema or call a procedure. Each needs a Yes answer,
                // and a No returns before anything is executed; any other kind is refused with an
                // error.
                bool needsConfirm = kind == LinkKind.Insert || kind == LinkKind.Update || kind == LinkKind.Delete
                                    || kind == LinkKind.Create || kind == LinkKind.Drop || kind == LinkKind.Procedure;
                if (needsConfirm)
                {
                    if (kind == LinkKind.Insert && MessageService.AskYesNo(StringTable.GetString(-1789938235)) == DialogResult.No) return;
                    if (kind == LinkKind.Update && MessageService.AskYesNo(StringTable.GetString(-1789938500)) == DialogResult.No) return;
                    if (kind == LinkKind.Delete && MessageService.AskYesNo(StringTable.GetString(-1789938571)) == DialogResult.No) return;
                    if (kind == LinkKind.Create && MessageService.AskYesNo(StringTable.GetString(-1789937878)) == DialogResult.No) return;
                    if (kind == LinkKind.Drop && MessageService.AskYesNo(StringTable.GetString(-1789937939)) == DialogResult.No) return;
                    if (kind == LinkKind.Procedure && MessageService.AskYesNo(StringTable.GetString(-1789939294)) == DialogResult.No) return;

                    // Starts from default so the catch can fill Failed and Message; exceptions and
                    // reported failures are then handled by the same branch below.
                    OperationResult outcome = default(OperationResult);
                    try
                    {
                        outcome = DatabaseHelper.ExecuteProcedure(ref this.connection, query, null);
                    }
                    catch (Exception ex)
                    {
                        outcome.Failed = true;
                        outcome.Message = ex.Message;
                    }

                    // For insert, update and delete the shown text puts outcome.Code between two
                    // table strings; other kinds get one fixed text.
                    if (outcome.Failed)
                        this.ShowError(StringTable.GetString(-1789938262) + outcome.Message);
                    else if (kind == LinkKind.Insert)
                        this.ShowMessage(StringTable.GetString(-1789939429) + outcome.Code.ToString() + StringTable.GetString(-1789939540), MessageKind.Error);
                    else if (kind == LinkKind.Update)
                        this.ShowMessage(StringTable.GetString(-1789939577) + outcome.Code.ToString() + StringTable.GetString(-1789939540), MessageKind.Error);
                    else if (kind == LinkKind.Delete)
                        this.ShowMessage(StringTable.GetString(-1789939496) + outcome.Code.ToString() + StringTable.GetString(-1789939540), MessageKind.Error);
                    else
                        this.ShowMessage(StringTable.GetString(-1789939607), MessageKind.Error);
                }
                else
                    this.ShowError(StringTable.GetString(-1789938780));
            }
        }
    }

    /// <summary>
    /// Shows the text now and saves it as the selected tab's primary message, so it comes back when
    /// the tab is revisited.
    /// </summary>
    private void ShowError(string text)
    {
        this.ShowMessage(text, MessageKind.Error);
        this.SaveMessage(MessageKind.Error, text);
    }

    private void ShowMessage(string text, MessageKind kind)
    {
        // ReadOnly is lifted while ResetValue writes the text and restored at the end; the kind
        // only chooses the tint.
        this.messageBox.ReadOnly = false;
        this.messageBox.ResetValue(text);
        this.messageBox.Visible = true;
        this.messageBox.BackColor = kind == MessageKind.Error ? Palette.ErrorTint : Palette.WarningTint;
        this.resultGrid.Visible = false;
        this.splitContainer.Panel2Collapsed = false;
        this.messageBox.ReadOnly = true;
    }

    /// <summary>
    /// Collapses the lower panel without touching the saved messages or lastResult.
    /// </summary>
    private void HideMessage()
    {
        this.messageBox.Visible = false;
        this.resultGrid.Visible = false;
        this.splitContainer.Panel2Collapsed = true;
    }

    /// <summary>
    /// Shows the selected tab's error, or else its warning, and returns true. Returns false after
    /// hiding the panel when that tab has neither; a tab that is none of the three returns true
    /// without any change. The tab-change handler uses false as the signal to show the cached grid.
    /// </summary>
    private bool ShowSavedMessage()
    {
        if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941181))
        {
            if (!string.IsNullOrEmpty(this.savedMessages.SqlPrimaryMessage)) this.ShowMessage(this.savedMessages.SqlPrimaryMessage, MessageKind.Error);
            else if (!string.IsNullOrEmpty(this.savedMessages.SqlSecondaryMessage)) this.ShowMessage(this.savedMessages.SqlSecondaryMessage, MessageKind.Warning);
            else
            {
                this.HideMessage();
                return false;
            }
        }
        else if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941167))
        {
            if (!string.IsNullOrEmpty(this.savedMessages.ScriptPrimaryMessage)) this.ShowMessage(this.savedMessages.ScriptPrimaryMessage, MessageKind.Error);
            else if (!string.IsNullOrEmpty(this.savedMessages.ScriptSecondaryMessage)) this.ShowMessage(this.savedMessages.ScriptSecondaryMessage, MessageKind.Warning);
            else
            {
                this.HideMessage();
                return false;
            }
        }
        else if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941153))
        {
            if (!string.IsNullOrEmpty(this.savedMessages.FilterPrimaryMessage)) this.ShowMessage(this.savedMessages.FilterPrimaryMessage, MessageKind.Error);
            else if (!string.IsNullOrEmpty(this.savedMessages.FilterSecondaryMessage)) this.ShowMessage(this.savedMessages.FilterSecondaryMessage, MessageKind.Warning);
            else
            {
                this.HideMessage();
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Empties both messages of the selected tab only; the other tabs keep theirs.
    /// </summary>
    private void ClearSavedMessage()
    {
        if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941181))
        {
            this.savedMessages.SqlPrimaryMessage = string.Empty;
            this.savedMessages.SqlSecondaryMessage = string.Empty;
        }
        else if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941167))
        {
            this.savedMessages.ScriptPrimaryMessage = string.Empty;
            this.savedMessages.ScriptSecondaryMessage = string.Empty;
        }
        else if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941153))
        {
            this.savedMessages.FilterPrimaryMessage = string.Empty;
            this.savedMessages.FilterSecondaryMessage = string.Empty;
        }
    }

    /// <summary>
    /// An Error kind goes to the primary slot and a Warning to the secondary one; other kinds are
    /// not stored.
    /// </summary>
    private void SaveMessage(MessageKind kind, string text)
    {
        if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941181))
        {
            if (kind == MessageKind.Error) this.savedMessages.SqlPrimaryMessage = text; else if (kind == MessageKind.Warning) this.savedMessages.SqlSecondaryMessage = text;
        }
        else if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941167))
        {
            if (kind == MessageKind.Error) this.savedMessages.ScriptPrimaryMessage = text; else if (kind == MessageKind.Warning) this.savedMessages.ScriptSecondaryMessage = text;
        }
        else if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941153))
        {
            if (kind == MessageKind.Error) this.savedMessages.FilterPrimaryMessage = text; else if (kind == MessageKind.Warning) this.savedMessages.FilterSecondaryMessage = text;
        }
    }

    private bool IsCurrentTabForProvider()
    {
        // Each check pairs a provider with the tab Name assigned in InitializeComponent.
        return (this.databaseKind == DatabaseKind.Access && this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941181))
            || (this.databaseKind == DatabaseKind.SqlServer && this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941167))
            || (this.databaseKind == DatabaseKind.PostgreSql && this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941153));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            // components owns the five ValidatedTextBox2 instances created with it, so they are
            // disposed here.
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion Функции (private) - конец

    #region Дизайнер - начало

    /// <summary>
    /// Builds the controls and wires the handlers. The check box handler either loads the common
    /// box from the selected tab or translates the common text back into the three boxes, stores
    /// errors and notes, and selects the first tab that has one. Changing tabs replays saved
    /// messages or the cached grid. The message box callback hides the message and clears the tab's
    /// saved ones. A double-click on the split container hides the lower panel.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.commonTextCheckBox = new CheckBox();
        this.commonTextLabel = new Label();
        this.runButton = new Button();
        this.splitContainer = new SplitContainer();
        this.tabControl = new TabControl();
        this.sqlTabPage = new TabPage();
        this.scriptTabPage = new TabPage();
        this.filterTabPage = new TabPage();
        this.resultGrid = new DataGridView();
        this.messageBox = new ValidatedTextBox2(this.components);
        this.commonTextBox = new ValidatedTextBox2(this.components);
        this.sqlTextBox = new ValidatedTextBox2(this.components);
        this.scriptTextBox = new ValidatedTextBox2(this.components);
        this.filterTextBox = new ValidatedTextBox2(this.components);
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        this.tabControl.SuspendLayout();
        this.sqlTabPage.SuspendLayout();
        this.scriptTabPage.SuspendLayout();
        this.filterTabPage.SuspendLayout();
        ((ISupportInitialize)this.resultGrid).BeginInit();
        this.SuspendLayout();
        //
        // commonTextCheckBox
        //
        this.commonTextCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.commonTextCheckBox.AutoSize = true;
        this.commonTextCheckBox.Location = new Point(0, 179);
        this.commonTextCheckBox.Margin = new Padding(3, 4, 3, 4);
        this.commonTextCheckBox.Name = StringTable.GetString(-1789938745);
        this.commonTextCheckBox.Size = new Size(228, 19);
        this.commonTextCheckBox.TabIndex = 30;
        this.commonTextCheckBox.Text = StringTable.GetString(-1789938724);
        this.commonTextCheckBox.UseVisualStyleBackColor = true;
        this.commonTextCheckBox.CheckedChanged += new EventHandler((object sender, EventArgs e) =>
        {
            if (this.commonTextCheckBox.Checked)
            {
                if (!this.isCommonMode)
                {
                    if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941181)) this.commonTextBox.Text = this.sqlTextBox.Text;
                    else if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941167)) this.commonTextBox.Text = this.scriptTextBox.Text;
                    else if (this.tabControl.SelectedTab.Name == StringTable.GetString(-1789941153)) this.commonTextBox.Text = this.filterTextBox.Text;
                    this.commonTextBox.Visible = true;
                    this.commonTextLabel.Visible = true;
                    this.tabControl.Visible = false;
                }
            }
            else
            {
                if (this.isCommonMode)
                {
                    QueryTranslator.TranslationResult sqlResult = QueryTranslator.Translate(this.commonTextBox.Text, DatabaseKind.Access);
                    QueryTranslator.TranslationResult scriptResult = QueryTranslator.Translate(this.commonTextBox.Text, DatabaseKind.SqlServer);
                    QueryTranslator.TranslationResult filterResult = QueryTranslator.Translate(this.commonTextBox.Text, DatabaseKind.PostgreSql);
                    this.sqlTextBox.Text = sqlResult.Output;
                    this.scriptTextBox.Text = scriptResult.Output;
                    this.filterTextBox.Text = filterResult.Output;
                    this.savedMessages.SqlPrimaryMessage = sqlResult.Error;
                    this.savedMessages.ScriptPrimaryMessage = scriptResult.Error;
                    this.savedMessages.FilterPrimaryMessage = filterResult.Error;
                    this.savedMessages.SqlSecondaryMessage = sqlResult.Notes;
                    this.savedMessages.ScriptSecondaryMessage = scriptResult.Notes;
                    this.savedMessages.FilterSecondaryMessage = filterResult.Notes;
                    this.commonTextBox.Visible = false;
                    this.commonTextLabel.Visible = false;
                    this.tabControl.Visible = true;
                    this.ShowSavedMessage();
                    if (this.savedMessages.SqlPrimaryMessage != string.Empty || this.savedMessages.SqlSecondaryMessage != string.Empty) this.tabControl.SelectedTab = this.sqlTabPage;
                    else if (this.savedMessages.ScriptPrimaryMessage != string.Empty || this.savedMessages.ScriptSecondaryMessage != string.Empty) this.tabControl.SelectedTab = this.scriptTabPage;
                    else if (this.savedMessages.FilterPrimaryMessage != string.Empty || this.savedMessages.FilterSecondaryMessage != string.Empty) this.tabControl.SelectedTab = this.filterTabPage;
                }
            }
            this.isCommonMode = !this.isCommonMode;
            this.ApplyEditable();
            this.UpdateRunButton();
        });
        //
        // commonTextLabel
        //
        this.commonTextLabel.AutoSize = true;
        this.commonTextLabel.Location = new Point(447, 179);
        this.commonTextLabel.Name = StringTable.GetString(-1789938845);
        this.commonTextLabel.Size = new Size(48, 15);
        this.commonTextLabel.TabIndex = 31;
        this.commonTextLabel.Text = StringTable.GetString(-1789938824);
        this.commonTextLabel.Visible = false;
        //
        // runButton
        //
        this.runButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.runButton.Font = new Font(StringTable.GetString(-1790406819), 9f);
        this.runButton.Image = ImageResources.GetImage01();
        this.runButton.Location = new Point(267, 175);
        this.runButton.Margin = new Padding(3, 4, 3, 4);
        this.runButton.Name = StringTable.GetString(-1789938867);
        this.runButton.Size = new Size(185, 25);
        this.runButton.TabIndex = 33;
        this.runButton.Text = StringTable.GetString(-1789939037);
        this.runButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.runButton.Click += new EventHandler(this.runButton_Click);
        //
        // splitContainer
        //
        this.splitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.splitContainer.BackColor = SystemColors.Control;
        this.splitContainer.Location = new Point(0, 0);
        this.splitContainer.Name = StringTable.GetString(-1789939060);
        this.splitContainer.Orientation = Orientation.Horizontal;
        this.splitContainer.Panel1.Controls.Add(this.tabControl);
        this.splitContainer.Panel1MinSize = 50;
        this.splitContainer.Panel2.Controls.Add(this.resultGrid);
        this.splitContainer.Panel2MinSize = 50;
        this.splitContainer.Size = new Size(620, 165);
        this.splitContainer.SplitterDistance = 90;
        this.splitContainer.TabIndex = 1;
        this.splitContainer.MouseDoubleClick += new MouseEventHandler((object sender, MouseEventArgs e) =>
        {
            this.HideMessage();
        });
        //
        // tabControl
        //
        this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tabControl.Controls.Add(this.sqlTabPage);
        this.tabControl.Controls.Add(this.scriptTabPage);
        this.tabControl.Controls.Add(this.filterTabPage);
        this.tabControl.Location = new Point(0, 0);
        this.tabControl.Margin = new Padding(0);
        this.tabControl.Name = StringTable.GetString(-1789939049);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new Size(622, 90);
        this.tabControl.TabIndex = 29;
        this.tabControl.SelectedIndexChanged += new EventHandler((object sender, EventArgs e) =>
        {
            this.UpdateRunButton();
            bool shown = this.ShowSavedMessage();
            if (!shown && this.hasResult && this.IsCurrentTabForProvider())
            {
                this.resultGrid.DataSource = this.lastResult;
                this.resultGrid.Visible = true;
                this.messageBox.Visible = false;
                this.splitContainer.Panel2Collapsed = false;
            }
        });
        //
        // sqlTabPage
        //
        this.sqlTabPage.Controls.Add(this.sqlTextBox);
        this.sqlTabPage.Location = new Point(4, 24);
        this.sqlTabPage.Name = StringTable.GetString(-1789941181);
        this.sqlTabPage.Padding = new Padding(3);
        this.sqlTabPage.Size = new Size(614, 62);
        this.sqlTabPage.TabIndex = 1;
        this.sqlTabPage.Text = StringTable.GetString(-1790377240);
        this.sqlTabPage.UseVisualStyleBackColor = true;
        //
        // scriptTabPage
        //
        this.scriptTabPage.Controls.Add(this.scriptTextBox);
        this.scriptTabPage.Location = new Point(4, 24);
        this.scriptTabPage.Name = StringTable.GetString(-1789941167);
        this.scriptTabPage.Padding = new Padding(3);
        this.scriptTabPage.Size = new Size(614, 62);
        this.scriptTabPage.TabIndex = 2;
        this.scriptTabPage.Text = StringTable.GetString(-1790377261);
        this.scriptTabPage.UseVisualStyleBackColor = true;
        //
        // filterTabPage
        //
        this.filterTabPage.Controls.Add(this.filterTextBox);
        this.filterTabPage.Location = new Point(4, 24);
        this.filterTabPage.Name = StringTable.GetString(-1789941153);
        this.filterTabPage.Size = new Size(614, 62);
        this.filterTabPage.TabIndex = 3;
        this.filterTabPage.Text = StringTable.GetString(-1790377414);
        this.filterTabPage.UseVisualStyleBackColor = true;
        //
        // resultGrid
        //
        this.resultGrid.AllowUserToAddRows = false;
        this.resultGrid.AllowUserToDeleteRows = false;
        this.resultGrid.AllowUserToOrderColumns = true;
        this.resultGrid.AllowUserToResizeRows = false;
        this.resultGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.resultGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        this.resultGrid.BackgroundColor = SystemColors.Control;
        this.resultGrid.BorderStyle = BorderStyle.Fixed3D;
        this.resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultGrid.Location = new Point(0, 0);
        this.resultGrid.Margin = new Padding(0);
        this.resultGrid.Name = StringTable.GetString(-1790099620);
        this.resultGrid.ReadOnly = true;
        this.resultGrid.RowHeadersVisible = false;
        this.resultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.resultGrid.ShowEditingIcon = false;
        this.resultGrid.Size = new Size(620, 71);
        this.resultGrid.TabIndex = 34;
        //
        // messageBox
        //
        this.messageBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.messageBox.BackColor = Color.White;
        this.messageBox.SetInitialText(null);
        this.messageBox.SetRequired(false);
        this.messageBox.Location = new Point(574, 175);
        this.messageBox.Margin = new Padding(3, 4, 3, 4);
        this.messageBox.Multiline = true;
        this.messageBox.Name = StringTable.GetString(-1789938969);
        this.messageBox.SetDataKey(string.Empty);
        this.messageBox.ScrollBars = ScrollBars.Vertical;
        this.messageBox.Size = new Size(35, 25);
        this.messageBox.TabIndex = 35;
        this.messageBox.Visible = false;
        this.messageBox.AddStateChanged(new ValidatedTextBox2.ClickCallback((object sender, EventArgs e) =>
        {
            this.HideMessage();
            this.ClearSavedMessage();
            if (this.hasResult && this.IsCurrentTabForProvider()) this.hasResult = false;
        }));
        //
        // commonTextBox
        //
        this.commonTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.commonTextBox.BackColor = Color.FromArgb(225, 240, 255);
        this.commonTextBox.SetInitialText(null);
        this.commonTextBox.SetRequired(false);
        this.commonTextBox.ReadOnly = false;
        this.commonTextBox.Location = new Point(531, 175);
        this.commonTextBox.Margin = new Padding(3, 4, 3, 4);
        this.commonTextBox.Multiline = true;
        this.commonTextBox.Name = StringTable.GetString(-1789938954);
        this.commonTextBox.SetDataKey(string.Empty);
        this.commonTextBox.ScrollBars = ScrollBars.Vertical;
        this.commonTextBox.Size = new Size(35, 25);
        this.commonTextBox.TabIndex = 32;
        this.commonTextBox.Visible = false;
        //
        // sqlTextBox
        //
        this.sqlTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.sqlTextBox.BackColor = Color.FromArgb(225, 240, 255);
        this.sqlTextBox.SetInitialText(null);
        this.sqlTextBox.SetRequired(false);
        this.sqlTextBox.ReadOnly = false;
        this.sqlTextBox.Location = new Point(0, 2);
        this.sqlTextBox.Multiline = true;
        this.sqlTextBox.Name = StringTable.GetString(-1789938993);
        this.sqlTextBox.SetDataKey(string.Empty);
        this.sqlTextBox.ScrollBars = ScrollBars.Vertical;
        this.sqlTextBox.Size = new Size(612, 59);
        this.sqlTextBox.TabIndex = 0;
        //
        // scriptTextBox
        //
        this.scriptTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.scriptTextBox.BackColor = Color.White;
        this.scriptTextBox.SetInitialText(null);
        this.scriptTextBox.SetRequired(false);
        this.scriptTextBox.Location = new Point(0, 2);
        this.scriptTextBox.Multiline = true;
        this.scriptTextBox.Name = StringTable.GetString(-1789939165);
        this.scriptTextBox.SetDataKey(string.Empty);
        this.scriptTextBox.ScrollBars = ScrollBars.Vertical;
        this.scriptTextBox.Size = new Size(612, 59);
        this.scriptTextBox.TabIndex = 0;
        //
        // filterTextBox
        //
        this.filterTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.filterTextBox.BackColor = Color.White;
        this.filterTextBox.SetInitialText(null);
        this.filterTextBox.SetRequired(false);
        this.filterTextBox.Location = new Point(0, 2);
        this.filterTextBox.Multiline = true;
        this.filterTextBox.Name = StringTable.GetString(-1789939145);
        this.filterTextBox.SetDataKey(string.Empty);
        this.filterTextBox.ScrollBars = ScrollBars.Vertical;
        this.filterTextBox.Size = new Size(612, 59);
        this.filterTextBox.TabIndex = 1;
        //
        // ScrollContainer
        //
        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.messageBox);
        this.Controls.Add(this.commonTextBox);
        this.Controls.Add(this.splitContainer);
        this.Controls.Add(this.runButton);
        this.Controls.Add(this.commonTextCheckBox);
        this.Controls.Add(this.commonTextLabel);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.Margin = new Padding(3, 4, 3, 4);
        this.MinimumSize = new Size(620, 200);
        this.Name = StringTable.GetString(-1789939192);
        this.Size = new Size(620, 200);
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel2.ResumeLayout(false);
        this.splitContainer.ResumeLayout(false);
        this.tabControl.ResumeLayout(false);
        this.sqlTabPage.ResumeLayout(false);
        this.sqlTabPage.PerformLayout();
        this.scriptTabPage.ResumeLayout(false);
        this.scriptTabPage.PerformLayout();
        this.filterTabPage.ResumeLayout(false);
        this.filterTabPage.PerformLayout();
        ((ISupportInitialize)this.resultGrid).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion Дизайнер - конец

    /// <summary>
    /// One error and one note slot for each of the three tabs, filled by SaveMessage and by the
    /// switch back from common mode.
    /// </summary>
    private struct SavedQueryText
    {
        public string SqlPrimaryMessage;
        public string SqlSecondaryMessage;
        public string ScriptPrimaryMessage;
        public string ScriptSecondaryMessage;
        public string FilterPrimaryMessage;
        public string FilterSecondaryMessage;
    }
}
