public sealed partial class RecordEditDialog3:PersistentForm
{
    /// <summary>
    /// Key of the record being edited, or 0 for a new one. It is read from Values in setKodeForm
    /// and reset to 0 in seData for a duplicate.
    /// </summary>
    private long getKode;
    /// <summary>
    /// When true, the form loads an existing record's name but saves it as a new record.
    /// </summary>
    private bool duplikat;

    public PropertyBag Values=new PropertyBag();
    private RecordModel store=new RecordModel();

    public RecordEditDialog3()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection,AppSettings2.AppContext.oyv);
    }

    // Muat form dengan posisi sesuai mouse
    private void RecordEditDialog3_Load(object sender, System.EventArgs e)
    {
        Location=ControlHelpers.GetFormPosition(this,System.Windows.Forms.Control.MousePosition);
        // setKodeForm must run before seData, which reads getKode and duplikat.
        setKodeForm();
        seData();
    }

    private void setKodeForm()
    {
        getKode=ValueConverter.ToInt64(Values.Get(StringTable.GetString(-1790397433)),0L);
        duplikat=ValueConverter.ToBool(Values.Get(StringTable.GetString(-1790379545)));
        Text=(getKode!=0L && !duplikat ? StringTable.GetString(-1790095512) : StringTable.GetString(-1790095695));

        NameBox.ApplyConstraints(ValidatedTextBox2.InputKind.Teks,true,50L);

        // Saving stays disabled unless MovementReports.IsOpen(-2) returns true.
        if (!MovementReports.IsOpen(-2)) OkButton.Enabled=false;
    }

    private void seData()
    {
        if (getKode==0)
        {
            // A new record starts from the name passed in Values, or an empty string if there is
            // none.
            NameBox.ResetValue(ValueConverter.ToStringOrEmpty(Values.Get(StringTable.GetString(-1790399734))));
        }
        else
        {
            store.Load(getKode);
            NameBox.ResetValue(store.name);
            if (duplikat)
                getKode=0;
        }

        if (getKode>0)
            OkButton.Enabled=false;
    }

    private void BtnCommit_Click(object sender, System.EventArgs e)
    {
        // The Enabled check matters because the keyboard shortcut calls this handler directly,
        // even while the button is disabled.
        if (!MovementReports.IsOpen(-2) || !OkButton.Enabled) return;
        if (!NameBox.Validate()) return;
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(NameBox,StringTable.GetString(-1790401425),StringTable.GetString(-1790399734),getKode,StringTable.GetString(-1790095626),string.Empty,false,ValidationMode.Notify))
            return;

        // Data
        store.name=NameBox.Text;
        // endDate is stamped on every save, while startDate is set only on insert.
        store.endDate=System.DateTime.Now;

        if (getKode==0)
        {
            store.recordId=RecordModel.NextId();
            store.startDate=System.DateTime.Now;
            store.Save(true,true);
        }
        else
        {
            store.Update(true,true);
        }

        DialogResult=System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void StoreName_textChanged(object sender, System.EventArgs e)
    {
        // Runs the same check as the commit but in Highlight mode, so typing marks the box without
        // a prompt.
        ExtControls.DBIO.ValidateTextInputWithPrompt(NameBox,StringTable.GetString(-1790401425),StringTable.GetString(-1790399734),getKode,StringTable.GetString(-1790095626),string.Empty,false,ValidationMode.Highlight);
    }
}
