/*
 * Maps rows of two database tables onto in-memory objects and back, and adds two XML entry
 * serializers for object arrays. StoredRecord4 and TaskRecord each hold one row in public fields.
 * LoadById reads a row through ExtControls.DBIO into a PropertyBag and copies it into the fields,
 * and ToValues builds a bag the other way for Save, which inserts, and for Update. Update and
 * Delete first call DescribeChanges(false), which loads the row with the same Id into a fresh
 * instance and pairs each current value with the stored one. That text becomes a DatabaseRecord
 * note once the write reports success. Static helpers read single columns, counts and ids by key,
 * using either the shared main connection or a connection the caller passes.
 */
using static DatabaseRecord;
/// <summary>
/// Writer half of an object-array entry. It claims an element by a fixed local-name and namespace
/// pair and hands the array to a PackageInfoXmlWriter.
/// </summary>
public sealed class ObjectArraySerializer6 : EntrySerializerBase
{
    public ObjectArraySerializer6()
    {
    }

    /// <summary>
    /// IsStartElement moves to content first, then returns true only when the current node is a
    /// start element whose local name and namespace both match the two table strings.
    /// </summary>
    public override bool CanDeserialize(System.Xml.XmlReader reader)
    {
        return reader.IsStartElement(StringTable.GetString(-1790047918), StringTable.GetString(-1790032550));
    }

    /// <summary>
    /// Both casts throw InvalidCastException if the writer is not a PackageInfoXmlWriter or the
    /// object is not an object[]. A null object passes the array cast as null.
    /// </summary>
    protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
    {
        ((PackageInfoXmlWriter)writer).WriteTitleDocument((object[])objectToSerialize);
    }
}

/// <summary>
/// Reader half. It matches a different local name but the same namespace string id as
/// ObjectArraySerializer6.
/// </summary>
public sealed class ObjectArrayDeserializer : EntrySerializerBase
{
    public ObjectArrayDeserializer()
    {
    }

    public override bool CanDeserialize(System.Xml.XmlReader reader)
    {
        return reader.IsStartElement(StringTable.GetString(-1790032032), StringTable.GetString(-1790032550));
    }

    /// <summary>
    /// Forwards to ReadFlagPrimary. The cast throws if the reader is not a
    /// PsXmlSerializationReader.
    /// </summary>
    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
    {
        return ((PsXmlSerializationReader)reader).ReadFlagPrimary();
    }
}

/// <summary>
/// One row of the table whose name comes from string id -1790400947. Every persistence call locates
/// the row through the key column string -1790399220, which also keys Id in the PropertyBag.
/// </summary>
public sealed class StoredRecord4
{
    /// <summary>
    /// Primary key. It starts at the value from Sentinels.GetUnsetValue, and Save treats that value
    /// as unassigned and replaces it with GetNextId.
    /// </summary>
    public long Id;

    /// <summary>
    /// Stored as a number, but DescribeChanges shows it through RecordEntry2.GetNameById instead of
    /// as a raw value.
    /// </summary>
    public long RecordNumber;

    public string Title;

    public long Revision;

    public string Summary;

    public string Notes;

    public string Category;

    public string Reference;

    /// <summary>
    /// DescribeChanges shows Size through RecordEntity.GetTitleById, Quantity through
    /// EntityRecord2.ReadLabelFor and Duration through RecordModel.GetNameById.
    /// </summary>
    public long Size;

    public long Quantity;

    public long Duration;

    public bool IsActive;

    public string Owner;

    /// <summary>
    /// Null means unset. ToValues then writes a substitute string for it. Update always sends the
    /// current time for this column, whatever the field holds.
    /// </summary>
    public System.DateTime? UpdatedAt;

    /// <summary>
    /// DescribeChanges shows this through DataRecord2.GetNameById.
    /// </summary>
    public long Amount;

    public string Description;

    public string Location;

    /// <summary>
    /// ToValues writes a null or zero-length array as a placeholder string, not as bytes.
    /// </summary>
    public byte[] Attachment;

    public string Remarks;

    public System.DateTime? StartedAt;

    public System.DateTime? CreatedAt;

    /// <summary>
    /// Numbers start at zero and strings at empty, so a field not assigned since construction goes
    /// to ToValues as a value and not a null string. StartedAt and CreatedAt are not assigned here
    /// and keep their default null.
    /// </summary>
    public StoredRecord4()
    {
        Id = Sentinels.GetUnsetValue();
        RecordNumber = 0L;
        Duration = 0L;
        Title = string.Empty;
        Revision = 0L;
        Summary = string.Empty;
        Size = 0L;
        Owner = string.Empty;
        Notes = string.Empty;
        Category = string.Empty;
        Reference = string.Empty;
        Quantity = 0L;
        IsActive = false;
        UpdatedAt = null;
        Amount = 0L;
        Description = string.Empty;
        Location = string.Empty;
        Attachment = null;
        Remarks = string.Empty;
    }

    /// <summary>
    /// With valuesOnly true, this emits one labelled line per field from this instance. Otherwise
    /// it loads the row with the same Id and emits a current-versus-stored line per field.
    /// Revision, Summary, Notes, the three dates and Attachment appear in neither form. Both
    /// branches list the same fields in the same order.
    /// </summary>
    public string DescribeChanges(bool valuesOnly)
    {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        if (valuesOnly)
        {
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790363805), RecordEntry2.GetNameById(RecordNumber)));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790375366), Title));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790375327), Category));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790375352), Reference));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790372447), RecordEntity.GetTitleById(Size)));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790372474), EntityRecord2.ReadLabelFor(Quantity)));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790372381), RecordModel.GetNameById(Duration)));
            // The boolean line takes two extra strings as the texts for its two states, and the
            // change branch uses the same pair.
            stringBuilder.AppendLine(TextFormatter.FormatBoolText(StringTable.GetString(-1790372414), IsActive, StringTable.GetString(-1790372565), StringTable.GetString(-1790372552)));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Owner));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790362250), DataRecord2.GetNameById(Amount)));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790372601), Description));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790372490), Location));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790372685), Remarks));
        }
        else
        {
            // This costs one extra database read on the main connection. The stored instance is
            // separate, so this instance's fields are not touched.
            StoredRecord4 stored = new StoredRecord4().LoadById(Id);
            // FormatChange always receives the current value first and the stored value second.
            // Id-valued fields are resolved to names on both sides before comparison.
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790363805), RecordEntry2.GetNameById(RecordNumber), RecordEntry2.GetNameById(stored.RecordNumber)));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790375366), Title, stored.Title));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790375327), Category, stored.Category));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790375352), Reference, stored.Reference));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790372447), RecordEntity.GetTitleById(Size), RecordEntity.GetTitleById(stored.Size)));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790372474), EntityRecord2.ReadLabelFor(Quantity), EntityRecord2.ReadLabelFor(stored.Quantity)));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790372381), RecordModel.GetNameById(Duration), RecordModel.GetNameById(stored.Duration)));
            stringBuilder.AppendLine(TextFormatter.FormatBoolChangeText(StringTable.GetString(-1790372414), IsActive, stored.IsActive, StringTable.GetString(-1790372565), StringTable.GetString(-1790372552)));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Owner, stored.Owner));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790362250), DataRecord2.GetNameById(Amount), DataRecord2.GetNameById(stored.Amount)));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790372601), Description, stored.Description));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790372490), Location, stored.Location));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790372685), Remarks, stored.Remarks));
        }
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Copies every field, Id included, from a bag keyed by column name. Numbers go through ToInt64
    /// with 0 as its second argument, strings through ToStringOrEmpty, dates through
    /// ToNullableDateTime and the attachment through ToByteArray.
    /// </summary>
    public void ApplyValues(PropertyBag values)
    {
        // This overwrites Id, so after LoadById the key held is the one in the row read, not the
        // argument.
        Id = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790399220)), 0L);
        RecordNumber = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790395104)), 0L);
        Title = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790399734)));
        Revision = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790394607)), 0L);
        Summary = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790394525)));
        Owner = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790397200)));
        Category = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790395132)));
        Reference = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790395179)));
        Duration = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790394404)), 0L);
        Size = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790394561)), 0L);
        Quantity = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790394579)), 0L);
        IsActive = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790394554)));
        UpdatedAt = ValueConverter.ToNullableDateTime(values.Get(StringTable.GetString(-1790395346)));
        Notes = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790394537)));
        Amount = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790394710)), 0L);
        Description = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790394694)));
        Location = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790394741)));
        // The column may hold the placeholder string that ToValues writes in place of a null or
        // empty array.
        Attachment = ValueConverter.ToByteArray(values.Get(StringTable.GetString(-1790372714)));
        Remarks = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790394726)));
        StartedAt = ValueConverter.ToNullableDateTime(values.Get(StringTable.GetString(-1790400100)));
        CreatedAt = ValueConverter.ToNullableDateTime(values.Get(StringTable.GetString(-1790399170)));
    }

    /// <summary>
    /// Builds the column-to-value bag used by Save and Update. It holds the same columns
    /// ApplyValues reads, so a loaded record can be written back.
    /// </summary>
    private PropertyBag ToValues()
    {
        PropertyBag values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399220), Id);
        values.Set(StringTable.GetString(-1790395104), RecordNumber);
        values.Set(StringTable.GetString(-1790394607), Revision);
        values.Set(StringTable.GetString(-1790394525), Summary);
        values.Set(StringTable.GetString(-1790397200), Owner);
        values.Set(StringTable.GetString(-1790395132), Category);
        values.Set(StringTable.GetString(-1790395179), Reference);
        values.Set(StringTable.GetString(-1790399734), Title);
        values.Set(StringTable.GetString(-1790394404), Duration);
        values.Set(StringTable.GetString(-1790394561), Size);
        values.Set(StringTable.GetString(-1790394579), Quantity);
        values.Set(StringTable.GetString(-1790394554), IsActive);
        values.Set(StringTable.GetString(-1790394537), Notes);
        // Null dates become one shared substitute string. For example, a null UpdatedAt is set to
        // that string, and a value is stored as the boxed DateTime from GetValueOrDefault.
        // StartedAt and CreatedAt below follow the same rule.
        values.Set(StringTable.GetString(-1790395346), UpdatedAt.HasValue ? (object)UpdatedAt.GetValueOrDefault() : StringTable.GetString(-1790423596));
        values.Set(StringTable.GetString(-1790394710), Amount);
        values.Set(StringTable.GetString(-1790394694), Description);
        values.Set(StringTable.GetString(-1790394741), Location);
        // Starts from a placeholder string, different from the date substitute, and switches to
        // the array only when it has bytes. A zero-length array is treated like null, while a
        // three-byte array is stored as itself.
        object attachmentValue = StringTable.GetString(-1790372638);
        if (Attachment != null && Attachment.Length != 0)
        {
            attachmentValue = Attachment;
        }
        values.Set(StringTable.GetString(-1790372714), attachmentValue);
        values.Set(StringTable.GetString(-1790394726), Remarks);
        values.Set(StringTable.GetString(-1790400100), StartedAt.HasValue ? (object)StartedAt.GetValueOrDefault() : StringTable.GetString(-1790423596));
        values.Set(StringTable.GetString(-1790399170), CreatedAt.HasValue ? (object)CreatedAt.GetValueOrDefault() : StringTable.GetString(-1790423596));
        return values;
    }

    /// <summary>
    /// The shared main connection is passed by ref, so the DBIO layer is able to assign a different
    /// connection back into that field.
    /// </summary>
    public StoredRecord4 LoadById(long id)
    {
        return LoadById(ref ExtControls.DBIO.MainConnection, id);
    }

    /// <summary>
    /// Id first receives id narrowed to int, and then ApplyValues replaces it with the row's key.
    /// The method returns this, so new StoredRecord4().LoadById(id) works as a one-line load.
    /// </summary>
    public StoredRecord4 LoadById(ref System.Data.Common.DbConnection connection, long id)
    {
        Id = (int)id;
        ApplyValues(ExtControls.DBIO.ReadRecordByKey(ref connection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790399220), true));
        return this;
    }

    /// <summary>
    /// If Id is unset, this draws one from GetNextId. With setTimestamps, each of the three dates
    /// gets its own DateTime.Now call, so they can differ by a few ticks. It then inserts the bag
    /// on the main connection and passes updateOption through.
    /// </summary>
    public bool Save(bool writeLog, bool setTimestamps, bool updateOption)
    {
        if (Id == Sentinels.GetUnsetValue())
        {
            Id = GetNextId();
        }
        if (setTimestamps)
        {
            StartedAt = System.DateTime.Now;
            CreatedAt = System.DateTime.Now;
            UpdatedAt = System.DateTime.Now;
        }
        PropertyBag values = ToValues();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), values, updateOption);
        // Both operands are already computed booleans, so the non-short-circuit & gives the same
        // result as &&. The note is written only when the insert succeeded and writeLog is set.
        if (saved & writeLog)
        {
            // The note is a prefix string followed by the values-only description, so it records
            // the saved values rather than a diff.
            new DatabaseRecord(RecordKind.StoredRecord, RecordCategory.Update).InsertNote(StringTable.GetString(-1790372620) + DescribeChanges(true));
        }
        return saved;
    }

    /// <summary>
    /// The change text is built before the delete, while the row with this Id can still be loaded
    /// for the stored side. The note is written only when DeleteRecordCore reports success.
    /// </summary>
    public bool Delete(bool deleteOption)
    {
        string description = DescribeChanges(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), Id, false, deleteOption);
        if (deleted)
        {
            new DatabaseRecord(RecordKind.StoredRecord, RecordCategory.Delete).InsertNote(StringTable.GetString(-1790372833) + description);
        }
        return deleted;
    }

    /// <summary>
    /// Sends the whole bag from ToValues to UpdateRecordByKey on the key column, with true as the
    /// final flag. It returns the narrowed result to the caller unchanged.
    /// </summary>
    public int Update(bool writeLog)
    {
        // The description is built before the update, while any row sharing this Id is still in
        // its earlier state. If there is no such row, the "stored" side of each change line comes
        // from whatever LoadById produces for an absent row.
        string description = DescribeChanges(false);
        PropertyBag values = ToValues();
        // UpdatedAt is overwritten with the current time only in the bag sent to the update. The
        // field itself is left unchanged, so the instance and the updated row can disagree about
        // it.
        values.Set(StringTable.GetString(-1790395346), System.DateTime.Now);
        // The updated row count is narrowed to int. Any value of zero or below counts as a failed
        // update, and no log entry is written for it.
        int newId = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), values, StringTable.GetString(-1790399220), true);
        if (newId > 0 & writeLog)
        {
            // The note joins its own prefix string to the description captured before the update.
            new DatabaseRecord(RecordKind.StoredRecord, RecordCategory.Insert).InsertNote(StringTable.GetString(-1790371966) + description);
        }
        return newId;
    }

    /// <summary>
    /// A single-column lookup by key: the table, the id, the column and the key column go to a DBIO
    /// getter on the main connection. The getters below follow this pattern, and the overloads that
    /// take a connection use that connection instead.
    /// </summary>
    public static string GetOwner(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Runs a query built by placing id between two fixed strings and reads at most the first row.
    /// It joins five of that row's columns with one separator string. If no row comes back, the
    /// result stays empty.
    /// </summary>
    public static string BuildSearchText(ref System.Data.Common.DbConnection connection, long id)
    {
        string text = string.Empty;
        System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790372051) + id.ToString() + StringTable.GetString(-1790373406), ref connection, true);
        System.Data.Common.DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        if (reader.Read())
        {
            // The first column seeds the text. Each following line joins the text so far with the
            // next column through JoinWithSeparator, so with columns A to E the result is built as
            // ((((A,B),C),D),E).
            text = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790414582)]);
            text = StringUtils.JoinWithSeparator(text, ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790414537)]), StringTable.GetString(-1790408778));
            text = StringUtils.JoinWithSeparator(text, ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790412855)]), StringTable.GetString(-1790408778));
            text = StringUtils.JoinWithSeparator(text, ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790414422)]), StringTable.GetString(-1790408778));
            text = StringUtils.JoinWithSeparator(text, ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790414555)]), StringTable.GetString(-1790408778));
        }
        // The reader is closed on the path that returns normally.
        reader.Close();
        return text;
    }

    /// <summary>
    /// Same query, run on the shared main connection.
    /// </summary>
    public static string BuildSearchText(long id)
    {
        return BuildSearchText(ref ExtControls.DBIO.MainConnection, id);
    }

    /// <summary>
    /// Reads the column that ApplyValues stores in Duration, using the given connection.
    /// </summary>
    public static long GetDuration(ref System.Data.Common.DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongField(ref connection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394404), StringTable.GetString(-1790399220));
    }

    public static long GetDuration(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394404), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Reads the column that ApplyValues stores in Size.
    /// </summary>
    public static long GetSize(ref System.Data.Common.DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongField(ref connection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394561), StringTable.GetString(-1790399220));
    }

    public static long GetSize(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394561), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Reads the column that ApplyValues stores in Summary. Summary is not shown by
    /// DescribeChanges, so this getter and ApplyValues are the only readers here.
    /// </summary>
    public static string GetSummary(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394525), StringTable.GetString(-1790399220));
    }

    public static string GetCategory(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790395132), StringTable.GetString(-1790399220));
    }

    public static string GetNotes(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394537), StringTable.GetString(-1790399220));
    }

    public static string GetNotes(ref System.Data.Common.DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetStringField(ref connection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394537), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Reads the column that ApplyValues stores in Quantity.
    /// </summary>
    public static long GetQuantity(ref System.Data.Common.DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongField(ref connection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394579), StringTable.GetString(-1790399220));
    }

    public static long GetQuantity(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394579), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Reads the column that ApplyValues stores in Revision.
    /// </summary>
    public static long GetRevision(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394607), StringTable.GetString(-1790399220));
    }

    public static long GetRecordNumber(ref System.Data.Common.DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongField(ref connection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790395104), StringTable.GetString(-1790399220));
    }

    public static long GetRecordNumber(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790395104), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Reads the column that ApplyValues stores in IsActive, returned as a bool through
    /// GetBoolField.
    /// </summary>
    public static bool CheckActive(long id)
    {
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), id, StringTable.GetString(-1790394554), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Puts name into the first placeholder of a format string after doubling each single quote, so
    /// it's becomes it''s. The resulting condition asks DBIO for the key of a matching row. A null
    /// name reaches string.Format as a null argument, which formats as empty text.
    /// </summary>
    public static long FindIdByName(string name)
    {
        string condition = string.Format(StringTable.GetString(-1790362982), name == null ? null : name.Replace("'", "''"));
        return ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), StringTable.GetString(-1790399220), condition, string.Empty);
    }

    /// <summary>
    /// Returns GetPreviousOrderValue for the key column with an empty filter, narrowed to int.
    /// GetMinId below makes the identical call.
    /// </summary>
    public static int GetRecordCount()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetMinId()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// The Id source for Save on this table. The long result of ComputeMoveStep is narrowed to int.
    /// </summary>
    public static int GetNextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// An empty condition is passed straight to CountRecords for the count of the whole table.
    /// </summary>
    public static int CountAll()
    {
        return CountMatching(string.Empty);
    }

    /// <summary>
    /// The condition is forwarded as given, along with true as the final flag. The result is
    /// narrowed to int.
    /// </summary>
    public static int CountMatching(string condition)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), condition, true);
    }

    public static int CountMatching(ref System.Data.Common.DbConnection connection, string condition)
    {
        return (int)ExtControls.DBIO.CountRecords(ref connection, StringTable.GetString(-1790400947), condition, true);
    }
}

/// <summary>
/// One row of a second table, whose name comes from string id -1790427004. It uses the same key
/// column string as StoredRecord4. Saves always log, and LoadById fills the fields directly without
/// an ApplyValues step.
/// </summary>
internal sealed class TaskRecord
{
    public long Id;

    /// <summary>
    /// Shown through GetStatusLabel: 1, 2 and 3 each have their own label, and every other value
    /// shares a fourth. It starts at 1.
    /// </summary>
    public long Status;

    public string Title;

    public string Description;

    public string Reference;

    public string Location;

    /// <summary>
    /// ShowInList, NotifyOnChange and IsEnabled start true, and IsFlagged starts false.
    /// </summary>
    public bool ShowInList;

    public bool NotifyOnChange;

    public bool IsEnabled;

    public bool IsFlagged;

    public string Owner;

    public TaskRecord()
    {
        Id = Sentinels.GetUnsetValue();
        Status = 1L;
        Title = string.Empty;
        Description = string.Empty;
        Reference = string.Empty;
        Location = string.Empty;
        ShowInList = true;
        NotifyOnChange = true;
        IsEnabled = true;
        IsFlagged = false;
        Owner = string.Empty;
    }

    /// <summary>
    /// Unlike StoredRecord4, this never reads Id from the row. Id keeps the argument narrowed to
    /// int, and every other field is copied from the bag.
    /// </summary>
    public TaskRecord LoadById(long id)
    {
        Id = (int)id;
        PropertyBag values = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790427004), id, StringTable.GetString(-1790399220), true);
        Status = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790396571)), 0L);
        Title = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790399734)));
        Description = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790347175)));
        Reference = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790366183)));
        Location = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790366100)));
        ShowInList = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790346330)));
        NotifyOnChange = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790346310)));
        IsEnabled = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790397488)));
        IsFlagged = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790395357)));
        Owner = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790397200)));
        return this;
    }

    /// <summary>
    /// Includes Id under the same key column name that Update passes to UpdateRecordByKey.
    /// </summary>
    public PropertyBag ToValues()
    {
        PropertyBag values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399220), Id);
        values.Set(StringTable.GetString(-1790396571), Status);
        values.Set(StringTable.GetString(-1790399734), Title);
        values.Set(StringTable.GetString(-1790347175), Description);
        values.Set(StringTable.GetString(-1790366183), Reference);
        values.Set(StringTable.GetString(-1790366100), Location);
        values.Set(StringTable.GetString(-1790346330), ShowInList);
        values.Set(StringTable.GetString(-1790346310), NotifyOnChange);
        values.Set(StringTable.GetString(-1790397488), IsEnabled);
        values.Set(StringTable.GetString(-1790395357), IsFlagged);
        values.Set(StringTable.GetString(-1790397200), Owner);
        return values;
    }

    /// <summary>
    /// Status is shown through GetStatusLabel on both sides. The booleans use FormatBool and
    /// FormatBoolChange without the custom state texts that StoredRecord4 passes.
    /// </summary>
    public string DescribeChanges(bool valuesOnly)
    {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        if (valuesOnly)
        {
            stringBuilder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373807), IsFlagged));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790346354), GetStatusLabel(Status)));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Title));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790346251), Description));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790346276), Reference));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790346471), Location));
            stringBuilder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790346424), ShowInList));
            stringBuilder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790346619), NotifyOnChange));
            stringBuilder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790346500), IsEnabled));
            stringBuilder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373807), IsFlagged));
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Owner));
        }
        else
        {
            // Loading the stored copy adds one database read on the main connection.
            TaskRecord stored = new TaskRecord().LoadById(Id);
            stringBuilder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373807), IsFlagged, stored.IsFlagged));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790346354), GetStatusLabel(Status), GetStatusLabel(stored.Status)));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Title, stored.Title));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790346251), Description, stored.Description));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790346276), Reference, stored.Reference));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790346471), Location, stored.Location));
            stringBuilder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790346424), ShowInList, stored.ShowInList));
            stringBuilder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790346619), NotifyOnChange, stored.NotifyOnChange));
            stringBuilder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790346500), IsEnabled, stored.IsEnabled));
            stringBuilder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373807), IsFlagged, stored.IsFlagged));
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Owner, stored.Owner));
        }
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Assigns an Id when unset, then inserts with true as the fixed update option. On success it
    /// always logs the values-only description under a fixed prefix through
    /// InsertDescriptionWithPrefix.
    /// </summary>
    public bool Save()
    {
        if (Id == Sentinels.GetUnsetValue())
        {
            Id = GetNextId();
        }
        PropertyBag values = ToValues();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790427004), values, true);
        if (saved)
        {
            new DatabaseRecord(RecordKind.Task, RecordCategory.Update).InsertDescriptionWithPrefix(StringTable.GetString(-1790346539), DescribeChanges(true));
        }
        return saved;
    }

    /// <summary>
    /// Logging is on by default.
    /// </summary>
    public int Update()
    {
        return Update(true);
    }

    /// <summary>
    /// The description is taken before the write, while the row is still in its earlier state.
    /// Unlike StoredRecord4.Update, no column in the bag is replaced before sending. A result of
    /// zero or below skips the note.
    /// </summary>
    public int Update(bool writeLog)
    {
        string description = DescribeChanges(false);
        int newId = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790427004), ToValues(), StringTable.GetString(-1790399220), true);
        if (newId > 0 & writeLog)
        {
            new DatabaseRecord(RecordKind.Task, RecordCategory.Insert).InsertDescriptionWithPrefix(StringTable.GetString(-1790346539), description);
        }
        return newId;
    }

    /// <summary>
    /// Follows the same order as StoredRecord4.Delete: capture the change text, delete, then write
    /// a note only on success.
    /// </summary>
    public bool Delete(bool deleteOption)
    {
        string description = DescribeChanges(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790427004), Id, false, deleteOption);
        if (deleted)
        {
            new DatabaseRecord(RecordKind.Task, RecordCategory.Delete).InsertDescriptionWithPrefix(StringTable.GetString(-1790346539), description);
        }
        return deleted;
    }

    /// <summary>
    /// Maps a status number to its label with a fixed fall-through. For example, 2 returns the
    /// second label, while 0, 4 or -1 all return the last string. It reads no instance state, but
    /// callers still need an instance to call it.
    /// </summary>
    public string GetStatusLabel(long status)
    {
        if (status == 1)
        {
            return StringTable.GetString(-1790346742);
        }
        if (status == 2)
        {
            return StringTable.GetString(-1790346633);
        }
        if (status == 3)
        {
            return StringTable.GetString(-1790360142);
        }
        return StringTable.GetString(-1790360085);
    }

    /// <summary>
    /// Same call as GetMinId below, on this table.
    /// </summary>
    public static int GetRecordCount()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790427004), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetMinId()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790427004), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// The Id source for Save on this table, narrowed to int.
    /// </summary>
    public static int GetNextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790427004), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int CountAll()
    {
        return CountMatching(string.Empty);
    }

    /// <summary>
    /// Counts rows on the main connection that match condition. An empty condition counts the whole
    /// table.
    /// </summary>
    public static int CountMatching(string condition)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790427004), condition, true);
    }
}
