/// <summary>
/// Holds an Id, a title and an optional validity range for one row, and maps them onto the columns
/// IndexID, Descripcion, LastModified and FechaAccion of the table named by the static TableName.
/// Load reads the two dates back through ReadValidFrom and ReadValidTo. ToRow turns the fields into
/// a PropertyBag, which Save and Update send through ExtControls.DBIO on its main connection. The
/// other methods pass TableName and the IndexID key to DBIO helpers and cast their results to int.
/// </summary>
public abstract class EntityBase
{
    // 
    // Atributos
    // 

    public long Id;
    public string Title;
    public System.Nullable<System.DateTime> ValidFrom;
    public System.Nullable<System.DateTime> ValidTo;

    /// <summary>
    /// Static, so one value is shared by every subclass; it starts empty, and each database method
    /// here passes whatever it holds at call time.
    /// </summary>
    public static string TableName = string.Empty;


    protected EntityBase()
    {
        Title = string.Empty;
        ValidFrom = null;
        ValidTo = null;
    }


    // 
    // Métodos
    // 

    public bool HasId()
    {
        return (Id > 0);
    } // HasId


    public EntityBase Load(long id)
    {
        // Pasa los datos a las variables
        Id = (int)id;
        // Id is assigned first because both reads key on it; each read is its own query, and Title
        // keeps its current value.
        ValidFrom = ReadValidFrom(Id);
        ValidTo = ReadValidTo(Id);

        return this;
    } // Load


    public PropertyBag ToRow()
    {
        // Datos
        PropertyBag data = new PropertyBag();

        data.Set("IndexID", Id);
        data.Set("Descripcion", Title);
        // A null date is replaced by the same StringTable string in both columns, so the bag never
        // carries a null for either.
        data.Set("LastModified", (!ValidFrom.HasValue ? (object)StringTable.GetString(-1790423596) : ValidFrom));
        data.Set("FechaAccion", (!ValidTo.HasValue ? (object)StringTable.GetString(-1790423596) : ValidTo));

        return data;
    } // ToRow


    public bool Save()
    {
        // IndexID goes in as Id holds it; nothing here assigns a new Id before the insert.
        return
            ExtControls.DBIO.InsertRecord(
                ref ExtControls.DBIO.MainConnection,
                TableName,
                ToRow(),
                true);
    } // Save


    public int Update()
    {
        return
            (int)ExtControls.DBIO.UpdateRecordByKey(
                ref ExtControls.DBIO.MainConnection,
                TableName,
                ToRow(),
                "IndexID",
                true);
    } // Update


    public System.Nullable<System.DateTime> ReadValidFrom(long id)
    {
        return ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection, TableName, id, "LastModified", "IndexID");
    } // ReadValidFrom


    public System.Nullable<System.DateTime> ReadValidTo(long id)
    {
        return ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection, TableName, id, "FechaAccion", "IndexID");
    } // ReadValidTo


    public int CountAll()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, TableName, "IndexID", string.Empty);
    } // CountAll


    public int CountActive()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, TableName, "IndexID", string.Empty);
    } // CountActive


    public int NextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, TableName, "IndexID", string.Empty);
    } // NextId


    public int CountAllDefault()
    {
        return CountWhere(string.Empty);
    } // CountAllDefault


    public int CountWhere(string where)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, TableName, where, true);
    } // CountWhere
} // EntityBase
