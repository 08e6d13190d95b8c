/*
 * Maps one database row to public fields and back through a PropertyBag. FillFromRecord reads each
 * column by name, and ToRecord writes the same columns plus the key column. Save, Update and
 * Delete hand that bag, or the Id, to DBIO on the shared main connection. The static helpers count
 * rows and fetch key values from the same table, except FindNameOnConnection, which reads from a
 * table named by a different string on any given connection. A new instance starts with the unset
 * Id sentinel, which Save replaces before inserting.
 */
using System;
using System.Data.Common;
using ExtControls;

public sealed class CountryRecord
    {
        public CountryRecord()
        {
            // The sentinel lets Save tell a new record from a loaded one; StartDate and EndDate
            // are left null.
            this.Id = Sentinels.GetUnsetValue();
            this.Version = 0L;
            this.Code = string.Empty;
            this.Name = string.Empty;
            this.Description = string.Empty;
            this.Notes = string.Empty;
            this.IsActive = false;
        }

        public CountryRecord LoadById(long id)
        {
            // Id is set before the read because FillFromRecord never reads the key column, so the
            // loaded instance keeps its key only through this assignment.
            this.Id = (int)id;
            global::PropertyBag dataRow = DBIO.ReadRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790377479), id, StringTable.GetString(-1790399220), true);
            this.FillFromRecord(dataRow);
            return this;
        }

        public void FillFromRecord(global::PropertyBag record)
        {
            // Each column is read under the same name ToRecord writes, so a loaded record that is
            // edited and written back keeps all eight values; Version passes 0L as the converter's
            // fallback.
            this.Version = ValueConverter.ToInt64(record.Get(StringTable.GetString(-1790407702)), 0L);
            this.Code = ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(-1790399734)));
            this.Name = ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(-1790377523)));
            this.Description = ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(-1790377509)));
            this.Notes = ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(-1790396810)));
            this.IsActive = ValueConverter.ToBool(record.Get(StringTable.GetString(-1790377688)));
            this.StartDate = ValueConverter.ToNullableDateTime(record.Get(StringTable.GetString(-1790400100)));
            this.EndDate = ValueConverter.ToNullableDateTime(record.Get(StringTable.GetString(-1790399170)));
        }

        private global::PropertyBag ToRecord()
        {
            global::PropertyBag dataRow = new global::PropertyBag();
            // The key column is written alongside the data, and Update names this same column to
            // locate the row it overwrites.
            dataRow.Set(StringTable.GetString(-1790399220), this.Id);
            dataRow.Set(StringTable.GetString(-1790407702), this.Version);
            dataRow.Set(StringTable.GetString(-1790399734), this.Code);
            dataRow.Set(StringTable.GetString(-1790377523), this.Name);
            dataRow.Set(StringTable.GetString(-1790377509), this.Description);
            dataRow.Set(StringTable.GetString(-1790396810), this.Notes);
            dataRow.Set(StringTable.GetString(-1790377688), this.IsActive);
            dataRow.Set(StringTable.GetString(-1790400100), this.StartDate);
            dataRow.Set(StringTable.GetString(-1790399170), this.EndDate);
            return dataRow;
        }

        /// <summary>
        /// Only an unset Id gets a new key. Calling Save on a loaded record keeps its Id and inserts
        /// a row under it.
        /// </summary>
        public bool Save()
        {
            if (this.Id == Sentinels.GetUnsetValue())
            {
                this.Id = CountryRecord.GetNextId();
            }

            global::PropertyBag dataRow = this.ToRecord();
            // Version is written as it stands; nothing here changes it before the insert.
            return DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790377479), dataRow, true);
        }

        /// <summary>
        /// Unlike Save, this leaves Id untouched and writes over the row with its Id; the number of
        /// rows updated comes back as the result.
        /// </summary>
        public int Update()
        {
            // ToRecord includes the Id, so a record whose Id is still the unset sentinel is sent
            // with that sentinel as its key.
            return (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790377479), this.ToRecord(), StringTable.GetString(-1790399220), true);
        }

        public bool Delete(bool confirm)
        {
            return EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790377479), this.Id, false, confirm);
        }

        /// <summary>
        /// The connection is taken by ref and the table name differs from the one the other methods
        /// use; it returns the column that Code is loaded from, for the row whose key column equals
        /// id.
        /// </summary>
        public static string FindNameOnConnection(ref DbConnection connection, long id)
        {
            return DBIO.GetStringField(ref connection, StringTable.GetString(-1790401425), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        }

        public static string FindName(long id)
        {
            return CountryRecord.FindNameOnConnection(ref DBIO.MainConnection, id);
        }

        public static int GetMaxId()
        {
            // GetMaxId, GetMinId and GetNextId all pass an empty filter, so they work over the
            // whole table, and each result is narrowed to int.
            return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790377479), StringTable.GetString(-1790399220), string.Empty);
        }

        public static int GetMinId()
        {
            return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790377479), StringTable.GetString(-1790399220), string.Empty);
        }

        public static int GetNextId()
        {
            return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790377479), StringTable.GetString(-1790399220), string.Empty);
        }

        public static int CountAll()
        {
            // An empty filter makes CountWhere count every row.
            return CountryRecord.CountWhere(string.Empty);
        }

        public static int CountWhere(string filter)
        {
            return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790377479), filter, true);
        }

        public long Id;

        public long Version;

        public string Code;

        public string Name;

        public string Description;

        public string Notes;

        public bool IsActive;

        public DateTime? StartDate;

        public DateTime? EndDate;
    }
