/// <summary>
/// Maps one row of a database table to fields, and keeps its child part rows and linked-id rows in
/// step with it. Load fills the object from the main connection by id. Save inserts it, Replace
/// updates it and Delete removes it. Each of these writes also inserts or removes the child rows
/// and can add a note built by DescribeChanges. The static helpers query the same table by key, by
/// group or by position. MoveUp and MoveDown swap values with a neighbouring row through
/// SwapOrderValues. Column and table names all come from StringTable, and ToRow uses the same keys
/// as Load.
/// </summary>
internal sealed class PersistentItem {
	/// <summary>
	/// Kept private so that every change goes through SetId, which keeps IsPersisted in step with
	/// it.
	/// </summary>
	private long id;
	public string Title;
	public string Code;
	public string Description;
	public System.Drawing.Icon Icon;
	public long Position;
	public long Group;
	public string Notes;
	public bool IsActive;
	public bool IsPersisted;
	public bool IsLocked;
	/// <summary>
	/// Holds one element per child row. The array starts empty rather than null, so the Length
	/// checks in Save and Replace need no null test.
	/// </summary>
	public PersistentItem.ItemPart[] Parts;
	public long[] LinkedIds;

	public PersistentItem() {
		this.Title = string.Empty;
		this.Description = string.Empty;
		this.Notes = string.Empty;
		this.Code = string.Empty;
		this.IsActive = false;
		this.Position = 0L;
		this.Group = 0L;
		this.Icon = null;
		this.IsLocked = false;
		this.Parts = new PersistentItem.ItemPart[0];
		this.LinkedIds = new long[0];
	}

	public long GetId() {
		return this.id;
	}

	public void SetId(long id) {
		// IsPersisted is true only for a positive id. For example, SetId(5) sets it to true, while
		// SetId(0) or SetId(-1) sets it to false.
		this.id = id;
		this.IsPersisted = this.id > 0L;
	}

	/// <summary>
	/// With isNew true, each line is built from this object's values alone, with no database
	/// access. With isNew false, a fresh copy is loaded by the current id and each field is passed
	/// as the current value followed by the stored one. Group, IsLocked, Icon, Parts and LinkedIds
	/// are not included in the text.
	/// </summary>
	public string DescribeChanges(bool isNew) {
		System.Text.StringBuilder text = new System.Text.StringBuilder();
		if(isNew) {
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), this.Title));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790274029), this.Description));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790273926), this.Code));
			text.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790275165), this.IsActive));
			text.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790275096), this.Position));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), this.Notes));
		} else {
			// The copy is a separate instance, so loading it leaves this object's edited values
			// untouched.
			PersistentItem stored = new PersistentItem().Load(this.GetId());
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), this.Title, stored.Title));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790274029), this.Description, stored.Description));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790273926), this.Code, stored.Code));
			text.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790275165), this.IsActive, stored.IsActive));
			text.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790275096), this.Position, stored.Position));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), this.Notes, stored.Notes));
		}

		return text.ToString();
	}

	public PersistentItem Load(long id) {
		// SetId runs first because the child queries below use GetId to build their filters.
		this.SetId(id);
		PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), id, StringTable.GetString(-1790399220), true);
		this.Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
		this.Description = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396861)));
		this.Notes = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
		this.Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396810)));
		this.IsActive = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790382948)));
		this.Position = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399767)), 0L);
		this.Group = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399861)), 0L);
		this.IsLocked = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790396843)));
		// ToRow writes an empty byte array when there is no icon. The test below yields null for
		// DBNull, for null, and for a zero-length value whose type name matches the table string.
		object iconData = row.Get(StringTable.GetString(-1790397093));

		try {
			this.Icon = (iconData != null && iconData != System.DBNull.Value && (iconData.GetType().Name != StringTable.GetString(-1790397307) || ((byte[])iconData).Length != 0) ? new System.Drawing.Icon(new System.IO.MemoryStream((byte[])iconData)) : null);
		} catch(System.Exception) {
			this.Icon = null;
		}

		PropertyBag[] partRows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790275105) + this.GetId().ToString(), true, false);
		// Parts is replaced by a new array sized to the rows found. A struct array element can be
		// assigned field by field in place, as the loop does.
		this.Parts = new PersistentItem.ItemPart[partRows.Length];

		for(int i = 0; i < partRows.Length; ++i) {
			// The value is read as a 32-bit integer and widened to the long ItemId.
			this.Parts[i].ItemId = ValueConverter.ToInt32(partRows[i].Get(StringTable.GetString(-1790397107)), 0);
			this.Parts[i].ItemName = ValueConverter.ToStringOrEmpty(partRows[i].Get(StringTable.GetString(-1790397259)));
			this.Parts[i].ItemValue = ValueConverter.ToStringOrEmpty(partRows[i].Get(StringTable.GetString(-1790397959)));
		}

		this.LinkedIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790398002) + this.GetId().ToString(), StringTable.GetString(-1790398194), true);
		return this;
	}

	/// <summary>
	/// The id is written as a column too. This lets UpdateRecordByKey in Replace find the row by
	/// that column.
	/// </summary>
	public PropertyBag ToRow() {
		PropertyBag row = new PropertyBag();
		row.Set(StringTable.GetString(-1790399220), this.GetId());
		row.Set(StringTable.GetString(-1790399734), this.Title);
		row.Set(StringTable.GetString(-1790396861), this.Description);
		row.Set(StringTable.GetString(-1790397200), this.Notes);
		row.Set(StringTable.GetString(-1790396810), this.Code);
		row.Set(StringTable.GetString(-1790382948), this.IsActive);
		row.Set(StringTable.GetString(-1790399767), this.Position);
		row.Set(StringTable.GetString(-1790399861), this.Group);
		row.Set(StringTable.GetString(-1790396843), this.IsLocked);
		if(this.Icon == null) {
			row.Set(StringTable.GetString(-1790397093), new byte[0]);
		} else {
			// The icon is saved into memory, and the stream's bytes become the column value. Load
			// reads them back the same way.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.Icon.Save(stream);
			row.Set(StringTable.GetString(-1790397093), stream.ToArray());
		}

		return row;
	}

	public bool Save(bool writeLog) {
		// The text is built before the insert, with isNew true, so it shows only the new values.
		string description = this.DescribeChanges(true);
		bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), this.ToRow(), true);
		if(saved) {
			if(this.Parts.Length > 0) {
				// One bag is reused for every part. The owner id is set once, and the three part
				// fields are overwritten before each insert.
				PropertyBag partRow = new PropertyBag();
				partRow.Set(StringTable.GetString(-1790397276), this.GetId());

				for(int i = 0; i < this.Parts.Length; ++i) {
					partRow.Set(StringTable.GetString(-1790397107), this.Parts[i].ItemId);
					partRow.Set(StringTable.GetString(-1790397259), this.Parts[i].ItemName);
					partRow.Set(StringTable.GetString(-1790397959), this.Parts[i].ItemValue);
					ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409746), partRow, true);
				}
			}

			if(this.LinkedIds.Length > 0) {
				PropertyBag linkRow = new PropertyBag();
				linkRow.Set(StringTable.GetString(-1790397276), this.GetId());

				foreach(long linkedId in this.LinkedIds) {
					linkRow.Set(StringTable.GetString(-1790398194), linkedId);
					ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409827), linkRow, true);
				}
			}

			if(writeLog) {
				new DatabaseRecord((DatabaseRecord.RecordKind)60L, (DatabaseRecord.RecordCategory)1L).InsertNote(StringTable.GetString(-1790275210) + description);
			}
		}

		return saved;
	}

	public int Replace(bool writeLog) {
		// DescribeChanges(false) must run before the update. Run afterwards, it would load the new
		// values and report no differences.
		string description = this.DescribeChanges(false);
		int replaced = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), this.ToRow(), StringTable.GetString(-1790399220), true);
		if(replaced > 0) {
			// The child rows are fully rewritten, not merged. All existing parts for this id are
			// deleted and the current array is inserted again. An empty Parts array therefore
			// leaves no part rows.
			ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409746), StringTable.GetString(-1790384120) + this.GetId().ToString(), true);
			if(this.Parts.Length > 0) {
				PropertyBag partRow = new PropertyBag();
				partRow.Set(StringTable.GetString(-1790397276), this.GetId());

				for(int i = 0; i < this.Parts.Length; ++i) {
					partRow.Set(StringTable.GetString(-1790397107), this.Parts[i].ItemId);
					partRow.Set(StringTable.GetString(-1790397259), this.Parts[i].ItemName);
					partRow.Set(StringTable.GetString(-1790397959), this.Parts[i].ItemValue);
					ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409746), partRow, true);
				}
			}

			// Linked ids are replaced the same way as the parts. Duplicates in LinkedIds are
			// inserted once per occurrence.
			ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409827), StringTable.GetString(-1790384120) + this.GetId().ToString(), true);
			if(this.LinkedIds.Length > 0) {
				PropertyBag linkRow = new PropertyBag();
				linkRow.Set(StringTable.GetString(-1790397276), this.GetId());

				foreach(long linkedId in this.LinkedIds) {
					linkRow.Set(StringTable.GetString(-1790398194), linkedId);
					ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409827), linkRow, true);
				}
			}

			if(writeLog) {
				new DatabaseRecord((DatabaseRecord.RecordKind)60L, (DatabaseRecord.RecordCategory)2L).InsertNote(StringTable.GetString(-1790275449) + description);
			}
		}

		return replaced;
	}

	public bool Delete(bool writeLog) {
		// The text is taken before the row is deleted, because DescribeChanges(false) has to load
		// the stored copy by id.
		string description = this.DescribeChanges(false);
		// writeLog is passed on to DeleteRecordCore. The note below is written whenever the delete
		// succeeds, whatever the value of writeLog.
		bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), this.GetId(), false, writeLog);
		if(deleted) {
			// The child rows are removed only after the main row is gone, and with the same filter
			// prefix as in Replace.
			ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409746), StringTable.GetString(-1790384120) + this.GetId().ToString(), true);
			ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409827), StringTable.GetString(-1790384120) + this.GetId().ToString(), true);
			new DatabaseRecord((DatabaseRecord.RecordKind)60L, (DatabaseRecord.RecordCategory)3L).InsertNote(StringTable.GetString(-1790275372) + description);
		}

		return deleted;
	}

	public bool MoveUp() {
		// Looks up a neighbouring id in the same group. The filter is built from table strings
		// around Group and Position.
		long targetId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399220), StringTable.GetString(-1790383790) + this.Group.ToString() + StringTable.GetString(-1790377212) + this.Position.ToString(), StringTable.GetString(-1790383964));
		bool moved = false;
		// A zero result, or one below GetMinId, leaves the order unchanged and returns false.
		if(targetId >= GetMinId() && targetId != 0L) {
			moved = ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), targetId, this.GetId(), StringTable.GetString(-1790399861), true);
		}

		return moved;
	}

	public bool MoveDown() {
		// Mirrors MoveUp with the opposite filter and ordering strings, and bounds the result by
		// GetMaxId.
		long targetId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399220), StringTable.GetString(-1790383944) + this.Group.ToString() + StringTable.GetString(-1790377212) + this.Position.ToString(), StringTable.GetString(-1790383990));
		bool moved = false;
		if(targetId <= GetMaxId() && targetId != 0L) {
			moved = ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), targetId, this.GetId(), StringTable.GetString(-1790399861), true);
		}

		return moved;
	}

	public static string GetTitleById(long id) {
		return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
	}

	public static string GetCodeById(long id) {
		return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), id, StringTable.GetString(-1790396810), StringTable.GetString(-1790399220));
	}

	public static long GetMaxId() {
		// Returns whatever GetNextOrderValue yields for the id column with no filter.
		return ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399220), string.Empty);
	}

	public static long GetMinId() {
		return ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399220), string.Empty);
	}

	public static long GetIdCount() {
		// Passes the id column to ComputeMoveStep with no filter.
		return ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399220), string.Empty);
	}

	public static long GetMaxPosition() {
		// Same as GetMaxId, but applied to the position column.
		return ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399767), string.Empty);
	}

	public static long GetMinPosition() {
		return ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399767), string.Empty);
	}

	public static long GetPositionCount() {
		return ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399767), string.Empty);
	}

	public static long GetNextNumber() {
		// Returns the result of CountRecords for this table with an empty name.
		return FindIdByName(string.Empty);
	}

	public static long GetLastSlot(long group) {
		// Reads a numeric column for rows whose filter ends with the given group number.
		return ExtControls.DBIO.GetNumericFieldByFilter(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399861), StringTable.GetString(-1790385232) + group.ToString(), true);
	}

	public static long GetFirstSlot(long group) {
		return ExtControls.DBIO.GetNumericFieldByQuery(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399861), StringTable.GetString(-1790385232) + group.ToString(), true);
	}

	public static long GetNextSlot(long group) {
		// Adds one to GetLastSlot. For example, a last slot of 7 gives 8.
		return GetLastSlot(group) + 1L;
	}

	public static long FindIdByName(string name) {
		// Despite the method name, the result comes from CountRecords called with the table and
		// the given name.
		return ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410672), name, true);
	}

	/// <summary>
	/// A plain value type. Copies taken out of Parts are independent, so changes must be written
	/// back through the array element.
	/// </summary>
	public struct ItemPart {
		public long ItemId;
		public string ItemName;
		public string ItemValue;
	}
}
