/// <summary>
/// Maps one row of the vspl_devolucion table, keyed by IndexID, onto typed fields and writes
/// changes back with an audit note. Load reads the row into a PropertyBag and FillFromRow copies
/// each column into its field; ToRow builds the reverse bag and derives Nombre_completo from
/// Prefix, FirstName and LastName. Save, UpdateWithLog and Delete write through ExtControls.DBIO or
/// EntityEditor and, on success, record a DatabaseRecord note whose text comes from BuildReport.
/// The static members read single columns or counts by id, and the Find*Conflicts methods query
/// related tables around two dates and join any hits into one separated string.
/// </summary>
internal sealed class PersonRecord
{
    /// <summary>
    /// Field names do not follow their columns; the constructor's trailing comments pair each field
    /// with the column it is read from and written to. Id starts at the Sentinels unset value,
    /// which Save treats as not yet numbered.
    /// </summary>
    public long Id;
    public string Prefix;
    public string FirstName;
    public string LastName;
    /// <summary>
    /// Read from Nombre_completo, but ToRow never sends this field; it rebuilds that column from
    /// the three name parts.
    /// </summary>
    public string Signature;
    /// <summary>
    /// Stored in EstadoDocumento; a new record starts at 1, while FillFromRow passes 0 as the
    /// ToInt64 fallback.
    /// </summary>
    public long Revision;
    public string Remarks;
    public string AddressLine1;
    public string City;
    public string Region;
    public string PostalCode;
    public string Phone;
    public string Email;
    public string Website;
    public long Priority;
    public string Reference;
    /// <summary>
    /// Balance, Quota and Limit are used as ids: BuildReport turns them into names through
    /// ProfileRecord, Document and RecordEntry5, and FormatBalance looks Balance up as an IndexID.
    /// </summary>
    public long Balance;
    public long Quota;
    public long Limit;
    public System.Nullable<System.DateTime> ExpiresOn;
    public System.Nullable<System.DateTime> StartedOn;
    public System.Nullable<System.DateTime> ModifiedOn;
    public string Code;


    public PersonRecord()
    {
        Id = Sentinels.GetUnsetValue();

        Prefix = string.Empty;      // DevolucionNombre
        FirstName = string.Empty;      // DevolucionPrimerApellido
        LastName = string.Empty;      // DevolucionSegundoApellido
        Signature = string.Empty;      // Nombre_completo
        Balance = 0;             // DevolucionTelefono1
        Quota = 0;             // DevolucionTelefono2
        Limit = 0;             // DevolucionTelefono3
        Remarks = string.Empty;      // DevolucionProvinciaID
        AddressLine1 = string.Empty;      // DevolucionCantonID
        City = string.Empty;      // DevolucionDistritoID
        Region = string.Empty;      // DevolucionBarrioID
        PostalCode = string.Empty;      // DevolucionCorreoElectronico
        Phone = string.Empty;      // DevolucionOtrasSenas
        Code = string.Empty;      // DevolucionNumero
        Email = string.Empty;      // DevolucionConsecutivo
        Website = string.Empty;      // DevolucionClavePublica
        Priority = 0;             // DevolucionTipoModelo
        Reference = string.Empty;      // DevolucionDescripcion
        ExpiresOn = null;          // DevolucionFechaEmision
        StartedOn = null;          // DevolucionFechaRegistro
        ModifiedOn = null;          // DevolucionFechaEnvioA_API

        // The only field that starts non-zero in a new record.
        Revision = 1;             // EstadoDocumento
    } // PersonRecord


    public PersonRecord Load(long id)
    {
        // Carga la configuración
        PropertyBag data_ =
            ExtControls.DBIO.ReadRecordByKey(
                ref ExtControls.DBIO.MainConnection,
                "vspl_devolucion",
                id,
                "IndexID",
                true);

        // Pasa los datos a las variables
        Id = (int)id;
        // Id comes from the argument, not from the row, and FillFromRow does not set it.
        FillFromRow(data_);

        return this;
    } // Load


    public void FillFromRow(PropertyBag data)
    {
        // Strings go through ToStringOrEmpty, longs through ToInt64 with 0 as fallback, and dates
        // through ToNullableDateTime, so every field gets a value of its own type.
        Remarks = ValueConverter.ToStringOrEmpty(data.Get("DevolucionProvinciaID"));
        AddressLine1 = ValueConverter.ToStringOrEmpty(data.Get("DevolucionCantonID"));
        City = ValueConverter.ToStringOrEmpty(data.Get("DevolucionDistritoID"));
        Region = ValueConverter.ToStringOrEmpty(data.Get("DevolucionBarrioID"));
        Reference = ValueConverter.ToStringOrEmpty(data.Get("DevolucionDescripcion"));
        Balance = ValueConverter.ToInt64(data.Get("DevolucionTelefono1"), 0);
        Quota = ValueConverter.ToInt64(data.Get("DevolucionTelefono2"), 0);
        Limit = ValueConverter.ToInt64(data.Get("DevolucionTelefono3"), 0);
        Prefix = ValueConverter.ToStringOrEmpty(data.Get("DevolucionNombre"));
        FirstName = ValueConverter.ToStringOrEmpty(data.Get("DevolucionPrimerApellido"));
        LastName = ValueConverter.ToStringOrEmpty(data.Get("DevolucionSegundoApellido"));
        // Copied as stored, although ToRow writes this column rebuilt from the name parts.
        Signature = ValueConverter.ToStringOrEmpty(data.Get("Nombre_completo"));
        PostalCode = ValueConverter.ToStringOrEmpty(data.Get("DevolucionCorreoElectronico"));
        Phone = ValueConverter.ToStringOrEmpty(data.Get("DevolucionOtrasSenas"));
        Code = ValueConverter.ToStringOrEmpty(data.Get("DevolucionNumero"));
        Email = ValueConverter.ToStringOrEmpty(data.Get("DevolucionConsecutivo"));
        Website = ValueConverter.ToStringOrEmpty(data.Get("DevolucionClavePublica"));
        Revision = ValueConverter.ToInt64(data.Get("EstadoDocumento"), 0);
        Priority = ValueConverter.ToInt64(data.Get("DevolucionTipoModelo"), 0);
        ModifiedOn = ValueConverter.ToNullableDateTime(data.Get("DevolucionFechaEnvioA_API"));
        ExpiresOn = ValueConverter.ToNullableDateTime(data.Get("DevolucionFechaEmision"));
        StartedOn = ValueConverter.ToNullableDateTime(data.Get("DevolucionFechaRegistro"));
    } // FillFromRow


    /// <summary>
    /// Builds the full column set for a write; both Save and UpdateWithLog send this bag.
    /// </summary>
    public PropertyBag ToRow()
    {
        PropertyBag data = new PropertyBag();

        // The key column is part of the bag, so the same bag serves the insert and the keyed
        // update.
        data.Set("IndexID", Id);
        data.Set("DevolucionNombre", Prefix);
        data.Set("DevolucionPrimerApellido", FirstName);
        data.Set("DevolucionSegundoApellido", LastName);
        data.Set("DevolucionProvinciaID", Remarks);
        data.Set("DevolucionCantonID", AddressLine1);
        data.Set("DevolucionDistritoID", City);
        data.Set("DevolucionBarrioID", Region);
        data.Set("DevolucionCorreoElectronico", PostalCode);
        data.Set("DevolucionOtrasSenas", Phone);
        // Always rebuilt from Prefix, FirstName and LastName; a value set in Signature is not
        // written.
        data.Set("Nombre_completo", StringUtils.BuildCodeName(Prefix, FirstName, LastName));
        data.Set("DevolucionNumero", Code);
        data.Set("DevolucionConsecutivo", Email);
        data.Set("DevolucionClavePublica", Website);
        data.Set("EstadoDocumento", Revision);
        data.Set("DevolucionTipoModelo", Priority);
        data.Set("DevolucionTelefono1", Balance);
        data.Set("DevolucionTelefono2", Quota);
        data.Set("DevolucionTelefono3", Limit);
        data.Set("DevolucionDescripcion", Reference);
        // A null date is replaced by the same StringTable string EntityBase.ToRow uses, one for
        // each of the three date columns.
        data.Set("DevolucionFechaRegistro", (!StartedOn.HasValue ? (object)StringTable.GetString(-1790423596) : StartedOn));
        data.Set("DevolucionFechaEnvioA_API", (!ModifiedOn.HasValue ? (object)StringTable.GetString(-1790423596) : ModifiedOn));
        data.Set("DevolucionFechaEmision", (!ExpiresOn.HasValue ? (object)StringTable.GetString(-1790423596) : ExpiresOn));

        return data;
    } // ToRow


    /// <summary>
    /// complete=true lists each field's current value; complete=false loads the stored row by Id
    /// and pairs each current value with the stored one through the TextFormatter Change variants.
    /// Both branches emit the same 20 lines in the same order.
    /// </summary>
    public string BuildReport(bool complete)
    {
        System.Text.StringBuilder report = new System.Text.StringBuilder();

        if (complete)
        {
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790267608), Prefix));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790267585), FirstName));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790267638), LastName));
            // Balance, Quota and Limit are shown through their lookup names, not as numbers, which
            // means extra reads per report.
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790267549), ProfileRecord.LookupName(Balance)));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377674), Document.GetTitle(Quota)));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790376276), RecordEntry5.GetDisplayName(Limit)));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790264568), City));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790264471), Region));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790264494), PostalCode));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790267526), AddressLine1));
            // These four labels are the literal column names rather than StringTable strings.
            report.AppendLine(TextFormatter.FormatLine("DevolucionOtrasSenas", Phone));
            report.AppendLine(TextFormatter.FormatLine("DevolucionConsecutivo", Email));
            report.AppendLine(TextFormatter.FormatLine("DevolucionClavePublica", Website));
            report.AppendLine(TextFormatter.FormatLine("DevolucionProvinciaID", Remarks));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Code));
            report.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790264653), Priority));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790375352), Reference));
            report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790264682), ExpiresOn));
            report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790264583), StartedOn));
            report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790264610), ModifiedOn));
        }
        else
        {
            // Compara con los datos guardados
            PersonRecord stored = new PersonRecord().Load(Id);

            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790267608), Prefix, stored.Prefix));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790267585), FirstName, stored.FirstName));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790267638), LastName, stored.LastName));
            // Both sides are resolved to names, so two ids that map to the same name show no
            // difference.
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790267549), ProfileRecord.LookupName(Balance), ProfileRecord.LookupName(stored.Balance)));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377674), Document.GetTitle(Quota), Document.GetTitle(stored.Quota)));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790376276), RecordEntry5.GetDisplayName(Limit), RecordEntry5.GetDisplayName(stored.Limit)));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790264568), City, stored.City));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790264471), Region, stored.Region));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790264494), PostalCode, stored.PostalCode));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790267526), AddressLine1, stored.AddressLine1));
            report.AppendLine(TextFormatter.FormatChange("DevolucionOtrasSenas", Phone, stored.Phone));
            report.AppendLine(TextFormatter.FormatChange("DevolucionConsecutivo", Email, stored.Email));
            report.AppendLine(TextFormatter.FormatChange("DevolucionClavePublica", Website, stored.Website));
            report.AppendLine(TextFormatter.FormatChange("DevolucionProvinciaID", Remarks, stored.Remarks));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Code, stored.Code));
            report.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790264653), Priority, stored.Priority));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790375352), Reference, stored.Reference));
            report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790264682), ExpiresOn, stored.ExpiresOn));
            report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790264583), StartedOn, stored.StartedOn));
            report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790264610), ModifiedOn, stored.ModifiedOn));
        }

        return report.ToString();
    } // BuildReport


    public bool Save()
    {
        // A record still holding the unset sentinel is numbered by the static NextId before ToRow
        // runs, so the new number is what gets inserted; any other Id is inserted as it stands.
        if (Id == Sentinels.GetUnsetValue())
            Id = NextId();

        PropertyBag data = ToRow();

        bool saved =
            ExtControls.DBIO.InsertRecord(
                ref ExtControls.DBIO.MainConnection,
                "vspl_devolucion",
                data,
                true);

        // Only after a successful insert; the note uses the full listing, BuildReport(true),
        // rather than the comparison form.
        if (saved)
            new DatabaseRecord(DatabaseRecord.RecordKind.Person, DatabaseRecord.RecordCategory.Saved)
                .InsertNote(StringTable.GetString(-1790264781) + BuildReport(true));

        return saved;
    } // Save


    /// <summary>
    /// Same as UpdateWithLog with the audit note turned on.
    /// </summary>
    public int Update()
    {
        return UpdateWithLog(true);
    } // Update


    /// <summary>
    /// Order matters: the change report is built first because it reads the stored row, which the
    /// update below changes.
    /// </summary>
    public int UpdateWithLog(bool log)
    {
        string changes = BuildReport(false);

        int affected =
            (int)ExtControls.DBIO.UpdateRecordByKey(
                ref ExtControls.DBIO.MainConnection,
                "vspl_devolucion",
                ToRow(),
                "IndexID",
                true);

        // A zero count skips both the sync and the note.
        if (affected > 0)
        {
            // Invoice.FindItemIds is called with this Id after the update, so it looks up items
            // by the person id, not by the row.
            DataSyncHelper.SyncRecords(ref ExtControls.DBIO.MainConnection, Invoice.FindItemIds(Id));

            // log=false still runs the sync; only the note is skipped.
            if (log)
                new DatabaseRecord(DatabaseRecord.RecordKind.Person, DatabaseRecord.RecordCategory.Removed)
                    .InsertNote(StringTable.GetString(-1790264760) + changes);
        }

        return affected;
    } // UpdateWithLog


    /// <summary>
    /// Deletes the row through EntityEditor; the report is taken before the change for the same
    /// reason as in UpdateWithLog.
    /// </summary>
    public bool Delete(bool archived)
    {
        string changes = BuildReport(false);

        // archived is passed through unchanged, next to a fixed false.
        bool done =
            EntityEditor.DeleteRecordCore(
                ExtControls.DBIO.MainConnection,
                "vspl_devolucion",
                Id,
                false,
                archived);

        // Written only when DeleteRecordCore returns true, and under the Archived category
        // whatever archived was.
        if (done)
            new DatabaseRecord(DatabaseRecord.RecordKind.Person, DatabaseRecord.RecordCategory.Archived)
                .InsertNote(StringTable.GetString(-1790278175) + changes);

        return done;
    } // Delete


    public string GetFullName()
    {
        // Same rebuild ToRow sends as Nombre_completo, so it can differ from Signature until the
        // row is saved and loaded again.
        return StringUtils.BuildCodeName(Prefix, FirstName, LastName);
    } // GetFullName


    public string FormatBalance()
    {
        // Balance is used as an IndexID into a table whose name comes from StringTable, and its
        // Descripcion column is returned.
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379664), Balance, "Descripcion", "IndexID");
    } // FormatBalance


    public static void EnsureIndexes()
    {
        // Six stored statements run on the main connection in this fixed order, each with the same
        // true flag and null parameters.
        ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790278350), true, null);
        ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790278325), true, null);
        ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790278447), true, null);
        ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790278572), true, null);
        ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790277783), true, null);
        ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790278086), true, null);
    } // EnsureIndexes


    public static string LookupCode(long id)
    {
        // Each Lookup method reads one column of the row whose IndexID equals id and calls
        // ToString on the value that ExecuteAggregate returns.
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "DevolucionNumero", "IndexID", ReadMode.Normal, true).ToString();
    } // LookupCode


    public static string LookupAlternateCode(long id)
    {
        // The column name here comes from StringTable rather than a literal, as in
        // LookupSecondaryLine, LookupAddressNote and LookupAltReference.
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, StringTable.GetString(-1790373619), "IndexID", ReadMode.Normal, true).ToString();
    } // LookupAlternateCode


    public static string LookupFirstName(long id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "DevolucionPrimerApellido", "IndexID", ReadMode.Normal, true).ToString();
    } // LookupFirstName


    public static string LookupLastName(long id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "DevolucionSegundoApellido", "IndexID", ReadMode.Normal, true).ToString();
    } // LookupLastName


    public static string LookupPrefix(long id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "DevolucionNombre", "IndexID", ReadMode.Normal, true).ToString();
    } // LookupPrefix


    public static string LookupSignature(long id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "Nombre_completo", "IndexID", ReadMode.Normal, true).ToString();
    } // LookupSignature


    public static string LookupSecondaryLine(long id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, StringTable.GetString(-1790267451), "IndexID", ReadMode.Normal, true).ToString();
    } // LookupSecondaryLine


    public static string LookupAddressLine1(long id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "DevolucionCantonID", "IndexID", ReadMode.Normal, true).ToString();
    } // LookupAddressLine1


    public static string LookupAddressNote(long id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, StringTable.GetString(-1790267429), "IndexID", ReadMode.Normal, true).ToString();
    } // LookupAddressNote


    public static string LookupAltReference(long id)
    {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, StringTable.GetString(-1790271327), "IndexID", ReadMode.Normal, true).ToString();
    } // LookupAltReference


    public static long GetLimit(long id)
    {
        // GetLimit, GetBalance and GetQuota read the same columns FillFromRow puts into Limit,
        // Balance and Quota, without loading the rest of the row.
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "DevolucionTelefono3", "IndexID");
    } // GetLimit


    public static long GetBalance(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "DevolucionTelefono1", "IndexID");
    } // GetBalance


    public static long GetQuota(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", id, "DevolucionTelefono2", "IndexID");
    } // GetQuota


    public static int CountRecords()
    {
        // Same call as EntityBase.CountAll, with vspl_devolucion fixed in place of TableName.
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", "IndexID", string.Empty);
    } // CountRecords


    public static int CountCached()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", "IndexID", string.Empty);
    } // CountCached


    public static int NextId()
    {
        // Save calls this to number a new record; the result is cast to int.
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", "IndexID", string.Empty);
    } // NextId


    public static int CountAll()
    {
        return CountWhere(string.Empty);
    } // CountAll


    public static int CountWhere(string where)
    {
        // where is passed on as given; CountAll sends an empty string.
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, "vspl_devolucion", where, true);
    } // CountWhere


    public static bool Exists(string prefix, string firstName, string lastName, long id)
    {
        // The filter is built from StringTable pieces, the three names escaped by
        // TemplateText.EscapeSpecialCharacters and the id added as a number; any count above zero
        // gives true.
        return
            ExtControls.DBIO.CountRecords(
                ref ExtControls.DBIO.MainConnection,
                "vspl_devolucion",
                StringTable.GetString(-1790268980) + TemplateText.EscapeSpecialCharacters(prefix) +
                StringTable.GetString(-1790269148) + TemplateText.EscapeSpecialCharacters(firstName) +
                StringTable.GetString(-1790269181) + TemplateText.EscapeSpecialCharacters(lastName) +
                StringTable.GetString(-1790269087) + id.ToString(),
                true) > 0;
    } // Exists


    public static string FindDateConflicts(long id, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to)
    {
        // With both dates null no query runs and the result stays empty; each hit adds one
        // StringTable message through JoinWithSeparator.
        string conflicts = string.Empty;
        string separator = StringTable.GetString(-1790400107);

        if (from.HasValue)
        {
            // Dates are formatted by TemplateText.FormatDateOnly for
            // ExtControls.DBIO.ProviderKind, so the filter text follows the active provider.
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    Invoice.TableName,
                    StringTable.GetString(-1790351113),
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790279421) + TemplateText.FormatDateOnly(from.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790279299)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790279342), separator);
        }

        if (to.HasValue)
        {
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    Invoice.TableName,
                    StringTable.GetString(-1790351113),
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790279425) + TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790279623)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790279663), separator);

            // This check is a long scalar, not a date, and its filter holds only the id, so it
            // does not depend on the to value; any nonzero result counts as a hit.
            long pending =
                ExtControls.DBIO.GetLongScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    Invoice.TableName,
                    "IndexID",
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790278784),
                    StringTable.GetString(-1790278686));

            if (pending != 0)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790278672), separator);
        }

        return conflicts;
    } // FindDateConflicts


    public static string FindPeriodConflicts(long id, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to)
    {
        string conflicts = string.Empty;
        string separator = StringTable.GetString(-1790400107);

        if (from.HasValue)
        {
            // The two checks per date query the same table and column and differ only in the
            // leading filter piece, so with both dates set up to four messages can be joined.
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790379876),
                    StringTable.GetString(-1790379590),
                    StringTable.GetString(-1790278911) + id.ToString() + StringTable.GetString(-1790329516) + TemplateText.FormatDateOnly(from.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790370019)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790278892), separator);

            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790379876),
                    StringTable.GetString(-1790379590),
                    StringTable.GetString(-1790279011) + id.ToString() + StringTable.GetString(-1790329516) + TemplateText.FormatDateOnly(from.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790370019)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790278930), separator);
        }

        if (to.HasValue)
        {
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790379876),
                    StringTable.GetString(-1790379590),
                    StringTable.GetString(-1790278911) + id.ToString() + StringTable.GetString(-1790279055) + TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790370001)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790279096), separator);

            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790379876),
                    StringTable.GetString(-1790379590),
                    StringTable.GetString(-1790279011) + id.ToString() + StringTable.GetString(-1790276153) + TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790370001)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790276130), separator);
        }

        return conflicts;
    } // FindPeriodConflicts


    public static string FindRangeConflicts(long id, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to)
    {
        string conflicts = string.Empty;
        string separator = StringTable.GetString(-1790400107);

        if (from.HasValue)
        {
            // Both checks go through InvoiceRecord.GetPeriodStart and GetPeriodEnd, given the date
            // already formatted for the provider.
            if (InvoiceRecord.GetPeriodStart(id, TemplateText.FormatDateOnly(from.Value, ExtControls.DBIO.ProviderKind)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790276265), separator);
        }

        if (to.HasValue)
        {
            if (InvoiceRecord.GetPeriodEnd(id, TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790276562), separator);
        }

        return conflicts;
    } // FindRangeConflicts


    public static string FindBookingConflicts(long id, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to)
    {
        string conflicts = string.Empty;
        string separator = StringTable.GetString(-1790400107);

        if (from.HasValue)
        {
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790392414),
                    StringTable.GetString(-1790379590),
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790329516) + TemplateText.FormatDateOnly(from.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790370019)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790275657), separator);
        }

        if (to.HasValue)
        {
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790392414),
                    StringTable.GetString(-1790379590),
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790341336) + TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790370001)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790275726), separator);

            // The third check reads a different column and uses a different ordering string from
            // the first two.
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790392414),
                    StringTable.GetString(-1790370159),
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790275873) + TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790276084)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790275999), separator);
        }

        return conflicts;
    } // FindBookingConflicts


    public static string FindSlotConflicts(long id, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to)
    {
        string conflicts = string.Empty;
        string separator = StringTable.GetString(-1790400107);

        if (from.HasValue)
        {
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790392535),
                    StringTable.GetString(-1790393975),
                    StringTable.GetString(-1790277170) + id.ToString() + StringTable.GetString(-1790277339) + TemplateText.FormatDateOnly(from.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790277317)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790277363), separator);
        }

        if (to.HasValue)
        {
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790392535),
                    StringTable.GetString(-1790393975),
                    StringTable.GetString(-1790277170) + id.ToString() + StringTable.GetString(-1790277446) + TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790277488)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790277403), separator);

            // The last check starts its filter with the same piece the other methods use, not the
            // one used in the first two checks here.
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790392535),
                    StringTable.GetString(-1790348650),
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790277624) + TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind),
                    StringTable.GetString(-1790277509)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790277553), separator);
        }

        return conflicts;
    } // FindSlotConflicts


    public static string FindWindowConflicts(long id, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to)
    {
        string conflicts = string.Empty;
        string separator = StringTable.GetString(-1790400107);

        if (from.HasValue)
        {
            // Both filters here end with one more StringTable piece after the date.
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790385636),
                    StringTable.GetString(-1790379590),
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790329516) + TemplateText.FormatDateOnly(from.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790276618),
                    StringTable.GetString(-1790370019)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790276839), separator);
        }

        if (to.HasValue)
        {
            if (ExtControls.DBIO.GetDateScalarFiltered(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790385636),
                    StringTable.GetString(-1790379590),
                    StringTable.GetString(-1790363738) + id.ToString() + StringTable.GetString(-1790341336) + TemplateText.FormatDateOnly(to.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790276618),
                    StringTable.GetString(-1790370001)).HasValue)
                conflicts = StringUtils.JoinWithSeparator(conflicts, StringTable.GetString(-1790276870), separator);
        }

        return conflicts;
    } // FindWindowConflicts


    public static string FindAllConflicts(long id, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to)
    {
        string conflicts = string.Empty;
        string separator = StringTable.GetString(-1790400107);

        // Runs the six checks in a fixed order and joins their results. With both dates set that
        // is 15 direct queries (3, 4, 3, 3 and 2) plus the two InvoiceRecord lookups.
        string found = FindDateConflicts(id, from, to);
        conflicts = StringUtils.JoinWithSeparator(conflicts, found, separator);

        found = FindPeriodConflicts(id, from, to);
        conflicts = StringUtils.JoinWithSeparator(conflicts, found, separator);

        found = FindRangeConflicts(id, from, to);
        conflicts = StringUtils.JoinWithSeparator(conflicts, found, separator);

        found = FindBookingConflicts(id, from, to);
        conflicts = StringUtils.JoinWithSeparator(conflicts, found, separator);

        found = FindSlotConflicts(id, from, to);
        conflicts = StringUtils.JoinWithSeparator(conflicts, found, separator);

        found = FindWindowConflicts(id, from, to);
        conflicts = StringUtils.JoinWithSeparator(conflicts, found, separator);

        // The heading string goes in front only when the joined text is not empty.
        if (conflicts != string.Empty)
            conflicts = StringUtils.JoinWithSeparator(StringTable.GetString(-1790277045), conflicts, separator);

        return conflicts;
    } // FindAllConflicts


    /// <summary>
    /// Sends only the id and a rebuilt full name; the name is read from the stored columns, so
    /// three extra queries run before the update. True only when exactly one row was affected.
    /// </summary>
    public static bool UpdateFullName(long id)
    {
        PropertyBag data = new PropertyBag();

        data.Set("IndexID", id);
        // The column name comes from StringTable rather than the literal Nombre_completo. The
        // three parts are read from the stored row, so unsaved changes in any PersonRecord
        // instance are not picked up.
        data.Set(StringTable.GetString(-1790274116), StringUtils.BuildCodeName(LookupPrefix(id), LookupFirstName(id), LookupLastName(id)));

        return
            ExtControls.DBIO.UpdateRecordByKey(
                ref ExtControls.DBIO.MainConnection,
                "vspl_devolucion",
                data,
                "IndexID",
                true) == 1;
    } // UpdateFullName
} // PersonRecord
