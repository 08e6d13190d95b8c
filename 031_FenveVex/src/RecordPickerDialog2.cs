public sealed partial class RecordPickerDialog2:PersistentForm
{
    /// <summary>
    /// Id read from Arguments, or 0 when absent. It heads the form's title lookup and is used in
    /// the delete filter after a choice.
    /// </summary>
    private long prnStorageId=0;

    private string sql;
    /// <summary>
    /// Base query with prnStorageId built in. sql is rebuilt from it on every filter change, so
    /// successive filters never stack.
    /// </summary>
    private string sqlDefaultFilter;

    public PropertyBag Arguments=new PropertyBag();

    public RecordPickerDialog2()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection,AppSettings2.AppContext.oyv);
    }

    // Muat form dengan posisi sesuai mouse
    private void RecordPickerDialog2_Load(object sender, System.EventArgs e)
    {
        Location=ControlHelpers.GetFormPosition(this,System.Windows.Forms.Control.MousePosition);
        SetKodeForm();
        // SetKodeForm has to run first, because the title lookup and the grid query both use
        // prnStorageId and sql.
        SetSQLnFilter();
    }

    // Inisialisasi variabel bedasarkan parameter
    private void SetKodeForm()
    {
        prnStorageId=ValueConverter.ToInt64(Arguments.TryGet(StringTable.GetString(-1790397433)),0L);
        sqlDefaultFilter=StringTable.GetString(-1790016699)+prnStorageId.ToString()+StringTable.GetString(-1790239341);
        sql=sqlDefaultFilter;
    }

    private void SetSQLnFilter()
    {
        this.TitleLabel.Text=ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790401425),prnStorageId,StringTable.GetString(-1790399734),StringTable.GetString(-1790399220));

        SetDGViews();
    }

    // Tampilkan hasil pencarian
    private void SetDGViews()
    {
        System.Data.Common.DbCommand sdlc=ExtControls.DBIO.CreateCommand(sql,ref ExtControls.DBIO.MainConnection,true);
        System.Data.Common.DbDataReader rder;
        try
        {
            // When the query fails, the error is reported and the grid keeps its previous rows.
            rder=DatabaseHelper.ExecuteReader(sdlc);
        }
        catch (System.Exception dbe)
        {
            ExtControls.DBIO.HandleError(dbe,true,StringTable.GetString(-1790424059));
            return;
        }

        // Clears earlier results before refilling from the reader.
        ResultsGrid.RowCount=0;
        while(rder.Read())
        {
            ResultsGrid.RowCount++;
            ResultsGrid.Rows[ResultsGrid.RowCount-1].Cells[StringTable.GetString(-1790399220)].Value=rder[StringTable.GetString(-1790399220)];
            ResultsGrid.Rows[ResultsGrid.RowCount-1].Cells[StringTable.GetString(-1790164295)].Value=rder[StringTable.GetString(-1790399734)];
            // Ids below zero are highlighted, and an id that cannot be converted falls back to 0
            // and is not highlighted.
            if (ValueConverter.ToInt32(rder[StringTable.GetString(-1790399220)],0)<0) // Kalo kode < 0 highlight
                ResultsGrid.Rows[ResultsGrid.RowCount-1].DefaultCellStyle.BackColor=Palette.HighlightTint;
        }

        rder.Close();
        // Clearing the selection means the user must pick a row before BtnAdjust_Click proceeds.
        ResultsGrid.ClearSelection();
    }

    private bool setItemRegister(long slc_Item)
    {
        // The command text joins fixed strings with the chosen id and prnStorageId.
        System.Data.Common.DbCommand sdlc=ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790016843)+slc_Item.ToString()+StringTable.GetString(-1790016871)+prnStorageId.ToString(),ref ExtControls.DBIO.MainConnection,true);
        try
        {
            DatabaseHelper.ExecuteNonQuery(sdlc);
        }
        catch (System.Exception dbe)
        {
            // A failed update is reported and returns false, so the caller stops.
            ExtControls.DBIO.HandleError(dbe,true,StringTable.GetString(-1790016305));
            return false;
        }
        return true;
    }

    // Tombol sesuaikan dengan baris terpilih pada datagridview
    private void BtnAdjust_Click(object sender, System.EventArgs e)
    {
        if (ResultsGrid.SelectedRows.Count==0)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790016784));
            return;
        }

        // Reads the hidden Id column of the first selected row, and a value that cannot be
        // converted becomes 0.
        long kodeStorage=ValueConverter.ToInt64(ResultsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value,0L);

        if (!setItemRegister(kodeStorage))
            return;
        // Runs only after the update succeeded, so a failed update leaves the rows for
        // prnStorageId in place. The sync follows the delete.
        ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790401425),StringTable.GetString(-1790407800)+prnStorageId.ToString(),true);
        DataSyncHelper.SyncSourceData(ref ExtControls.DBIO.MainConnection);

        DialogResult=System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void MFilter_textChanged(object sender, System.EventArgs e)
    {
        // A clause built from SearchBox.Text is placed into the default filter, and the grid is
        // requeried on every keystroke.
        this.sql=TemplateText.SetNamedParameter(sqlDefaultFilter,TemplateText.BuildLinkGrid(SearchBox.Text,StringTable.GetString(-1790399734),StringTable.GetString(-1790397364),0L),string.Empty);
        SetDGViews();
    }
}
