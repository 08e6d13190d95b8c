/*
 * Lets the user choose one of three database kinds (Access, SqlServer or PostgreSql), fills the
 * controls from an encrypted connection entry in the registry, and writes edits back. The first
 * SetActive call that would show the panel runs LoadSettings, which fills the controls, records
 * the baseline values and sets isInitComplete. HasUnsavedChanges, IsValid, ApplyChanges and
 * ApplyStoredSettings all do nothing useful until that flag is set. ApplyChanges builds a
 * ResourceLocator from the controls, encrypts its entry string and stores it, launching the
 * executable again if the direct registry write fails. Radio button handlers switch which group
 * boxes are shown, enabled and required, and the database combo boxes query the server for their
 * lists when dropped down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using ExtControls;

/// <summary>
/// 데이터베이스 설정 패널
/// </summary>
public sealed class ConnectionSettingsPanel : UserControl {
    /// <summary>
    /// Registry path read in LoadSettings and shown in the error message when ApplyChanges cannot
    /// store the value.
    /// </summary>
    static string PROVIDERINFO_REGPATH = StringTable.GetString(-1789987630);

    /// <summary>
    /// When false, SetActive always hides the panel and never triggers LoadSettings.
    /// </summary>
    bool useDatabaseList;
    /// <summary>
    /// Kind selected when settings were loaded; HasUnsavedChanges compares it with GetSelectedKind.
    /// </summary>
    DatabaseKind type;
    /// <summary>
    /// Windows-auth radio state at load time, kept as the baseline for HasUnsavedChanges.
    /// </summary>
    bool prevSqlWinAuth;

    // 모드 선택
    Panel main_pn = null;
    GroupBox dbtype_gb;
    RadioButton testdb_rb;
    RadioButton persdb_rb;
    RadioButton PgMode;
    GroupBox sqldb_auth_gb;
    ValidatedTextBox2 sqldb_pw_tb;
    ValidatedTextBox2 sqldb_usr_tb;
    Label sqldb_pw_lb;
    Label sqldb_usr_lb;
    RadioButton sqldb_win_rb;
    RadioButton sqldb_sql_rb;
    GroupBox sqldb_gb;
    SelectionComboBox sqldb_db_cb;
    SelectionComboBox sqldb_srv_cb;
    Button sqldb_srv_bt;
    Label sqldb_srv_lb;
    Label sqldb_db_lb;
    GroupBox accdb_gb;
    ValidatedTextBox2 accdb_fn_tb;
    Button accdb_fn_bt;
    Label accdb_fn_lb;
    GroupBox pgdb_gb;
    SelectionComboBox pgdb_db_cb;
    Label pgdb_srv_lb;
    Label pgdb_db_lb;
    ValidatedTextBox2 pgdb_port_tb;
    Label pgdb_port_lb;
    GroupBox pgdb_auth_gb;
    ValidatedTextBox2 pgdb_pw_tb;
    ValidatedTextBox2 pgdb_usr_tb;
    Label pgdb_pw_lb;
    Label pgdb_usr_lb;
    ValidatedTextBox2 pgdb_server_tb;

    // 데이터베이스 정보
    string prevDBInfo_Srv = string.Empty;
    /// <summary>
    /// The server, database and PostgreSql database combo texts as loaded. HasUnsavedChanges
    /// compares the combos against them, and IsSetSqlDb accepts an unchanged name without looking
    /// it up.
    /// </summary>
    string prevDBInfo_Db = string.Empty;
    string prevDBInfo_Pg = string.Empty;

    /// <summary>
    /// Set only at the end of LoadSettings; guards every later operation against uninitialised
    /// controls.
    /// </summary>
    bool isInitComplete = false;
    /// <summary>
    /// Encrypted entry as read from the registry; ApplyChanges skips the write when the new
    /// ciphertext matches it.
    /// </summary>
    string prevDBInfo_Enc = string.Empty;
    /// <summary>
    /// Parsed connection info; LoadSettings fills it from the registry and ApplyChanges replaces it
    /// with the values from the controls.
    /// </summary>
    ResourceLocator dbInfo = new ResourceLocator();

    IContainer components = null;

    /// <summary>
    /// 생성자
    /// </summary>
    public ConnectionSettingsPanel() {
        InitializeComponent();
    }

    /// <summary>
    /// 사용자 인터페이스 표시 여부
    /// </summary>
    public void SetActive(bool visible, bool useDbList) {
        // The flag is stored before the visibility check so it also takes effect when the panel is
        // being hidden.
        useDatabaseList = useDbList;

        if (!useDatabaseList)
            visible = false;

        // Settings load lazily, the first time the panel is actually shown; later calls only
        // toggle Visible.
        if (!isInitComplete && visible) {
            LoadSettings();

            // If loading did not complete, the error is shown and Visible is left as it was.
            if (!isInitComplete) {
                MessageService.ShowError(StringTable.GetString(-1790013222));

                return;
            }
        }

        this.Visible = visible;
    }

    #region 초기 설정

    /// <summary>
    /// 초기 설정
    /// </summary>
    public void LoadSettings() {
        // The current registry key is saved here and restored after reading, because
        // OpenMachineKey changes the shared current key.
        RegistryKey reg = RegistryStore.GetCurrentKey();
        string connectionText = string.Empty;
        // Kind starts as None, so if the key cannot be opened or the value is empty, no branch
        // below matches and the designer defaults stay selected.
        dbInfo.Kind = DatabaseKind.None;

        if (RegistryStore.OpenMachineKey(PROVIDERINFO_REGPATH, false))
            prevDBInfo_Enc = RegistryStore.GetString(StringTable.GetString(-1790404258));

        if (prevDBInfo_Enc.Length > 0)
            connectionText = CryptoHelper.DecryptText(prevDBInfo_Enc, StringTable.GetString(-1790403480));

        if (connectionText.Length > 0)
            dbInfo.Parse(connectionText);

        if (dbInfo.Kind == DatabaseKind.Access) {
            accdb_fn_tb.ResetValue(dbInfo.BuildPath());
        } else if (dbInfo.Kind == DatabaseKind.SqlServer) {
            sqldb_srv_cb.Text = dbInfo.FolderPath;
            sqldb_db_cb.Text = dbInfo.FileName;
            prevDBInfo_Srv = sqldb_srv_cb.Text;
            prevDBInfo_Db = sqldb_db_cb.Text;

            // The stored IsReadOnly flag picks the Windows-auth radio; otherwise the SQL-auth
            // radio is checked and the user and password come from Title and Description.
            if (dbInfo.IsReadOnly)
                sqldb_win_rb.Checked = true;
            else {
                sqldb_sql_rb.Checked = true;
                sqldb_usr_tb.ResetValue(dbInfo.Title);
                sqldb_pw_tb.ResetValue(dbInfo.Description);
            }

            persdb_rb.Checked = true;
        } else if (dbInfo.Kind == DatabaseKind.PostgreSql) {
            pgdb_server_tb.ResetValue(dbInfo.FolderPath);
            pgdb_db_cb.Text = dbInfo.FileName;
            prevDBInfo_Pg = pgdb_db_cb.Text;
            pgdb_usr_tb.ResetValue(dbInfo.Title);
            pgdb_pw_tb.ResetValue(dbInfo.Description);
            pgdb_port_tb.ResetValue(dbInfo.Port.ToString());
            PgMode.Checked = true;
        }

        sqldb_srv_cb.SetCurrentKey(-1);
        sqldb_db_cb.SetCurrentKey(-1);
        pgdb_db_cb.SetCurrentKey(-1);

        // Restores the key saved at the start so other RegistryStore callers see their own key
        // again.
        RegistryStore.SetCurrentKey(reg);

        // Baselines are taken after the controls are filled, so HasUnsavedChanges reports false
        // straight after loading.
        type = GetSelectedKind();
        prevSqlWinAuth = sqldb_win_rb.Checked;

        Size = new System.Drawing.Size(641, 370);

        // Places the SqlServer box 10 px right of the type box and the auth box 6 px below it;
        // with Left 6, Width 141, Top 13 and Height 125 they land at (157, 13) and (157, 144).
        sqldb_gb.Location = new Point(dbtype_gb.Left + dbtype_gb.Width + 10, dbtype_gb.Top);
        sqldb_auth_gb.Location = new Point(sqldb_gb.Left, sqldb_gb.Top + sqldb_gb.Height + 6);

        // The PostgreSql boxes share the same positions, because OnDBTypeCheckedChanged shows only
        // one set at a time.
        pgdb_gb.Location = sqldb_gb.Location;
        pgdb_auth_gb.Location = sqldb_auth_gb.Location;

        OnDBTypeCheckedChanged();

        isInitComplete = true;
    }

    #endregion

    #region 외부 호출 함수

    /// <summary>
    /// 데이터베이스 커넥션 정보 변경 여부 확인
    /// </summary>
    /// <returns>작성된 Text와 이전 Text가 다를경우 True</returns>
    public bool HasUnsavedChanges() {
        if (!isInitComplete)
            return false;

        // Fields of every kind are compared, not just the selected one, so edits made under
        // another mode before switching back still count as changes.
        if (accdb_fn_tb.HasChanged() ||
           sqldb_srv_cb.HasSelectionChanged() ||
           prevDBInfo_Srv != sqldb_srv_cb.Text ||
           sqldb_db_cb.HasSelectionChanged() ||
           prevDBInfo_Db != sqldb_db_cb.Text ||
           sqldb_usr_tb.HasChanged() ||
           sqldb_pw_tb.HasChanged() ||
           pgdb_server_tb.HasChanged() ||
           pgdb_db_cb.HasSelectionChanged() ||
           prevDBInfo_Pg != pgdb_db_cb.Text ||
           pgdb_usr_tb.HasChanged() ||
           pgdb_pw_tb.HasChanged() ||
           pgdb_port_tb.HasChanged() ||
           type != GetSelectedKind())
            return true;

        // A change between Windows and SQL authentication alone also counts as unsaved.
        if (prevSqlWinAuth != sqldb_win_rb.Checked)
            return true;

        return false;
    }

    /// <summary>
    /// 데이터베이스 접속 필수 입력 요소 확인
    /// </summary>
    /// <returns>미작성시 False 반환</returns>
    public bool IsValid() {
        if (!isInitComplete)
            return false;

        // Only the selected kind's required inputs are checked; the PostgreSql password is never
        // required, and the SqlServer user is required only with SQL authentication.
        if (testdb_rb.Checked) {
            if (!accdb_fn_tb.Validate())
                return false;
        } else if (persdb_rb.Checked) {
            if (!sqldb_srv_cb.ValidateSelection() || !sqldb_db_cb.ValidateSelection())
                return false;

            if (true == sqldb_sql_rb.Checked && !sqldb_usr_tb.Validate())
                return false;
        } else {
            if (!pgdb_server_tb.Validate() || !pgdb_db_cb.ValidateSelection() || !pgdb_usr_tb.Validate() || !pgdb_port_tb.Validate())
                return false;
        }

        return true;
    }

    /// <summary>
    /// 데이터베이스 접속 설정을 확인하고 레지스트리에 저장
    /// </summary>
    public bool ApplyChanges() {
        if (!isInitComplete)
            return false;

        // Both Access checks only warn: pressing OK on the confirmation continues the save, and
        // any other answer focuses the path box and aborts.
        if (testdb_rb.Checked && !File.Exists(accdb_fn_tb.Text)) {
            accdb_fn_tb.MarkInvalid();

            if (MessageService.ShowConfirm(StringTable.GetString(-1789988973)) != DialogResult.OK) {
                accdb_fn_tb.Focus();

                return false;
            }
        }

        if (testdb_rb.Checked && !FileHelper.IsStandardFormat(accdb_fn_tb.Text)) {
            accdb_fn_tb.MarkInvalid();

            if (MessageService.ShowConfirm(StringTable.GetString(-1789989114)) != DialogResult.OK) {
                accdb_fn_tb.Focus();

                return false;
            }
        }

        // A database name that differs from the loaded one must appear in the server's list;
        // IsSetSqlDb may connect to fetch that list first.
        if (persdb_rb.Checked && !IsSetSqlDb(prevDBInfo_Db, sqldb_db_cb)) {
            sqldb_db_cb.MarkInvalid();

            if (MessageService.ShowConfirm(StringTable.GetString(-1789989147)) != DialogResult.OK) {
                sqldb_db_cb.Focus();
                return false;
            }
        } else if (PgMode.Checked && !IsSetSqlDb(prevDBInfo_Pg, pgdb_db_cb)) {
            pgdb_db_cb.MarkInvalid();

            if (MessageService.ShowConfirm(StringTable.GetString(-1789989147)) != DialogResult.OK) {
                pgdb_db_cb.Focus();
                return false;
            }
        }

        // The field is replaced before storing, so it holds the values just saved even if the
        // write later fails.
        dbInfo = ReadDBInfoFromUI();
        string connectText = dbInfo.ToEntryString();
        string encText = CryptoHelper.EncryptText(connectText, StringTable.GetString(-1790403480), null);

        // Writes only when the ciphertext changed. If the direct write fails, the executable is
        // started again with a verb and an argument from StringTable plus the ciphertext, and exit
        // code 0 counts as success.
        if (prevDBInfo_Enc != encText && !RegistryStore.WriteLocalMachineValue(encText)) {
            ProcessStartInfo psInfo = new ProcessStartInfo();
            psInfo.FileName = Application.ExecutablePath;
            psInfo.Verb = StringTable.GetString(-1789989310);
            psInfo.Arguments = StringTable.GetString(-1790316765) + encText;

            bool bRes = false;

            try {
                Process p = Process.Start(psInfo);
                p.WaitForExit();
                bRes = p.ExitCode == 0 ? true : false;

            } catch {
                bRes = false;
            }

            if (!bRes) {
                MessageService.ShowErrorWithCaption(StringTable.GetString(-1789989298) + PROVIDERINFO_REGPATH, StringTable.GetString(-1790410914));
                return false;
            }
        }

        // After a successful save, a settings value on the main connection is set to the current
        // time, formatted with a pattern from StringTable.
        ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130290), DateTime.Now.ToString(StringTable.GetString(-1790259464)));

        return true;
    }

    /// <summary>
    /// 현재 접속 정보를 화면에 반영
    /// </summary>
    public void ApplyStoredSettings() {
        if (!isInitComplete)
            return;

        // Copies the live connection settings into the controls; any kind other than Access or
        // SqlServer, None included, selects the PostgreSql mode.
        if (ExtControls.DBIO.ConnectionSettings.Kind == DatabaseKind.Access) {
            testdb_rb.Checked = true;
            accdb_fn_tb.Text = ExtControls.DBIO.ConnectionSettings.BuildPath();
        } else if (ExtControls.DBIO.ConnectionSettings.Kind == DatabaseKind.SqlServer) {
            persdb_rb.Checked = true;
            sqldb_srv_cb.Text = ExtControls.DBIO.ConnectionSettings.FolderPath;
            sqldb_db_cb.Text = ExtControls.DBIO.ConnectionSettings.FileName;
            sqldb_win_rb.Checked = ExtControls.DBIO.ConnectionSettings.IsReadOnly;
            sqldb_usr_tb.Text = ExtControls.DBIO.ConnectionSettings.Title;
            sqldb_pw_tb.Text = ExtControls.DBIO.ConnectionSettings.Description;
        } else {
            PgMode.Checked = true;
            pgdb_server_tb.Text = ExtControls.DBIO.ConnectionSettings.FolderPath;
            pgdb_db_cb.Text = ExtControls.DBIO.ConnectionSettings.FileName;
            pgdb_usr_tb.Text = ExtControls.DBIO.ConnectionSettings.Title;
            pgdb_pw_tb.Text = ExtControls.DBIO.ConnectionSettings.Description;
            pgdb_port_tb.Text = ExtControls.DBIO.ConnectionSettings.Port.ToString();
        }
    }

    #endregion

    #region 이벤트 처리

    void dbtype_Click(object sender, EventArgs e) {
        OnDBTypeCheckedChanged();
    }

    /// <summary>
    /// Driven by the type radios; for each kind it sets whether the inputs are required and whether
    /// the group is enabled and visible, so only the checked kind's boxes take part in validation.
    /// </summary>
    void OnDBTypeCheckedChanged() {
        accdb_fn_tb.SetRequired(testdb_rb.Checked);
        accdb_gb.Enabled = testdb_rb.Checked;
        accdb_gb.Visible = testdb_rb.Checked;

        sqldb_srv_cb.SetRequiredFlag(persdb_rb.Checked);
        sqldb_db_cb.SetRequiredFlag(persdb_rb.Checked);
        sqldb_gb.Enabled = persdb_rb.Checked;
        sqldb_gb.Visible = persdb_rb.Checked;
        sqldb_auth_gb.Enabled = persdb_rb.Checked;
        sqldb_auth_gb.Visible = persdb_rb.Checked;

        pgdb_server_tb.SetRequired(PgMode.Checked);
        pgdb_server_tb.Enabled = PgMode.Checked;
        pgdb_db_cb.SetRequiredFlag(PgMode.Checked);
        pgdb_gb.Enabled = PgMode.Checked;
        pgdb_gb.Visible = PgMode.Checked;
        pgdb_auth_gb.Enabled = PgMode.Checked;
        pgdb_auth_gb.Visible = PgMode.Checked;
        pgdb_usr_tb.SetRequired(PgMode.Checked);
        pgdb_usr_tb.Enabled = PgMode.Checked;
        pgdb_usr_lb.Enabled = PgMode.Checked;
        pgdb_pw_tb.Enabled = PgMode.Checked;
        pgdb_pw_lb.Enabled = PgMode.Checked;
        pgdb_port_tb.SetRequired(PgMode.Checked);
        pgdb_port_tb.Enabled = PgMode.Checked;
    }

    /// <summary>
    /// SQL authentication enables the user and password inputs and makes the user required; Windows
    /// authentication disables both inputs.
    /// </summary>
    void sqldb_OnSqlAuthenticationChanged(object sender, EventArgs e) {
        sqldb_usr_tb.SetRequired(sqldb_sql_rb.Checked);
        sqldb_usr_tb.Enabled = sqldb_sql_rb.Checked;
        sqldb_pw_tb.Enabled = sqldb_sql_rb.Checked;
        sqldb_usr_lb.Enabled = sqldb_sql_rb.Checked;
        sqldb_pw_lb.Enabled = sqldb_sql_rb.Checked;
    }

    void accdb_fn_bt_Click(object sender, EventArgs e) {
        OpenFileDialog op = new OpenFileDialog();
        op.Filter = StringTable.GetString(-1790404317);
        // FilterIndex is 1-based, so 2 preselects the second filter pair in the string.
        op.FilterIndex = 2;
        op.RestoreDirectory = true;

        // The current path is offered as the starting file only if that file exists.
        if (accdb_fn_tb.Text != string.Empty && File.Exists(accdb_fn_tb.Text))
            op.FileName = accdb_fn_tb.Text;

        if (op.ShowDialog() == DialogResult.OK)
            accdb_fn_tb.Text = op.FileName;
    }

    /// <summary>
    /// Wired to DropDown on both database combo boxes; the list is rebuilt from the server each
    /// time the combo opens.
    /// </summary>
    void schema_DropDown(object sender, EventArgs e) {
        GetDatabaseList(sender as SelectionComboBox);
    }

    /// <summary>
    /// Wired to TextChanged on the database combo boxes and caps the text at 100 characters. The
    /// assignment raises TextChanged again, but then the length is 100 and nothing changes.
    /// </summary>
    void sqldb_DropDownClosed(object sender, EventArgs e) {
        SelectionComboBox thisInput = sender as SelectionComboBox;

        if (thisInput.Text.Length > 100)
            thisInput.Text = thisInput.Text.Substring(0, 100);
    }

    #endregion

    #region Private

    /// <summary>
    /// Values come from the controls of the selected kind only. Port is 0 unless PostgreSql is
    /// selected, or when the port text does not convert, and IsReadOnly stores the Windows-auth
    /// choice for SqlServer.
    /// </summary>
    ResourceLocator ReadDBInfoFromUI() {
        ResourceLocator info = new ResourceLocator();
        info.Kind = GetSelectedKind();

        if (info.Kind == DatabaseKind.Access)
            info.ParsePath(accdb_fn_tb.Text);
        else {
            info.FolderPath = persdb_rb.Checked ? sqldb_srv_cb.Text : pgdb_server_tb.Text;
            info.FileName = persdb_rb.Checked ? sqldb_db_cb.Text : pgdb_db_cb.Text;
            info.Title = persdb_rb.Checked ? sqldb_usr_tb.Text : pgdb_usr_tb.Text;
            info.Description = persdb_rb.Checked ? sqldb_pw_tb.Text : pgdb_pw_tb.Text;
            info.Port = PgMode.Checked ? ValueConverter.ToInt32(pgdb_port_tb.Text, 0) : 0;
            info.IsReadOnly = persdb_rb.Checked ? sqldb_win_rb.Checked : false;
        }

        return info;
    }

    DatabaseKind GetSelectedKind() {
        // Falls through to PostgreSql whenever neither of the first two radios is checked.
        return testdb_rb.Checked ? DatabaseKind.Access : persdb_rb.Checked ? DatabaseKind.SqlServer : DatabaseKind.PostgreSql;
    }

    /// <summary>
    /// The combo's items are cleared first, so a failed connection leaves it empty and returns
    /// false. The local dbInfo hides the field and only affects this query.
    /// </summary>
    bool GetDatabaseList(SelectionComboBox cb) {
        DbConnection conn = null;
        cb.Items.Clear();
        ResourceLocator dbInfo = ReadDBInfoFromUI();
        string selectString;

        // For SqlServer, the connection uses a fixed database name from StringTable; for
        // PostgreSql, no database is set before the listing query runs.
        if (dbInfo.Kind == DatabaseKind.SqlServer) {
            selectString = StringTable.GetString(-1789990407);
            dbInfo.FileName = StringTable.GetString(-1789990583);
        } else {
            selectString = StringTable.GetString(-1789990572);
            dbInfo.FileName = string.Empty;
        }

        if (!ExtControls.DBIO.TryOpenConnection(ref conn, dbInfo, false, false).IsSuccess || conn.State != ConnectionState.Open)
            return false;

        string[] databaseList = ExtControls.DBIO.ReadStringColumnWhere(ref conn, selectString, StringTable.GetString(-1789990659), true);

        if (databaseList != null && databaseList.Length > 0)
            cb.Items.AddRange(databaseList);

        ExtControls.DBIO.CloseConnection(ref conn);

        return true;
    }

    /// <summary>
    /// True when the text still equals the loaded value, or when it exactly matches a listed item.
    /// An empty list is fetched once, so the check may open a database connection.
    /// </summary>
    bool IsSetSqlDb(string text, SelectionComboBox cb) {
        if (text == cb.Text)
            return true;

        if (cb.Items.Count == 0)
            GetDatabaseList(cb);

        foreach (object list in cb.Items) {
            if (list.ToString() == cb.Text)
                return true;
        }

        return false;
    }

    #endregion

    #region Designer code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        // Disposes the designer container, which owns the validated text boxes and combo boxes
        // created with it.
        if (disposing && (components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent() {
        components = new System.ComponentModel.Container();

        this.main_pn = new System.Windows.Forms.Panel();
        pgdb_auth_gb = new System.Windows.Forms.GroupBox();
        pgdb_pw_tb = new ValidatedTextBox2(components);
        pgdb_usr_tb = new ValidatedTextBox2(components);
        pgdb_pw_lb = new System.Windows.Forms.Label();
        pgdb_usr_lb = new System.Windows.Forms.Label();
        pgdb_gb = new System.Windows.Forms.GroupBox();
        pgdb_server_tb = new ValidatedTextBox2(components);
        pgdb_port_tb = new ValidatedTextBox2(components);
        pgdb_port_lb = new System.Windows.Forms.Label();
        pgdb_db_cb = new SelectionComboBox(components);
        pgdb_srv_lb = new System.Windows.Forms.Label();
        pgdb_db_lb = new System.Windows.Forms.Label();
        dbtype_gb = new System.Windows.Forms.GroupBox();
        PgMode = new System.Windows.Forms.RadioButton();
        testdb_rb = new System.Windows.Forms.RadioButton();
        persdb_rb = new System.Windows.Forms.RadioButton();
        sqldb_auth_gb = new System.Windows.Forms.GroupBox();
        sqldb_pw_tb = new ValidatedTextBox2(components);
        sqldb_usr_tb = new ValidatedTextBox2(components);
        sqldb_pw_lb = new System.Windows.Forms.Label();
        sqldb_usr_lb = new System.Windows.Forms.Label();
        sqldb_win_rb = new System.Windows.Forms.RadioButton();
        sqldb_sql_rb = new System.Windows.Forms.RadioButton();
        sqldb_gb = new System.Windows.Forms.GroupBox();
        sqldb_db_cb = new SelectionComboBox(components);
        sqldb_srv_cb = new SelectionComboBox(components);
        sqldb_srv_bt = new System.Windows.Forms.Button();
        sqldb_srv_lb = new System.Windows.Forms.Label();
        sqldb_db_lb = new System.Windows.Forms.Label();
        accdb_gb = new System.Windows.Forms.GroupBox();
        accdb_fn_tb = new ValidatedTextBox2(components);
        accdb_fn_bt = new System.Windows.Forms.Button();
        accdb_fn_lb = new System.Windows.Forms.Label();

        main_pn.SuspendLayout();
        pgdb_auth_gb.SuspendLayout();
        pgdb_gb.SuspendLayout();
        dbtype_gb.SuspendLayout();
        sqldb_auth_gb.SuspendLayout();
        sqldb_gb.SuspendLayout();
        accdb_gb.SuspendLayout();
        this.SuspendLayout();

        this.main_pn.BackColor = System.Drawing.SystemColors.Control;
        this.main_pn.Controls.Add(this.pgdb_auth_gb);
        this.main_pn.Controls.Add(this.pgdb_gb);
        this.main_pn.Controls.Add(this.dbtype_gb);
        this.main_pn.Controls.Add(this.sqldb_auth_gb);
        this.main_pn.Controls.Add(this.sqldb_gb);
        this.main_pn.Controls.Add(this.accdb_gb);
        this.main_pn.Location = new System.Drawing.Point(0, 0);
        this.main_pn.Name = StringTable.GetString(-1790009898);
        this.main_pn.Size = new System.Drawing.Size(1000, 370);
        this.main_pn.TabIndex = 16;
        // 
        //  pgdb_auth_gb
        // 
        this.pgdb_auth_gb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.pgdb_auth_gb.Controls.Add(this.pgdb_pw_tb);
        this.pgdb_auth_gb.Controls.Add(this.pgdb_usr_tb);
        this.pgdb_auth_gb.Controls.Add(this.pgdb_pw_lb);
        this.pgdb_auth_gb.Controls.Add(this.pgdb_usr_lb);
        this.pgdb_auth_gb.Location = new System.Drawing.Point(640, 144);
        this.pgdb_auth_gb.Name = StringTable.GetString(-1789990709);
        this.pgdb_auth_gb.Size = new System.Drawing.Size(311, 125);
        this.pgdb_auth_gb.TabIndex = 5;
        this.pgdb_auth_gb.TabStop = false;
        this.pgdb_auth_gb.Text = StringTable.GetString(-1789990690);
        this.pgdb_auth_gb.Visible = false;
        // 
        //  pgdb_pw_tb
        // 
        this.pgdb_pw_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.pgdb_pw_tb.BackColor = System.Drawing.Color.White;
        this.pgdb_pw_tb.Enabled = false;
        this.pgdb_pw_tb.SetInitialText(null);
        this.pgdb_pw_tb.SetForceHidden(false);
        this.pgdb_pw_tb.Location = new System.Drawing.Point(6, 92);
        this.pgdb_pw_tb.MaxLength = 50;
        this.pgdb_pw_tb.Name = StringTable.GetString(-1789990887);
        this.pgdb_pw_tb.SetDataKey(string.Empty);
        this.pgdb_pw_tb.Size = new System.Drawing.Size(299, 21);
        this.pgdb_pw_tb.TabIndex = 3;
        this.pgdb_pw_tb.UseSystemPasswordChar = true;
        // 
        //  pgdb_usr_tb
        // 
        this.pgdb_usr_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.pgdb_usr_tb.BackColor = System.Drawing.Color.White;
        this.pgdb_usr_tb.Enabled = false;
        this.pgdb_usr_tb.SetInitialText(null);
        this.pgdb_usr_tb.SetForceHidden(false);
        this.pgdb_usr_tb.Location = new System.Drawing.Point(6, 44);
        this.pgdb_usr_tb.MaxLength = 50;
        this.pgdb_usr_tb.Name = StringTable.GetString(-1789990801);
        this.pgdb_usr_tb.SetDataKey(string.Empty);
        this.pgdb_usr_tb.Size = new System.Drawing.Size(299, 21);
        this.pgdb_usr_tb.TabIndex = 1;
        // 
        //  pgdb_pw_lb
        // 
        this.pgdb_pw_lb.AutoSize = true;
        this.pgdb_pw_lb.Enabled = false;
        this.pgdb_pw_lb.Location = new System.Drawing.Point(6, 74);
        this.pgdb_pw_lb.Name = StringTable.GetString(-1789990848);
        this.pgdb_pw_lb.Size = new System.Drawing.Size(51, 15);
        this.pgdb_pw_lb.TabIndex = 2;
        this.pgdb_pw_lb.Text = StringTable.GetString(-1790373519);
        // 
        //  pgdb_usr_lb
        // 
        this.pgdb_usr_lb.AutoSize = true;
        this.pgdb_usr_lb.Enabled = false;
        this.pgdb_usr_lb.Location = new System.Drawing.Point(6, 26);
        this.pgdb_usr_lb.Name = StringTable.GetString(-1789990826);
        this.pgdb_usr_lb.Size = new System.Drawing.Size(40, 15);
        this.pgdb_usr_lb.TabIndex = 0;
        this.pgdb_usr_lb.Text = StringTable.GetString(-1790364606);
        // 
        //  pgdb_gb
        // 
        this.pgdb_gb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.pgdb_gb.Controls.Add(this.pgdb_server_tb);
        this.pgdb_gb.Controls.Add(this.pgdb_port_tb);
        this.pgdb_gb.Controls.Add(this.pgdb_port_lb);
        this.pgdb_gb.Controls.Add(this.pgdb_db_cb);
        this.pgdb_gb.Controls.Add(this.pgdb_srv_lb);
        this.pgdb_gb.Controls.Add(this.pgdb_db_lb);
        this.pgdb_gb.Location = new System.Drawing.Point(640, 13);
        this.pgdb_gb.Name = StringTable.GetString(-1789989973);
        this.pgdb_gb.Size = new System.Drawing.Size(311, 125);
        this.pgdb_gb.TabIndex = 4;
        this.pgdb_gb.TabStop = false;
        this.pgdb_gb.Text = StringTable.GetString(-1789989958);
        this.pgdb_gb.Visible = false;
        // 
        //  pgdb_server_tb
        // 
        this.pgdb_server_tb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.pgdb_server_tb.BackColor = Color.White;
        this.pgdb_server_tb.Enabled = false;
        this.pgdb_server_tb.SetInitialText(null);
        this.pgdb_server_tb.SetForceHidden(false);
        this.pgdb_server_tb.Location = new System.Drawing.Point(6, 44);
        this.pgdb_server_tb.MaxLength = 50;
        this.pgdb_server_tb.Name = StringTable.GetString(-1789989987);
        this.pgdb_server_tb.SetDataKey(string.Empty);
        this.pgdb_server_tb.Size = new System.Drawing.Size(229, 21);
        this.pgdb_server_tb.TabIndex = 1;
        // 
        //  pgdb_port_tb
        // 
        this.pgdb_port_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.pgdb_port_tb.BackColor = System.Drawing.Color.White;
        this.pgdb_port_tb.SetDataType(ValidatedTextBox2.InputKind.Numeric);
        this.pgdb_port_tb.Enabled = false;
        this.pgdb_port_tb.SetInitialText(null);
        this.pgdb_port_tb.SetForceHidden(false);
        this.pgdb_port_tb.Location = new System.Drawing.Point(241, 44);
        this.pgdb_port_tb.MaxLength = 50;
        this.pgdb_port_tb.Name = StringTable.GetString(-1789989899);
        this.pgdb_port_tb.SetDataKey(string.Empty);
        this.pgdb_port_tb.Size = new System.Drawing.Size(64, 21);
        this.pgdb_port_tb.TabIndex = 3;
        // 
        //  pgdb_port_lb
        // 
        this.pgdb_port_lb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.pgdb_port_lb.AutoSize = true;
        this.pgdb_port_lb.Location = new System.Drawing.Point(241, 28);
        this.pgdb_port_lb.Name = StringTable.GetString(-1790274594);
        this.pgdb_port_lb.Size = new System.Drawing.Size(35, 15);
        this.pgdb_port_lb.TabIndex = 2;
        this.pgdb_port_lb.Text = StringTable.GetString(-1789989945);
        // 
        //  pgdb_db_cb
        // 
        this.pgdb_db_cb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.pgdb_db_cb.BackColor = System.Drawing.Color.White;
        this.pgdb_db_cb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.pgdb_db_cb.DropDownWidth = 299;
        this.pgdb_db_cb.Location = new System.Drawing.Point(6, 92);
        this.pgdb_db_cb.Margin = new System.Windows.Forms.Padding(0);
        this.pgdb_db_cb.MaxDropDownItems = 20;
        this.pgdb_db_cb.MaxLength = 100;
        this.pgdb_db_cb.Name = StringTable.GetString(-1789989932);
        this.pgdb_db_cb.Size = new System.Drawing.Size(299, 22);
        this.pgdb_db_cb.TabIndex = 5;
        this.pgdb_db_cb.DropDown += new System.EventHandler(schema_DropDown);
        this.pgdb_db_cb.TextChanged += new System.EventHandler(sqldb_DropDownClosed);
        // 
        //  pgdb_srv_lb
        // 
        this.pgdb_srv_lb.AutoSize = true;
        this.pgdb_srv_lb.Location = new System.Drawing.Point(6, 26);
        this.pgdb_srv_lb.Name = StringTable.GetString(-1790274941);
        this.pgdb_srv_lb.Size = new System.Drawing.Size(118, 15);
        this.pgdb_srv_lb.TabIndex = 0;
        this.pgdb_srv_lb.Text = StringTable.GetString(-1789990104);
        // 
        //  pgdb_db_lb
        // 
        this.pgdb_db_lb.AutoSize = true;
        this.pgdb_db_lb.Location = new System.Drawing.Point(6, 74);
        this.pgdb_db_lb.Name = StringTable.GetString(-1790274787);
        this.pgdb_db_lb.Size = new System.Drawing.Size(109, 15);
        this.pgdb_db_lb.TabIndex = 4;
        this.pgdb_db_lb.Text = StringTable.GetString(-1789990125);
        // 
        //  dbtype_gb
        // 
        this.dbtype_gb.Controls.Add(this.PgMode);
        this.dbtype_gb.Controls.Add(this.testdb_rb);
        this.dbtype_gb.Controls.Add(this.persdb_rb);
        this.dbtype_gb.Enabled = false;
        this.dbtype_gb.Location = new System.Drawing.Point(6, 13);
        this.dbtype_gb.Name = StringTable.GetString(-1789990026);
        this.dbtype_gb.Size = new System.Drawing.Size(141, 109);
        this.dbtype_gb.TabIndex = 0;
        this.dbtype_gb.TabStop = false;
        this.dbtype_gb.Text = StringTable.GetString(-1789990074);
        // 
        //  PgMode
        // 
        this.PgMode.Location = new System.Drawing.Point(11, 74);
        this.PgMode.Name = StringTable.GetString(-1789990227);
        this.PgMode.Size = new System.Drawing.Size(124, 19);
        this.PgMode.TabIndex = 2;
        this.PgMode.Text = StringTable.GetString(-1789989958);
        this.PgMode.UseVisualStyleBackColor = true;
        // 
        //  testdb_rb
        // 
        this.testdb_rb.Checked = true;
        this.testdb_rb.Location = new System.Drawing.Point(11, 24);
        this.testdb_rb.Name = StringTable.GetString(-1789990209);
        this.testdb_rb.Size = new System.Drawing.Size(124, 19);
        this.testdb_rb.TabIndex = 0;
        this.testdb_rb.TabStop = true;
        this.testdb_rb.Text = StringTable.GetString(-1789990253);
        this.testdb_rb.UseVisualStyleBackColor = true;
        this.testdb_rb.CheckedChanged += new System.EventHandler(dbtype_Click);
        // 
        //  persdb_rb
        // 
        this.persdb_rb.Location = new System.Drawing.Point(11, 49);
        this.persdb_rb.Name = StringTable.GetString(-1789990162);
        this.persdb_rb.Size = new System.Drawing.Size(124, 19);
        this.persdb_rb.TabIndex = 1;
        this.persdb_rb.Text = StringTable.GetString(-1789990205);
        this.persdb_rb.UseVisualStyleBackColor = true;
        this.persdb_rb.CheckedChanged += new System.EventHandler(dbtype_Click);
        // 
        //  sqldb_auth_gb
        // 
        this.sqldb_auth_gb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.sqldb_auth_gb.Controls.Add(this.sqldb_pw_tb);
        this.sqldb_auth_gb.Controls.Add(this.sqldb_usr_tb);
        this.sqldb_auth_gb.Controls.Add(this.sqldb_pw_lb);
        this.sqldb_auth_gb.Controls.Add(this.sqldb_usr_lb);
        this.sqldb_auth_gb.Controls.Add(this.sqldb_win_rb);
        this.sqldb_auth_gb.Controls.Add(this.sqldb_sql_rb);
        this.sqldb_auth_gb.Location = new System.Drawing.Point(6, 128);
        this.sqldb_auth_gb.Name = StringTable.GetString(-1789990182);
        this.sqldb_auth_gb.Size = new System.Drawing.Size(311, 160);
        this.sqldb_auth_gb.TabIndex = 3;
        this.sqldb_auth_gb.TabStop = false;
        this.sqldb_auth_gb.Text = StringTable.GetString(-1789990352);
        // 
        //  sqldb_pw_tb
        // 
        this.sqldb_pw_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.sqldb_pw_tb.BackColor = System.Drawing.Color.White;
        this.sqldb_pw_tb.Enabled = false;
        this.sqldb_pw_tb.SetInitialText(null);
        this.sqldb_pw_tb.SetForceHidden(false);
        this.sqldb_pw_tb.Location = new System.Drawing.Point(26, 129);
        this.sqldb_pw_tb.MaxLength = 50;
        this.sqldb_pw_tb.Name = StringTable.GetString(-1789990301);
        this.sqldb_pw_tb.SetDataKey(string.Empty);
        this.sqldb_pw_tb.Size = new System.Drawing.Size(279, 21);
        this.sqldb_pw_tb.TabIndex = 5;
        this.sqldb_pw_tb.UseSystemPasswordChar = true;
        // 
        //  sqldb_usr_tb
        // 
        this.sqldb_usr_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.sqldb_usr_tb.BackColor = System.Drawing.Color.White;
        this.sqldb_usr_tb.Enabled = false;
        this.sqldb_usr_tb.SetInitialText(null);
        this.sqldb_usr_tb.SetForceHidden(false);
        this.sqldb_usr_tb.Location = new System.Drawing.Point(26, 84);
        this.sqldb_usr_tb.MaxLength = 50;
        this.sqldb_usr_tb.Name = StringTable.GetString(-1789990280);
        this.sqldb_usr_tb.SetDataKey(string.Empty);
        this.sqldb_usr_tb.Size = new System.Drawing.Size(279, 21);
        this.sqldb_usr_tb.TabIndex = 3;
        // 
        //  sqldb_pw_lb
        // 
        this.sqldb_pw_lb.AutoSize = true;
        this.sqldb_pw_lb.Enabled = false;
        this.sqldb_pw_lb.Location = new System.Drawing.Point(26, 112);
        this.sqldb_pw_lb.Name = StringTable.GetString(-1789990324);
        this.sqldb_pw_lb.Size = new System.Drawing.Size(51, 15);
        this.sqldb_pw_lb.TabIndex = 4;
        this.sqldb_pw_lb.Text = StringTable.GetString(-1790373519);
        // 
        //  sqldb_usr_lb
        // 
        this.sqldb_usr_lb.AutoSize = true;
        this.sqldb_usr_lb.Enabled = false;
        this.sqldb_usr_lb.Location = new System.Drawing.Point(26, 67);
        this.sqldb_usr_lb.Name = StringTable.GetString(-1789987419);
        this.sqldb_usr_lb.Size = new System.Drawing.Size(40, 15);
        this.sqldb_usr_lb.TabIndex = 2;
        this.sqldb_usr_lb.Text = StringTable.GetString(-1790364606);
        // 
        //  sqldb_win_rb
        // 
        this.sqldb_win_rb.Checked = true;
        this.sqldb_win_rb.Location = new System.Drawing.Point(10, 20);
        this.sqldb_win_rb.Name = StringTable.GetString(-1789987399);
        this.sqldb_win_rb.Size = new System.Drawing.Size(253, 18);
        this.sqldb_win_rb.TabIndex = 0;
        this.sqldb_win_rb.TabStop = true;
        this.sqldb_win_rb.Text = StringTable.GetString(-1789987437);
        this.sqldb_win_rb.UseVisualStyleBackColor = true;
        this.sqldb_win_rb.CheckedChanged += new System.EventHandler(sqldb_OnSqlAuthenticationChanged);
        // 
        //  sqldb_sql_rb
        // 
        this.sqldb_sql_rb.Location = new System.Drawing.Point(10, 43);
        this.sqldb_sql_rb.Name = StringTable.GetString(-1789987362);
        this.sqldb_sql_rb.Size = new System.Drawing.Size(293, 18);
        this.sqldb_sql_rb.TabIndex = 1;
        this.sqldb_sql_rb.Text = StringTable.GetString(-1789987527);
        this.sqldb_sql_rb.UseVisualStyleBackColor = true;
        this.sqldb_sql_rb.CheckedChanged += new System.EventHandler(sqldb_OnSqlAuthenticationChanged);
        // 
        //  sqldb_gb
        // 
        this.sqldb_gb.Controls.Add(this.sqldb_db_cb);
        this.sqldb_gb.Controls.Add(this.sqldb_srv_cb);
        this.sqldb_gb.Controls.Add(this.sqldb_srv_bt);
        this.sqldb_gb.Controls.Add(this.sqldb_srv_lb);
        this.sqldb_gb.Controls.Add(this.sqldb_db_lb);
        this.sqldb_gb.Location = new System.Drawing.Point(323, 132);
        this.sqldb_gb.Name = StringTable.GetString(-1789987508);
        this.sqldb_gb.Size = new System.Drawing.Size(311, 125);
        this.sqldb_gb.TabIndex = 2;
        this.sqldb_gb.TabStop = false;
        this.sqldb_gb.Text = StringTable.GetString(-1789990205);
        // 
        //  sqldb_db_cb
        // 
        this.sqldb_db_cb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.sqldb_db_cb.BackColor = System.Drawing.Color.White;
        this.sqldb_db_cb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.sqldb_db_cb.DropDownWidth = 299;
        this.sqldb_db_cb.Location = new System.Drawing.Point(6, 92);
        this.sqldb_db_cb.Margin = new System.Windows.Forms.Padding(0);
        this.sqldb_db_cb.MaxDropDownItems = 20;
        this.sqldb_db_cb.MaxLength = 100;
        this.sqldb_db_cb.Name = StringTable.GetString(-1789987490);
        this.sqldb_db_cb.Size = new System.Drawing.Size(299, 22);
        this.sqldb_db_cb.TabIndex = 4;
        this.sqldb_db_cb.DropDown += new System.EventHandler(schema_DropDown);
        this.sqldb_db_cb.TextChanged += new System.EventHandler(sqldb_DropDownClosed);
        // 
        //  sqldb_srv_cb
        // 
        this.sqldb_srv_cb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.sqldb_srv_cb.BackColor = System.Drawing.Color.White;
        this.sqldb_srv_cb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.sqldb_srv_cb.DropDownWidth = 267;
        this.sqldb_srv_cb.Location = new System.Drawing.Point(6, 44);
        this.sqldb_srv_cb.Margin = new System.Windows.Forms.Padding(0);
        this.sqldb_srv_cb.MaxDropDownItems = 20;
        this.sqldb_srv_cb.MaxLength = 100;
        this.sqldb_srv_cb.Name = StringTable.GetString(-1789987659);
        this.sqldb_srv_cb.Size = new System.Drawing.Size(267, 22);
        this.sqldb_srv_cb.TabIndex = 1;
        // 
        //  sqldb_srv_bt
        // 
        this.sqldb_srv_bt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.sqldb_srv_bt.Image = LocalizedResources.GetBitmap9();
        this.sqldb_srv_bt.Location = new System.Drawing.Point(280, 43);
        this.sqldb_srv_bt.Name = StringTable.GetString(-1789987700);
        this.sqldb_srv_bt.Size = new System.Drawing.Size(25, 24);
        this.sqldb_srv_bt.TabIndex = 2;
        this.sqldb_srv_bt.UseVisualStyleBackColor = true;
        this.sqldb_srv_bt.Click += new System.EventHandler((object sender, EventArgs e) => {
            sqldb_srv_cb.Items.Clear();

            System.Data.Sql.SqlDataSourceEnumerator enumerator = System.Data.Sql.SqlDataSourceEnumerator.Instance;
            DataTable dt = enumerator.GetDataSources();

            long index = 1;

            foreach (DataRow r in dt.Rows) {
                if (r[3].ToString() == string.Empty)
                    continue;

                sqldb_srv_cb.AddItem(r[0]?.ToString() + StringTable.GetString(-1790403583) + r[1]?.ToString(), index);

                index++;
            }

            sqldb_srv_cb.SelectFirstItem();
        });
        // 
        //  sqldb_srv_lb
        // 
        this.sqldb_srv_lb.AutoSize = true;
        this.sqldb_srv_lb.Location = new System.Drawing.Point(6, 26);
        this.sqldb_srv_lb.Name = StringTable.GetString(-1790233645);
        this.sqldb_srv_lb.Size = new System.Drawing.Size(118, 15);
        this.sqldb_srv_lb.TabIndex = 0;
        this.sqldb_srv_lb.Text = StringTable.GetString(-1789990104);
        // 
        //  sqldb_db_lb
        // 
        this.sqldb_db_lb.AutoSize = true;
        this.sqldb_db_lb.Location = new System.Drawing.Point(6, 74);
        this.sqldb_db_lb.Name = StringTable.GetString(-1790274729);
        this.sqldb_db_lb.Size = new System.Drawing.Size(109, 15);
        this.sqldb_db_lb.TabIndex = 3;
        this.sqldb_db_lb.Text = StringTable.GetString(-1789990125);
        // 
        //  accdb_gb
        // 
        this.accdb_gb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.accdb_gb.Controls.Add(this.accdb_fn_tb);
        this.accdb_gb.Controls.Add(this.accdb_fn_bt);
        this.accdb_gb.Controls.Add(this.accdb_fn_lb);
        this.accdb_gb.Location = new System.Drawing.Point(153, 13);
        this.accdb_gb.Name = StringTable.GetString(-1789987612);
        this.accdb_gb.Size = new System.Drawing.Size(475, 109);
        this.accdb_gb.TabIndex = 1;
        this.accdb_gb.TabStop = false;
        this.accdb_gb.Text = StringTable.GetString(-1789990253);
        // 
        //  accdb_fn_tb
        // 
        this.accdb_fn_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.accdb_fn_tb.BackColor = System.Drawing.Color.White;
        this.accdb_fn_tb.SetInitialText(null);
        this.accdb_fn_tb.SetForceHidden(false);
        this.accdb_fn_tb.Location = new System.Drawing.Point(6, 41);
        this.accdb_fn_tb.MaxLength = 255;
        this.accdb_fn_tb.Multiline = true;
        this.accdb_fn_tb.Name = StringTable.GetString(-1790275030);
        this.accdb_fn_tb.SetDataKey(string.Empty);
        this.accdb_fn_tb.Size = new System.Drawing.Size(429, 61);
        this.accdb_fn_tb.TabIndex = 1;
        // 
        //  accdb_fn_bt
        // 
        this.accdb_fn_bt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.accdb_fn_bt.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.accdb_fn_bt.Location = new System.Drawing.Point(441, 77);
        this.accdb_fn_bt.Name = StringTable.GetString(-1790129572);
        this.accdb_fn_bt.Size = new System.Drawing.Size(25, 25);
        this.accdb_fn_bt.TabIndex = 2;
        this.accdb_fn_bt.Text = StringTable.GetString(-1790275002);
        this.accdb_fn_bt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.accdb_fn_bt.UseVisualStyleBackColor = true;
        this.accdb_fn_bt.Click += new System.EventHandler(accdb_fn_bt_Click);
        // 
        //  accdb_fn_lb
        // 
        this.accdb_fn_lb.AutoSize = true;
        this.accdb_fn_lb.Location = new System.Drawing.Point(6, 24);
        this.accdb_fn_lb.Name = StringTable.GetString(-1790259615);
        this.accdb_fn_lb.Size = new System.Drawing.Size(80, 15);
        this.accdb_fn_lb.TabIndex = 0;
        this.accdb_fn_lb.Text = StringTable.GetString(-1790274910);

        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(main_pn);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.Name = StringTable.GetString(-1789987591);
        this.Size = new System.Drawing.Size(1008, 483);

        main_pn.ResumeLayout(false);
        pgdb_auth_gb.ResumeLayout(false);
        pgdb_auth_gb.PerformLayout();
        pgdb_gb.ResumeLayout(false);
        pgdb_gb.PerformLayout();
        dbtype_gb.ResumeLayout(false);
        sqldb_auth_gb.ResumeLayout(false);
        sqldb_auth_gb.PerformLayout();
        sqldb_gb.ResumeLayout(false);
        sqldb_gb.PerformLayout();
        accdb_gb.ResumeLayout(false);
        accdb_gb.PerformLayout();

        ResumeLayout(false);
    }

    #endregion
}
