/// <summary>
/// Builds report text and issue lists from stock movement records, and recomputes the figures
/// stored from them. GetMovementNames resolves the two ends of a movement by OperationType,
/// FormatMovementText fills a per-type template with those names, and the Describe* methods wrap
/// the result for display. CollectIssues replays each equipment slot's movements day by day and
/// emits ReportRow entries whose Kind names the rule that fired. The other Load* methods box small
/// structs from query results into ReportRow.Value. RecalculateMovements, RecalculateRates,
/// RefreshRepairSnapshot and the balance methods rewrite stored values, and several of them walk
/// movement chains through FindPreviousMovement, GetPreviousChainId and CalculateRecoveryChain.
/// Query text comes from StringTable entries joined with ids and provider-specific date literals,
/// so results depend on those stored queries.
/// </summary>
public static class MovementReports
{
	/// <summary>
	/// LoadMovementNotes fills this pair. DescribeMovementNote loads the StockOperation named by
	/// MovementId and its LedgerEntry2, and passes ReasonId to PersonRecord.LookupSignature.
	/// </summary>
	public struct MovementNote
	{
		public long MovementId;
		
		public long ReasonId;
	}
	
	/// <summary>
	/// LoadBatchEntries fills this pair. DescribeBatchEntry reads the equipment, title and start
	/// date through InvoiceRecord lookups on BatchId, and passes NoteId to
	/// PersonRecord.LookupSignature.
	/// </summary>
	public struct BatchEntry
	{
		public long BatchId;
		
		public long NoteId;
	}
	
	/// <summary>
	/// LoadReturnEntries fills this pair. DescribeReturnEntry loads a StoredRecord by RecordId and
	/// passes EquipmentId to PersonRecord.LookupSignature, so the second field is used as a
	/// signature key.
	/// </summary>
	public struct ReturnEntry
	{
		public long RecordId;
		
		public long EquipmentId;
	}
	
	/// <summary>
	/// LoadTransferEntries fills this pair. DescribeTransferEntry compares LabelId with the
	/// RecordEntry4 MinSize of TransferId to pick one of two templates.
	/// </summary>
	public struct TransferEntry
	{
		public long TransferId;
		
		public long LabelId;
	}
	
	/// <summary>
	/// A single id, wrapped so that rows from LoadRepairIds and LoadAllRepairIds carry a struct in
	/// ReportRow.Value like the other link kinds.
	/// </summary>
	public struct RepairEntry
	{
		public long RepairId;
	}
	
	/// <summary>
	/// LoadEquipmentLinks and LoadAllLinks fill this pair from the same two columns that StoreLink
	/// is read from.
	/// </summary>
	public struct LinkedPair
	{
		public long FromId;
		
		public long ToId;
	}
	
	/// <summary>
	/// LoadEquipmentNotes fills this pair. DescribeEquipmentNote shows the Invoice reference of
	/// EquipmentId and the signature of LabelId.
	/// </summary>
	public struct EquipmentNote
	{
		public long EquipmentId;
		
		public long LabelId;
	}
	
	/// <summary>
	/// One result row whose Kind tells the caller how to unbox Value. The eight issue kinds and
	/// FlaggedRecord carry a long movement or record id. EquipmentPair carries LinkedPair,
	/// StoreAssignment carries StoreLink, RepairLink carries RepairEntry, EquipmentLabel carries
	/// EquipmentNote, BatchLabel carries BatchEntry, MovementLabel carries MovementNote,
	/// ReturnLabel carries ReturnEntry, both PeriodLabel kinds carry PeriodEntry and both
	/// TransferLabel kinds carry TransferEntry.
	/// </summary>
	public struct ReportRow
	{
		/// <summary>
		/// Boxed value. It must be unboxed to the exact type matching Kind, because unboxing a
		/// boxed long as one of the structs throws InvalidCastException.
		/// </summary>
		public object Value;
		
		public MovementReports.ReportKind Kind;
	}
	
	/// <summary>
	/// LoadPeriodEntries fills this pair, tagging rows from its first query PeriodLabel and rows
	/// from its second query PeriodLabelOther. DescribePeriodEntry compares PersonId with the
	/// loaded Record2 Duration to pick one of two templates.
	/// </summary>
	public struct PeriodEntry
	{
		public long PeriodId;
		
		public long PersonId;
	}
	
	/// <summary>
	/// LoadStoreLinks and LoadAllStoreLinks fill this pair. Both of their queries map the same two
	/// columns into StoreId and EquipmentId.
	/// </summary>
	public struct StoreLink
	{
		public long StoreId;
		
		public long EquipmentId;
	}
	
	/// <summary>
	/// Resolves display names for both ends of a movement. The part of the case name before "To"
	/// picks the lookup for the source, and the part after it picks the lookup for the target:
	/// equipment ends use Invoice.LoadReference, repair ends use ProfileRecord2.GetTitle and store
	/// ends use CachedPage.GetLocation. The parameter order is toId before fromId, and every caller
	/// here passes ToObjectId first.
	/// </summary>
	public static void GetMovementNames(OperationType type, long toId, long fromId, out string fromName, out string toName)
	{
		// Both outputs start empty, so a type with no case here still returns defined strings.
		fromName = string.Empty;
		toName = string.Empty;
		switch (type)
		{
			case OperationType.EquipmentToEquipment:
			{
				fromName = Invoice.LoadReference(fromId);
				toName = Invoice.LoadReference(toId);
				break;
			}
			case OperationType.EquipmentToRepair:
			{
				fromName = Invoice.LoadReference(fromId);
				toName = ProfileRecord2.GetTitle(toId);
				break;
			}
			case OperationType.EquipmentToStore:
			{
				fromName = Invoice.LoadReference(fromId);
				toName = CachedPage.GetLocation(toId);
				break;
			}
			// Write-off movements have no named target, so toName stays empty.
			case OperationType.EquipmentToWriteOff:
			{
				fromName = Invoice.LoadReference(fromId);
				toName = string.Empty;
				break;
			}
			// Income is treated as coming from a repair title and going into a store location.
			case OperationType.Income:
			{
				fromName = ProfileRecord2.GetTitle(fromId);
				toName = CachedPage.GetLocation(toId);
				break;
			}
			case OperationType.RepairToEquipment:
			{
				fromName = ProfileRecord2.GetTitle(fromId);
				toName = Invoice.LoadReference(toId);
				break;
			}
			case OperationType.RepairToRepair:
			{
				fromName = ProfileRecord2.GetTitle(fromId);
				toName = ProfileRecord2.GetTitle(toId);
				break;
			}
			case OperationType.RepairToStore:
			{
				fromName = ProfileRecord2.GetTitle(fromId);
				toName = CachedPage.GetLocation(toId);
				break;
			}
			case OperationType.RepairToWriteOff:
			{
				fromName = ProfileRecord2.GetTitle(fromId);
				toName = string.Empty;
				break;
			}
			case OperationType.StoreToEquipment:
			{
				fromName = CachedPage.GetLocation(fromId);
				toName = Invoice.LoadReference(toId);
				break;
			}
			case OperationType.StoreToRepair:
			{
				fromName = CachedPage.GetLocation(fromId);
				toName = ProfileRecord2.GetTitle(toId);
				break;
			}
			case OperationType.StoreToStore:
			{
				fromName = CachedPage.GetLocation(fromId);
				toName = CachedPage.GetLocation(toId);
				break;
			}
			case OperationType.StoreToWriteOff:
			{
				fromName = CachedPage.GetLocation(fromId);
				toName = string.Empty;
				break;
			}
		}
	}
	
	/// <summary>
	/// Picks one format template per OperationType and fills it with the employee and the two end
	/// names. toName is taken before fromName; every caller passes the values from GetMovementNames
	/// in that order.
	/// </summary>
	public static string FormatMovementText(OperationType type, string employee, string toName, string fromName)
	{
		switch (type)
		{
			case OperationType.EquipmentToEquipment:
			{
				return string.Format(StringTable.GetString(-1790422196), employee, fromName, toName);
			}
			case OperationType.EquipmentToRepair:
			{
				return string.Format(StringTable.GetString(-1790422479), employee, fromName, toName);
			}
			case OperationType.EquipmentToStore:
			{
				return string.Format(StringTable.GetString(-1790419484), employee, fromName, toName);
			}
			case OperationType.EquipmentToWriteOff:
			{
				// Write-off templates receive only the employee and the source name, matching the
				// empty target name from GetMovementNames.
				return string.Format(StringTable.GetString(-1790419683), employee, fromName);
			}
			case OperationType.Income:
			{
				return string.Format(StringTable.GetString(-1790419814), employee, fromName, toName);
			}
			case OperationType.RepairToEquipment:
			{
				return string.Format(StringTable.GetString(-1790419959), employee, fromName, toName);
			}
			case OperationType.RepairToRepair:
			{
				return string.Format(StringTable.GetString(-1790418948), employee, fromName, toName);
			}
			case OperationType.RepairToStore:
			{
				return string.Format(StringTable.GetString(-1790419323), employee, fromName, toName);
			}
			case OperationType.RepairToWriteOff:
			{
				return string.Format(StringTable.GetString(-1790419444), employee, fromName);
			}
			case OperationType.StoreToEquipment:
			{
				// Store-to-equipment and store-to-repair pass toName as the second argument and
				// fromName as the third, the reverse of the other cases, so in their templates {1}
				// and {2} refer to the opposite ends.
				return string.Format(StringTable.GetString(-1790420511), employee, toName, fromName);
			}
			case OperationType.StoreToRepair:
			{
				return string.Format(StringTable.GetString(-1790420716), employee, toName, fromName);
			}
			case OperationType.StoreToStore:
			{
				return string.Format(StringTable.GetString(-1790420835), employee, fromName, toName);
			}
			case OperationType.StoreToWriteOff:
			{
				return string.Format(StringTable.GetString(-1790420984), employee, fromName);
			}
		}
		// A type without a case yields an empty string, so DescribeMovement* then returns only the
		// fixed prefix and suffix.
		return string.Empty;
	}
	
	/// <summary>
	/// Loads the movement, resolves the employee through DbRecord.GetCategoryById, builds the
	/// movement sentence, and wraps it in a fixed prefix and suffix. DescribeMovementWithKind and
	/// DescribeMovementFull repeat the same four steps and differ only in the trailing text.
	/// </summary>
	public static string DescribeMovementShort(long movementId)
	{
		StockOperation operation = new StockOperation().LoadById(movementId);
		string employee = DbRecord.GetCategoryById(operation.EmployeeId);
		string fromName;
		string toName;
		MovementReports.GetMovementNames(operation.Type, operation.ToObjectId, operation.FromObjectId, out fromName, out toName);
		string text = MovementReports.FormatMovementText(operation.Type, employee, toName, fromName);
		return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790420094);
	}
	
	/// <summary>
	/// Reads a number for the record through a query chosen by database provider. PostgreSQL gets
	/// its own query text and every other provider the second one; both read the same column, and
	/// the result gets a fixed prefix.
	/// </summary>
	public static string FormatDocumentNumber(long id)
	{
		string number;
		if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.PostgreSql)
		number = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790420165) + id.ToString(), StringTable.GetString(-1790399734));
		else
		number = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790420338) + id.ToString(), StringTable.GetString(-1790399734));
		return StringTable.GetString(-1790420381) + number;
	}
	
	/// <summary>
	/// Appends a suffix that depends on which issue rule a ReportRow reported, so a row from
	/// CollectIssues can be shown as a sentence. Some kinds share the same suffix entry.
	/// </summary>
	public static string DescribeMovementWithKind(long movementId, MovementReports.ReportKind kind)
	{
		StockOperation operation = new StockOperation().LoadById(movementId);
		string employee = DbRecord.GetCategoryById(operation.EmployeeId);
		string fromName;
		string toName;
		MovementReports.GetMovementNames(operation.Type, operation.ToObjectId, operation.FromObjectId, out fromName, out toName);
		string text = MovementReports.FormatMovementText(operation.Type, employee, toName, fromName);
		switch (kind)
		{
			case MovementReports.ReportKind.MultiplePieces:
			{
				return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335538);
			}
			case MovementReports.ReportKind.RepeatedInstall:
			{
				return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335731);
			}
			case MovementReports.ReportKind.RepeatedRemoval:
			{
				return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335731);
			}
			case MovementReports.ReportKind.InstallWithoutRemoval:
			{
				return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335660);
			}
			case MovementReports.ReportKind.RemovalWithoutInstall:
			{
				return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335855);
			}
			case MovementReports.ReportKind.EmployeeChanged:
			{
				return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335780);
			}
			case MovementReports.ReportKind.PercentTooLow:
			{
				return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335881);
			}
			case MovementReports.ReportKind.PercentUnknown:
			{
				return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335855);
			}
		}
		// Any other kind, such as the link and label kinds, returns a fixed string without the
		// movement text, although the movement has already been loaded.
		return StringTable.GetString(-1790335018);
	}
	
	/// <summary>
	/// Same text as DescribeMovementShort with a different fixed suffix.
	/// </summary>
	public static string DescribeMovementFull(long movementId)
	{
		StockOperation operation = new StockOperation().LoadById(movementId);
		string employee = DbRecord.GetCategoryById(operation.EmployeeId);
		string fromName;
		string toName;
		MovementReports.GetMovementNames(operation.Type, operation.ToObjectId, operation.FromObjectId, out fromName, out toName);
		string text = MovementReports.FormatMovementText(operation.Type, employee, toName, fromName);
		return StringTable.GetString(-1790420909) + text + StringTable.GetString(-1790335229);
	}
	
	/// <summary>
	/// Builds the person and location line for a LedgerEntry2. The person comes from the category
	/// of its Status field. Title and reference get their prefixes only when non-empty, so an empty
	/// part adds no stray label before JoinWithSeparator combines them. DescribeMovementNote builds
	/// its first part the same way.
	/// </summary>
	public static string DescribeStoreLocation(long repairId)
	{
		LedgerEntry2 entry = new LedgerEntry2().LoadById(repairId);
		string employee = DbRecord.GetCategoryById(entry.Status);
		string title = entry.Title;
		string reference = entry.Reference;
		if (!string.IsNullOrEmpty(title))
		title = StringTable.GetString(-1790335122) + title;
		if (!string.IsNullOrEmpty(reference))
		reference = StringTable.GetString(-1790335145) + reference;
		title = StringUtils.JoinWithSeparator(title, reference, StringTable.GetString(-1790384057));
		employee = StringUtils.JoinWithSeparator(employee, title, StringTable.GetString(-1790335358));
		return StringTable.GetString(-1790335347) + employee + StringTable.GetString(-1790335274);
	}
	
	/// <summary>
	/// Wraps a category name between two fixed strings.
	/// </summary>
	public static string FormatLabel(long categoryId)
	{
		string label = DbRecord.GetCategoryById(categoryId);
		return StringTable.GetString(-1790335459) + label + StringTable.GetString(-1790335404);
	}
	
	/// <summary>
	/// True only when the movement's target is this equipment and the type is one of the three
	/// kinds that end in equipment. For equipment 7: StoreToEquipment to 7 gives true,
	/// StoreToEquipment to 8 gives false, and EquipmentToStore gives false whatever the target.
	/// </summary>
	private static bool IsInstalledInto(long equipmentId, long targetId, OperationType type)
	{
		if (targetId != equipmentId)
		return false;
		return type == OperationType.EquipmentToEquipment || type == OperationType.RepairToEquipment || type == OperationType.StoreToEquipment;
	}
	
	/// <summary>
	/// Creates a command with empty text on the given connection and delegates to
	/// CalculateRecoveryChain. This lets callers that hold only a connection use the command-based
	/// chain walk.
	/// </summary>
	public static double CalculateRecoveryPercent(ref System.Data.Common.DbConnection connection, long movementId, long repairId)
	{
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(string.Empty, ref connection, true);
		return MovementReports.CalculateRecoveryChain(command, movementId, repairId);
	}
	
	/// <summary>
	/// Walks back from a movement through FindPreviousMovement to find the percent the item
	/// carried. It returns 100 when the chain ends or reaches Income or RepairToEquipment. It
	/// returns the stored cost of the first EquipmentToEquipment found, steps past StoreToEquipment
	/// links, and returns -1 for any other type. Example: if the previous step is StoreToEquipment
	/// and the one before it is EquipmentToEquipment with cost 80, the result is 80; if the
	/// previous step is StoreToStore, the result is -1.
	/// </summary>
	public static double CalculateRecoveryChain(System.Data.Common.DbCommand command, long movementId, long repairId)
	{
		// A zero or negative repairId gives 100 without any query.
		if (!(repairId > 0L))
		return 100d;
		else
		{
			long currentId = movementId;
			// Each pass either returns or continues only after a StoreToEquipment step, so the
			// walk stops when FindPreviousMovement yields 0 or a deciding type is reached.
			while (currentId != 0L)
			{
				currentId = MovementReports.FindPreviousMovement(command, currentId);
				if (currentId == 0L)
				{
					return 100d;
				}
				OperationType type = StockOperation.GetOperationType(currentId);
				if (type == OperationType.Income || type == OperationType.RepairToEquipment)
				{
					return 100d;
				}
				if (type == OperationType.EquipmentToEquipment)
				{
					return StockOperation.GetCost(currentId);
				}
				// Callers treat -1 as "percent unknown": CollectIssues reports PercentUnknown, and
				// the recalculation methods log error code 4.
				if (type != OperationType.StoreToEquipment)
				return -1d;
			}
			return 100d;
		}
	}
	
	/// <summary>
	/// Runs one fixed query and wraps each id as a FlaggedRecord row holding a boxed long. If
	/// execution fails, HandleError reports it and an empty array is returned.
	/// </summary>
	public static MovementReports.ReportRow[] LoadFlaggedRecords(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790336631), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790336565));
			return rows;
		}
		MovementReports.ReportRow row;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			// A missing id becomes 0 through the fallback argument.
			row.Value = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
			row.Kind = MovementReports.ReportKind.FlaggedRecord;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Entry point that starts from an empty array; CollectAllIssues calls CollectIssues directly
	/// to accumulate across equipment.
	/// </summary>
	public static MovementReports.ReportRow[] LoadIssueRows(ref System.Data.Common.DbConnection connection, long equipmentId)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		return MovementReports.CollectIssues(ref connection, equipmentId, ref rows);
	}
	
	/// <summary>
	/// Appends issue rows for one equipment. It reads the model's slot ids, loads each slot's
	/// movements for this equipment, then replays them one per step while tracking whether the slot
	/// is installed. Each emitted row holds the movement id, and its Kind names the rule that
	/// fired. The same array is returned and also passed back through the ref parameter.
	/// </summary>
	public static MovementReports.ReportRow[] CollectIssues(ref System.Data.Common.DbConnection connection, long equipmentId, ref MovementReports.ReportRow[] rows)
	{
		// The value returned by Invoice.LoadQuantity is used as the model key in the slot query
		// and the movement filter below.
		long modelId = Invoice.LoadQuantity(equipmentId);
		long[] slotIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790336656) + modelId.ToString(), StringTable.GetString(-1790394819), true);
		// A null array from the caller is replaced, so Append always has an array to grow.
		if (rows == null)
		rows = new MovementReports.ReportRow[0];
		// The replay loop removes every element it processes, so each slot starts from an empty
		// array even though the array is declared outside the slot loop.
		StockOperation[] operations = new StockOperation[0];
		foreach (long slotId in slotIds)
		{
			// A zero slot id is skipped.
			if (slotId == 0L)
			{
				continue;
			}
			// The filter joins slot, model and equipment ids with literal type codes.
			// RecalculateMovements and RecalculateMovementsCommand build a close variant, so
			// changes to the type list must be made in all three places.
			System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790336847) + slotId.ToString() + StringTable.GetString(-1790336057) + modelId.ToString() + StringTable.GetString(-1790336215) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 32L.ToString() + StringTable.GetString(-1790423854) + 12L.ToString() + StringTable.GetString(-1790336244) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 23L.ToString() + StringTable.GetString(-1790423854) + 21L.ToString() + StringTable.GetString(-1790423854) + 24L.ToString() + StringTable.GetString(-1790336139), ref connection, true);
			System.Data.Common.DbDataReader reader = null;
			try
			{
				reader = DatabaseHelper.ExecuteReader(command);
			}
			catch (System.Exception ex)
			{
				ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790336278));
				// A failed query ends the whole method with the rows collected so far, so the
				// remaining slots are not checked.
				return rows;
			}
			StockOperation operation;
			while (reader.Read())
			{
				operation = new StockOperation();
				// Convert.ToDateTime throws on a DBNull date. The other fields fall back to 0
				// through ValueConverter.
				operation.Date = System.Convert.ToDateTime(reader[StringTable.GetString(-1790379590)]);
				operation.Type = (OperationType)ValueConverter.ToInt64(reader[StringTable.GetString(-1790379954)], 0L);
				operation.EmployeeId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790336453)], 0L);
				operation.ToObjectId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426043)], 0L);
				operation.RepairId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790383160)], 0L);
				operation.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
				operation.Cost = ValueConverter.ToDouble(reader[StringTable.GetString(-1790336507)], 0d);
				operation.Pieces = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426014)], 0L);
				ArrayUtils.Append<StockOperation>(ref operations, operation, false);
			}
			reader.Close();
			// wasInstalled holds the state after the previous step; installedToday and
			// removedToday hold per-day history; lastEmployeeId is the installer's id after an
			// install and 0 after a removal.
			bool wasInstalled = false;
			bool installedToday = false;
			bool removedToday = false;
			bool installed = false;
			long lastEmployeeId = 0L;
			System.DateTime currentDate = System.DateTime.MinValue;
			int remaining = operations.Length;
			// Each pass handles exactly one operation and removes it, so the loop runs once per
			// loaded row.
			while (remaining > 0)
			{
				// A new date resets the per-day flags. Grouping reads only from the front of the
				// array, so rows with the same date must be adjacent, which depends on the query
				// order.
				if (currentDate != operations[0].Date)
				{
					currentDate = operations[0].Date;
					installedToday = false;
					removedToday = false;
				}
				int index = 0;
				bool changed = false;
				installed = false;
				// Searches the current day for the first operation whose install state differs
				// from wasInstalled, so an install and a removal on the same day pair up instead
				// of being flagged. Example: wasInstalled is false and the day holds [removal,
				// install]; the install at index 1 is taken with changed set, and the next pass
				// takes the removal against wasInstalled true.
				while (index < operations.Length && currentDate == operations[index].Date)
				{
					installed = MovementReports.IsInstalledInto(equipmentId, operations[index].ToObjectId, operations[index].Type);
					if (!(wasInstalled == installed))
					{
						changed = true;
						break;
					}
					index++;
				}
				// No alternating operation was found, so the first operation of the day is taken.
				// Its state then equals wasInstalled, which means two installs or two removals in
				// a row.
				if (!changed)
				{
					index = 0;
					installed = MovementReports.IsInstalledInto(equipmentId, operations[index].ToObjectId, operations[index].Type);
				}
				MovementReports.ReportRow row;
				// An install while already installed is reported as InstallWithoutRemoval, and a
				// removal while not installed as RemovalWithoutInstall. Because wasInstalled
				// starts false, a slot whose first movement is a removal gets flagged.
				if (installed && !changed)
				{
					row = default(MovementReports.ReportRow);
					row.Value = operations[index].Id;
					row.Kind = MovementReports.ReportKind.InstallWithoutRemoval;
					ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
				}
				if (!installed && !changed)
				{
					row = default(MovementReports.ReportRow);
					row.Value = operations[index].Id;
					row.Kind = MovementReports.ReportKind.RemovalWithoutInstall;
					ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
				}
				// A second install or a second removal on the same day. The non-short-circuit &
				// gives the same result here because both sides are plain bools.
				if (installed & installedToday)
				{
					row = default(MovementReports.ReportRow);
					row.Value = operations[index].Id;
					row.Kind = MovementReports.ReportKind.RepeatedInstall;
					ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
				}
				if (!installed & removedToday)
				{
					row = default(MovementReports.ReportRow);
					row.Value = operations[index].Id;
					row.Kind = MovementReports.ReportKind.RepeatedRemoval;
					ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
				}
				// A single movement with more than one piece is flagged whatever its direction.
				if (operations[index].Pieces > 1L)
				{
					row = default(MovementReports.ReportRow);
					row.Value = operations[index].Id;
					row.Kind = MovementReports.ReportKind.MultiplePieces;
					ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
				}
				// A removal whose employee differs from the last installer. lastEmployeeId is 0
				// after a removal, so a removal after a removal is also flagged when its employee
				// id is non-zero.
				if (!installed && !(lastEmployeeId == operations[index].EmployeeId))
				{
					row = default(MovementReports.ReportRow);
					row.Value = operations[index].Id;
					row.Kind = MovementReports.ReportKind.EmployeeChanged;
					ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
				}
				// The recovery percent is checked only for removals. -1 gives PercentUnknown. A
				// value below the movement's recorded Cost gives PercentTooLow: a chain value of
				// 80 against Cost 90 is flagged, while 100 against 90 is not.
				if (!installed)
				{
					double percent = MovementReports.CalculateRecoveryPercent(ref connection, operations[index].Id, operations[index].RepairId);
					if (percent == -1d)
					{
						row = default(MovementReports.ReportRow);
						row.Value = operations[index].Id;
						row.Kind = MovementReports.ReportKind.PercentUnknown;
						ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
					}
					if (percent >= 0d && percent < operations[index].Cost)
					{
						row = default(MovementReports.ReportRow);
						row.Value = operations[index].Id;
						row.Kind = MovementReports.ReportKind.PercentTooLow;
						ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
					}
				}
				// State is advanced only after all checks, so every check compares against the
				// previous step.
				wasInstalled = installed;
				if (installed)
				{
					installedToday = true;
					lastEmployeeId = operations[index].EmployeeId;
				}
				else
				{
					removedToday = true;
					lastEmployeeId = 0L;
				}
				// Removing the replayed operation shifts later ones down, so the next pass starts
				// again from index 0.
				ArrayUtils.RemoveAt<StockOperation>(ref operations, index);
				remaining--;
			}
		}
		return rows;
	}
	
	/// <summary>
	/// Runs CollectIssues for every equipment id and reports progress scaled into the range from
	/// fromPercent to toPercent.
	/// </summary>
	public static MovementReports.ReportRow[] CollectAllIssues(ref System.Data.Common.DbConnection connection, System.ComponentModel.BackgroundWorker worker, int fromPercent, int toPercent)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		long[] equipmentIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790336491), StringTable.GetString(-1790399220), true);
		int done = 0;
		foreach (long equipmentId in equipmentIds)
		{
			MovementReports.CollectIssues(ref connection, equipmentId, ref rows);
			done++;
			// Integer arithmetic. With fromPercent 10, toPercent 50 and 4 ids, the first report is
			// 1*40/4+10 = 20 and the last is 50. An empty id list never enters the loop, so there
			// is no division by zero.
			worker.ReportProgress(done * (toPercent - fromPercent) / equipmentIds.Length + fromPercent);
		}
		return rows;
	}
	
	/// <summary>
	/// Reads a link id from this equipment's own row on the main connection, then loads pairs for
	/// that link through the given connection as EquipmentPair rows. On query failure it returns an
	/// empty array.
	/// </summary>
	public static MovementReports.ReportRow[] LoadEquipmentLinks(ref System.Data.Common.DbConnection connection, long equipmentId)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		string query = StringTable.GetString(-1790336395);
		long linkId = ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, Invoice.TableName, equipmentId, StringTable.GetString(-1790399010), StringTable.GetString(-1790399220));
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(query + linkId.ToString() + StringTable.GetString(-1790333488), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790333581));
			return rows;
		}
		while (reader.Read())
		{
			long fromId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0L);
			MovementReports.ReportRow row;
			row = default(MovementReports.ReportRow);
			MovementReports.LinkedPair pair;
			pair = default(MovementReports.LinkedPair);
			pair.FromId = fromId;
			pair.ToId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			row.Value = pair;
			row.Kind = MovementReports.ReportKind.EquipmentPair;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Unfiltered version of LoadEquipmentLinks, with the same column mapping and error text.
	/// </summary>
	public static MovementReports.ReportRow[] LoadAllLinks(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790333762), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790333581));
			return rows;
		}
		while (reader.Read())
		{
			long fromId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0L);
			MovementReports.ReportRow row;
			row = default(MovementReports.ReportRow);
			MovementReports.LinkedPair pair;
			pair = default(MovementReports.LinkedPair);
			pair.FromId = fromId;
			pair.ToId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			row.Value = pair;
			row.Kind = MovementReports.ReportKind.EquipmentPair;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Runs two queries filtered by storeId and appends both results as StoreAssignment rows, so
	/// callers cannot tell which query a row came from. If the second query fails, the rows from
	/// the first are still returned.
	/// </summary>
	public static MovementReports.ReportRow[] LoadStoreLinks(ref System.Data.Common.DbConnection connection, long storeId)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790333864) + storeId.ToString(), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790333581));
			return rows;
		}
		MovementReports.ReportRow row;
		MovementReports.StoreLink link;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			link = default(MovementReports.StoreLink);
			link.StoreId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0L);
			link.EquipmentId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			row.Value = link;
			row.Kind = MovementReports.ReportKind.StoreAssignment;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		// The second query reuses the row and link variables; each is reset to default before
		// every record.
		command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790333391) + storeId.ToString(), ref connection, true);
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790333581));
			return rows;
		}
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			link = default(MovementReports.StoreLink);
			link.StoreId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0L);
			link.EquipmentId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			row.Value = link;
			row.Kind = MovementReports.ReportKind.StoreAssignment;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Unfiltered version of LoadStoreLinks, with the same two-query layout and the same failure
	/// behaviour.
	/// </summary>
	public static MovementReports.ReportRow[] LoadAllStoreLinks(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790334733), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790333581));
			return rows;
		}
		MovementReports.ReportRow row;
		MovementReports.StoreLink link;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			link = default(MovementReports.StoreLink);
			link.StoreId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0L);
			link.EquipmentId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			row.Value = link;
			row.Kind = MovementReports.ReportKind.StoreAssignment;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790334101), ref connection, true);
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790333581));
			return rows;
		}
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			link = default(MovementReports.StoreLink);
			link.StoreId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0L);
			link.EquipmentId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			row.Value = link;
			row.Kind = MovementReports.ReportKind.StoreAssignment;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// repairId is spliced into the query twice; each id read becomes a RepairEntry row.
	/// </summary>
	public static MovementReports.ReportRow[] LoadRepairIds(ref System.Data.Common.DbConnection connection, long repairId)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790331444) + repairId.ToString() + StringTable.GetString(-1790331691) + repairId.ToString() + StringTable.GetString(-1790331805), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790331795));
			return rows;
		}
		while (reader.Read())
		{
			long id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
			MovementReports.ReportRow row;
			row = default(MovementReports.ReportRow);
			MovementReports.RepairEntry entry;
			entry = default(MovementReports.RepairEntry);
			entry.RepairId = id;
			row.Value = entry;
			row.Kind = MovementReports.ReportKind.RepairLink;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Unfiltered version of LoadRepairIds.
	/// </summary>
	public static MovementReports.ReportRow[] LoadAllRepairIds(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790330980), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790331795));
			return rows;
		}
		while (reader.Read())
		{
			long id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
			MovementReports.ReportRow row;
			row = default(MovementReports.ReportRow);
			MovementReports.RepairEntry entry;
			entry = default(MovementReports.RepairEntry);
			entry.RepairId = id;
			row.Value = entry;
			row.Kind = MovementReports.ReportKind.RepairLink;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Rebuilds the per-slot summary rows for one equipment. It deletes the existing rows, parses
	/// slot limits from the model notes, then walks each limited slot's movements in order. Along
	/// the way it sums a count-weighted term over the day spans between movements and stores
	/// weightedSum/totalDays as the slot's average. If a check fails, it stores -1 together with an
	/// error code.
	/// </summary>
	public static void RecalculateMovements(ref System.Data.Common.DbConnection connection, long equipmentId)
	{
		// Deleting first means a slot that no longer has a limit keeps no old row. The delete goes
		// through MainConnection, while the lookups below use the given connection.
		ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790331253), StringTable.GetString(-1790331233) + equipmentId.ToString(), true);
		long modelId = Invoice.LoadQuantityWith(ref connection, equipmentId);
		System.Collections.Generic.Dictionary<long, long> limits = new System.Collections.Generic.Dictionary<long, long>();
		string notes = StoredRecord4.GetNotes(modelId);
		// Notes are ';'-separated "slot:limit" pairs. Example: "3:10;4:;:5;6:2;6:9" yields {3:10,
		// 6:9}, because entries with an empty side are skipped and a repeated slot keeps its last
		// value through the indexer. A value equal to one fixed StringTable entry is also skipped.
		string[] entries = notes.Split(new char[]{';'});
		string[] parts;
		foreach (string entry in entries)
		{
			if (entry == string.Empty)
			{
				continue;
			}
			parts = entry.Split(new char[]{':'});
			if (!(parts.Length == 2 && !(parts[0] == string.Empty) && !(parts[1] == string.Empty)) || parts[1] == StringTable.GetString(-1790396692))
			{
				continue;
			}
			limits[ValueConverter.ToInt64(parts[0], 0L)] = ValueConverter.ToInt64(parts[1], 0L);
		}
		long[] slotIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790336656) + modelId.ToString(), StringTable.GetString(-1790394819), true);
		foreach (long slotId in slotIds)
		{
			if (slotId == 0L)
			{
				continue;
			}
			long limit;
			// A slot without a parsed limit gets no summary row.
			if (!limits.TryGetValue(slotId, out limit))
			{
				continue;
			}
			PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790336847) + slotId.ToString() + StringTable.GetString(-1790336215) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 32L.ToString() + StringTable.GetString(-1790423854) + 12L.ToString() + StringTable.GetString(-1790336244) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 23L.ToString() + StringTable.GetString(-1790423854) + 21L.ToString() + StringTable.GetString(-1790423854) + 24L.ToString() + StringTable.GetString(-1790331150), true, true);
			// average stays 0 when no span is added, and is set to -1 when a check fails.
			double average = 0d;
			System.DateTime? lastDate;
			lastDate = default(System.DateTime?);
			bool wasInstalled = false;
			long weightedSum = 0L;
			long totalDays = 0L;
			long lastEmployeeId = 0L;
			System.DateTime previousDate = System.DateTime.MinValue;
			System.DateTime date;
			OperationType type;
			long employeeId;
			long toId;
			long repairId;
			long movementId;
			double cost;
			bool installed;
			long count;
			double percent;
			long matches;
			for (int index = 0; index < rows.Length; index++)
			{
				date = System.Convert.ToDateTime(rows[index].Get(StringTable.GetString(-1790379590)));
				lastDate = date;
				type = (OperationType)ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790379954)), 0L);
				employeeId = ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790336453)), 0L);
				toId = ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790426043)), 0L);
				repairId = ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790383160)), 0L);
				movementId = ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790399220)), 0L);
				cost = ValueConverter.ToDouble(rows[index].Get(StringTable.GetString(-1790336507)), 0d);
				installed = MovementReports.IsInstalledInto(equipmentId, toId, type);
				// The first row only seeds the state: the DateTime.MinValue sentinel marks that no
				// previous movement exists yet, so no span is counted for it.
				if (previousDate == System.DateTime.MinValue)
				{
					previousDate = date;
					lastEmployeeId = employeeId;
					totalDays = 0L;
					weightedSum = 0L;
					wasInstalled = installed;
				}
				else
				{
					// The weight is a count read for the employee of the previous row. A zero
					// count stops the slot with error code 2.
					count = DbRecord.GetCountById(lastEmployeeId);
					if (count == 0L)
					{
						average = -1d;
						MovementReports.LogRecalcFailure(equipmentId, slotId, 2L, limit);
						break;
					}
					if (installed)
					{
						// An install of more than one piece stops the slot with error code 3.
						if (ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790426014)), 0L) > 1L)
						{
							MovementReports.LogRecalcFailure(equipmentId, slotId, 3L, limit);
							average = -1d;
							break;
						}
						// Only an install that follows an install adds a span here; an install
						// after a removal just advances the state.
						if (wasInstalled)
						{
							percent = MovementReports.CalculateRecoveryPercent(ref connection, movementId, repairId);
							if (percent == -1d)
							{
								average = -1d;
								MovementReports.LogRecalcFailure(equipmentId, slotId, 4L, limit);
								break;
							}
							// Integer division applies: percent 100 and cost 0 give Floor(100)/100
							// = 1, while percent 100 and cost 40 give 60/100 = 0. With a count of
							// 5 and one 10-day span contributing 1, the average becomes 5/10 =
							// 0.5.
							totalDays += (date - previousDate).Days;
							weightedSum += count * (ValueConverter.ToInt64(System.Math.Floor(percent - cost), 0L) / 100L);
						}
					}
					else
					{
						if (wasInstalled)
						{
							// A removal by a different employee than the previous row. If the
							// count query finds matching rows, continue skips the state update at
							// the end, so previousDate, lastEmployeeId and wasInstalled keep the
							// earlier row's values. If it finds none, the slot stops with error
							// code 5.
							if (!(employeeId == lastEmployeeId))
							{
								matches = ExtControls.DBIO.CountRowsByQuery(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790331386) + lastEmployeeId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790336215) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 32L.ToString() + StringTable.GetString(-1790423854) + 12L.ToString() + StringTable.GetString(-1790332588), true);
								if (matches > 0L)
								continue;
								average = -1d;
								MovementReports.LogRecalcFailure(equipmentId, slotId, 5L, limit);
								break;
							}
							// For a same-employee removal, a match from the slot-based count also
							// skips this row without advancing the state.
							matches = ExtControls.DBIO.CountRowsByQuery(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790332701) + slotId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790336215) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 32L.ToString() + StringTable.GetString(-1790423854) + 12L.ToString() + StringTable.GetString(-1790332588), true);
							if (matches > 0L)
							{
								continue;
							}
							percent = MovementReports.CalculateRecoveryPercent(ref connection, movementId, repairId);
							if (percent == -1d)
							{
								average = -1d;
								MovementReports.LogRecalcFailure(equipmentId, slotId, 4L, limit);
								break;
							}
							totalDays += (date - previousDate).Days;
							weightedSum += count * (ValueConverter.ToInt64(System.Math.Floor(percent - cost), 0L) / 100L);
						}
					}
					// Reached only by rows that were not skipped, so the next span is measured
					// from the last accepted row.
					previousDate = date;
					lastEmployeeId = employeeId;
					wasInstalled = installed;
				}
			}
			// The average is computed only for a slot that did not fail and has at least one day
			// counted.
			if (average != -1d && totalDays > 0L)
			average = (double)weightedSum / (double)totalDays;
			PropertyBag values = new PropertyBag();
			values.Set(StringTable.GetString(-1790386162), equipmentId);
			values.Set(StringTable.GetString(-1790394819), slotId);
			values.Set(StringTable.GetString(-1790332114), average);
			values.Set(StringTable.GetString(-1790332158), limit);
			// lastDate is the date of the last row read. It is written only for a successful slot;
			// otherwise, including a slot with no rows, a fixed string is stored.
			values.Set(StringTable.GetString(-1790332138), !(lastDate.HasValue && average != -1d) ? StringTable.GetString(-1790423596) : (object)lastDate);
			values.Set(StringTable.GetString(-1790332053), lastEmployeeId);
			PropertyBag keys = new PropertyBag();
			keys.Put(StringTable.GetString(-1790386162), equipmentId);
			keys.Put(StringTable.GetString(-1790394819), slotId);
			// The upsert is keyed by equipment and slot. After a failure, the row LogRecalcFailure
			// wrote for the same key is upserted again with these values.
			ExtControls.DBIO.UpsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790331253), keys, values, true);
		}
	}
	
	/// <summary>
	/// Same algorithm as RecalculateMovements, routed through one DbCommand for the delete, the
	/// lookups, the recovery chain and the upsert. The notes come from a field read on the command
	/// instead of StoredRecord4.GetNotes, and the employee count comes from GetLongFieldCommand.
	/// </summary>
	public static void RecalculateMovementsCommand(System.Data.Common.DbCommand command, long equipmentId)
	{
		ExtControls.DBIO.DeleteWhereCommand(command, StringTable.GetString(-1790331253), StringTable.GetString(-1790331233) + equipmentId.ToString(), true);
		long modelId = Invoice.LoadQuantityCommand(command, equipmentId);
		System.Collections.Generic.Dictionary<long, long> limits = new System.Collections.Generic.Dictionary<long, long>();
		string notes = ExtControls.DBIO.GetStringFieldCommand(command, StringTable.GetString(-1790400947), modelId, StringTable.GetString(-1790394537), StringTable.GetString(-1790399220));
		string[] entries = notes.Split(new char[]{';'});
		string[] parts;
		foreach (string entry in entries)
		{
			if (entry == string.Empty)
			{
				continue;
			}
			parts = entry.Split(new char[]{':'});
			if (!(parts.Length == 2 && !(parts[0] == string.Empty) && !(parts[1] == string.Empty)) || parts[1] == StringTable.GetString(-1790396692))
			{
				continue;
			}
			limits[ValueConverter.ToInt64(parts[0], 0L)] = ValueConverter.ToInt64(parts[1], 0L);
		}
		long[] slotIds = ExtControls.DBIO.ReadLongValuesCommand(command, StringTable.GetString(-1790336656) + modelId.ToString(), StringTable.GetString(-1790394819), true);
		// The provider kind is read once from the command's connection and reused for every date
		// literal below.
		System.Data.Common.DbConnection connection = command.Connection;
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		foreach (long slotId in slotIds)
		{
			if (slotId == 0L)
			{
				continue;
			}
			long limit;
			if (!limits.TryGetValue(slotId, out limit))
			{
				continue;
			}
			PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790336847) + slotId.ToString() + StringTable.GetString(-1790336215) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 32L.ToString() + StringTable.GetString(-1790423854) + 12L.ToString() + StringTable.GetString(-1790336244) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 23L.ToString() + StringTable.GetString(-1790423854) + 21L.ToString() + StringTable.GetString(-1790423854) + 24L.ToString() + StringTable.GetString(-1790331150), true, true);
			double average = 0d;
			System.DateTime? lastDate;
			lastDate = default(System.DateTime?);
			bool wasInstalled = false;
			long weightedSum = 0L;
			long totalDays = 0L;
			long lastEmployeeId = 0L;
			System.DateTime previousDate = System.DateTime.MinValue;
			System.DateTime date;
			OperationType type;
			long employeeId;
			long toId;
			long repairId;
			long movementId;
			double cost;
			bool installed;
			long count;
			double percent;
			long matches;
			for (int index = 0; index < rows.Length; index++)
			{
				date = System.Convert.ToDateTime(rows[index].Get(StringTable.GetString(-1790379590)));
				lastDate = date;
				type = (OperationType)ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790379954)), 0L);
				employeeId = ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790336453)), 0L);
				toId = ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790426043)), 0L);
				repairId = ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790383160)), 0L);
				movementId = ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790399220)), 0L);
				cost = ValueConverter.ToDouble(rows[index].Get(StringTable.GetString(-1790336507)), 0d);
				installed = MovementReports.IsInstalledInto(equipmentId, toId, type);
				if (previousDate == System.DateTime.MinValue)
				{
					previousDate = date;
					lastEmployeeId = employeeId;
					totalDays = 0L;
					weightedSum = 0L;
					wasInstalled = installed;
				}
				else
				{
					// The count for the previous row's employee is read through the command; zero
					// stops the slot with error code 2, as in RecalculateMovements.
					count = ExtControls.DBIO.GetLongFieldCommand(command, StringTable.GetString(-1790402103), lastEmployeeId, StringTable.GetString(-1790395034), StringTable.GetString(-1790399220));
					if (count == 0L)
					{
						average = -1d;
						MovementReports.WriteRecalcLog(command, equipmentId, slotId, 2L, limit);
						break;
					}
					if (installed)
					{
						if (ValueConverter.ToInt64(rows[index].Get(StringTable.GetString(-1790426014)), 0L) > 1L)
						{
							MovementReports.WriteRecalcLog(command, equipmentId, slotId, 3L, limit);
							average = -1d;
							break;
						}
						if (wasInstalled)
						{
							// CalculateRecoveryChain is called directly with the same command
							// instead of creating a new one for each movement.
							percent = MovementReports.CalculateRecoveryChain(command, movementId, repairId);
							if (percent == -1d)
							{
								average = -1d;
								MovementReports.WriteRecalcLog(command, equipmentId, slotId, 4L, limit);
								break;
							}
							totalDays += (date - previousDate).Days;
							weightedSum += count * (ValueConverter.ToInt64(System.Math.Floor(percent - cost), 0L) / 100L);
						}
					}
					else
					{
						if (wasInstalled)
						{
							if (!(employeeId == lastEmployeeId))
							{
								matches = ExtControls.DBIO.CountRowsByQueryCommand(command, StringTable.GetString(-1790331386) + lastEmployeeId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790336215) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 32L.ToString() + StringTable.GetString(-1790423854) + 12L.ToString() + StringTable.GetString(-1790332588), true);
								if (matches > 0L)
								continue;
								average = -1d;
								MovementReports.WriteRecalcLog(command, equipmentId, slotId, 5L, limit);
								break;
							}
							matches = ExtControls.DBIO.CountRowsByQueryCommand(command, StringTable.GetString(-1790332701) + slotId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790336215) + equipmentId.ToString() + StringTable.GetString(-1790423814) + 22L.ToString() + StringTable.GetString(-1790423854) + 32L.ToString() + StringTable.GetString(-1790423854) + 12L.ToString() + StringTable.GetString(-1790332588), true);
							if (matches > 0L)
							continue;
							percent = MovementReports.CalculateRecoveryChain(command, movementId, repairId);
							if (percent == -1d)
							{
								average = -1d;
								MovementReports.WriteRecalcLog(command, equipmentId, slotId, 4L, limit);
								break;
							}
							totalDays += (date - previousDate).Days;
							weightedSum += count * (ValueConverter.ToInt64(System.Math.Floor(percent - cost), 0L) / 100L);
						}
					}
					previousDate = date;
					lastEmployeeId = employeeId;
					wasInstalled = installed;
				}
			}
			if (average != -1d && totalDays > 0L)
			average = (double)weightedSum / (double)totalDays;
			PropertyBag values = new PropertyBag();
			values.Set(StringTable.GetString(-1790386162), equipmentId);
			values.Set(StringTable.GetString(-1790394819), slotId);
			values.Set(StringTable.GetString(-1790332114), average);
			values.Set(StringTable.GetString(-1790332158), limit);
			values.Set(StringTable.GetString(-1790332138), !(lastDate.HasValue && average != -1d) ? StringTable.GetString(-1790423596) : (object)lastDate);
			values.Set(StringTable.GetString(-1790332053), lastEmployeeId);
			PropertyBag keys = new PropertyBag();
			keys.Put(StringTable.GetString(-1790386162), equipmentId);
			keys.Put(StringTable.GetString(-1790394819), slotId);
			ExtControls.DBIO.UpsertRecordCommand(command, StringTable.GetString(-1790331253), keys, values, true);
		}
	}
	
	/// <summary>
	/// Writes a failure row through a new command created on MainConnection; RecalculateMovements
	/// uses this, while the command variant calls WriteRecalcLog directly.
	/// </summary>
	public static void LogRecalcFailure(long equipmentId, long slotId, long errorCode, long limit)
	{
		MovementReports.WriteRecalcLog(ExtControls.DBIO.MainConnection.CreateCommand(), equipmentId, slotId, errorCode, limit);
	}
	
	/// <summary>
	/// Upserts the slot's summary with average -1, the given error code, the limit and a fixed date
	/// text. The callers in this class pass codes 2 to 5.
	/// </summary>
	public static void WriteRecalcLog(System.Data.Common.DbCommand command, long equipmentId, long slotId, long errorCode, long limit)
	{
		PropertyBag values = new PropertyBag();
		values.Put(StringTable.GetString(-1790386162), equipmentId);
		values.Put(StringTable.GetString(-1790394819), slotId);
		values.Put(StringTable.GetString(-1790332090), errorCode);
		values.Put(StringTable.GetString(-1790332114), -1);
		values.Put(StringTable.GetString(-1790332158), limit);
		values.Put(StringTable.GetString(-1790332138), StringTable.GetString(-1790423596));
		PropertyBag keys = new PropertyBag();
		keys.Put(StringTable.GetString(-1790386162), equipmentId);
		keys.Put(StringTable.GetString(-1790394819), slotId);
		ExtControls.DBIO.UpsertRecordCommand(command, StringTable.GetString(-1790331253), keys, values, true);
	}
	
	/// <summary>
	/// Recalculates every equipment and discards the result, so failures on single items are
	/// swallowed.
	/// </summary>
	public static void RecalculateAll(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.RecalculateAllOrSkip(ref connection, false);
	}
	
	/// <summary>
	/// Recalculates each equipment in turn. With stopOnError false, any exception is swallowed and
	/// the loop goes on. With true, an error naming the equipment is shown and false is returned;
	/// equipment already processed keeps its new rows and the rest are left as they were.
	/// </summary>
	public static bool RecalculateAllOrSkip(ref System.Data.Common.DbConnection connection, bool stopOnError)
	{
		long[] equipmentIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790336491), StringTable.GetString(-1790399220), true);
		foreach (long equipmentId in equipmentIds)
		{
			try
			{
				MovementReports.RecalculateMovements(ref connection, equipmentId);
			}
			catch
			{
				if (stopOnError)
				{
					MessageService.ShowError(StringTable.GetString(-1790332074) + Invoice.LoadReference(equipmentId));
					return false;
				}
			}
		}
		return true;
	}
	
	/// <summary>
	/// Command-based version of RecalculateAllOrSkip using RecalculateMovementsCommand, with the
	/// same error handling.
	/// </summary>
	public static bool RecalculateAllCommand(System.Data.Common.DbCommand command, bool stopOnError)
	{
		long[] equipmentIds = ExtControls.DBIO.ReadLongValuesCommand(command, StringTable.GetString(-1790336491), StringTable.GetString(-1790399220), true);
		foreach (long equipmentId in equipmentIds)
		{
			try
			{
				MovementReports.RecalculateMovementsCommand(command, equipmentId);
			}
			catch
			{
				if (stopOnError)
				{
					MessageService.ShowError(StringTable.GetString(-1790332074) + Invoice.LoadReference(equipmentId));
					return false;
				}
			}
		}
		return true;
	}
	
	/// <summary>
	/// True when the query for this id returns no values.
	/// </summary>
	public static bool HasNoMovements(ref System.Data.Common.DbConnection connection, long id)
	{
		long[] ids = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790332199) + id.ToString() + StringTable.GetString(-1790332390), StringTable.GetString(-1790398552), true);
		return ids.Length == 0;
	}
	
	/// <summary>
	/// Wraps FindPreviousMovement with a command created on the connection.
	/// </summary>
	public static long GetPreviousMovementId(ref System.Data.Common.DbConnection connection, long movementId)
	{
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(string.Empty, ref connection, true);
		return MovementReports.FindPreviousMovement(command, movementId);
	}
	
	/// <summary>
	/// Finds the neighbouring movement of the same repair. When ExternalId is positive, it looks up
	/// a sequence value on the same date and then the id with that sequence. Otherwise it first
	/// finds an adjacent date, then the sequence and id on that date. GetNextChainId builds the
	/// same queries through a connection.
	/// </summary>
	public static long FindPreviousMovement(System.Data.Common.DbCommand command, long movementId)
	{
		StockOperation operation = new StockOperation().LoadById(movementId);
		long repairId = operation.RepairId;
		System.DateTime date = operation.Date;
		System.Data.Common.DbConnection connection = command.Connection;
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		long sequence;
		if (operation.ExternalId > 0L)
		{
			sequence = ExtControls.DBIO.GetLongScalarCommand(command, StringTable.GetString(-1790332348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790329454) + operation.ExternalId.ToString(), StringTable.GetString(-1790329365));
			return ExtControls.DBIO.GetLongScalarCommand(command, StringTable.GetString(-1790329348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790329553) + sequence.ToString(), StringTable.GetString(-1790399220));
		}
		else
		{
			object previousDate = ExtControls.DBIO.GetDateScalarCommand(ref command, StringTable.GetString(-1790329596) + repairId.ToString() + StringTable.GetString(-1790329516) + TemplateText.FormatDateOnly(date, kind), StringTable.GetString(-1790329684));
			// No other date means no neighbour; the 0 result ends CalculateRecoveryChain's walk
			// with 100.
			if (previousDate == null)
			return 0L;
			else
			{
				date = System.Convert.ToDateTime(previousDate);
				sequence = ExtControls.DBIO.GetLongScalarCommand(command, StringTable.GetString(-1790332348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind), StringTable.GetString(-1790329365));
				return ExtControls.DBIO.GetLongScalarCommand(command, StringTable.GetString(-1790329348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790329553) + sequence.ToString(), StringTable.GetString(-1790399220));
			}
		}
	}
	
	/// <summary>
	/// Adds a fixed prefix and suffix to the view name unless it already ends with that suffix,
	/// then runs six statements built from the name, in order.
	/// </summary>
	public static void CreateSummaryViews(ref System.Data.Common.DbConnection connection, string viewName)
	{
		if (!viewName.EndsWith(StringTable.GetString(-1790329728)) && !viewName.EndsWith(StringTable.GetString(-1790329728)))
		viewName = StringTable.GetString(-1790329720) + viewName + StringTable.GetString(-1790329728);
		string sql = StringTable.GetString(-1790329712) + viewName + StringTable.GetString(-1790329698);
		ExtControls.DBIO.ExecuteConnectionParams(ref connection, sql, true, null);
		sql = StringTable.GetString(-1790329712) + viewName + StringTable.GetString(-1790329813);
		ExtControls.DBIO.ExecuteConnectionParams(ref connection, sql, true, null);
		sql = StringTable.GetString(-1790329712) + viewName + StringTable.GetString(-1790328923);
		ExtControls.DBIO.ExecuteConnectionParams(ref connection, sql, true, null);
		sql = StringTable.GetString(-1790329712) + viewName + StringTable.GetString(-1790328868);
		ExtControls.DBIO.ExecuteConnectionParams(ref connection, sql, true, null);
		sql = StringTable.GetString(-1790329712) + viewName + StringTable.GetString(-1790329115);
		ExtControls.DBIO.ExecuteConnectionParams(ref connection, sql, true, null);
		sql = StringTable.GetString(-1790329712) + viewName + StringTable.GetString(-1790330454);
		ExtControls.DBIO.ExecuteConnectionParams(ref connection, sql, true, null);
	}
	
	/// <summary>
	/// Runs a four-statement script: the first is built from the id, the middle two are chosen by
	/// provider (Access or any other), and the last is fixed. Then
	/// StockOperation.UpdateRecordsBetween is called with the id and 0.
	/// </summary>
	public static void CreateLedgerEntry(ref System.Data.Common.DbConnection connection, long id)
	{
		string[] commands = new string[4];
		commands[0] = StringTable.GetString(-1790330716) + id.ToString();
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		if (kind == DatabaseKind.Access)
		{
			commands[1] = StringTable.GetString(-1790330002);
			commands[2] = StringTable.GetString(-1790330160);
		}
		else
		{
			commands[1] = StringTable.GetString(-1790343765);
			commands[2] = StringTable.GetString(-1790343919);
		}
		commands[3] = StringTable.GetString(-1790343947);
		ExtControls.DBIO.ExecuteScript(ref connection, commands, true);
		StockOperation.UpdateRecordsBetween(ref connection, id, 0L);
	}
	
	/// <summary>
	/// Same script layout as CreateLedgerEntry, sharing its second and fourth statements, without
	/// the follow-up update.
	/// </summary>
	public static void DeleteLedgerEntry(ref System.Data.Common.DbConnection connection, long id)
	{
		string[] commands = new string[4];
		commands[0] = StringTable.GetString(-1790343989) + id.ToString();
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		if (kind == DatabaseKind.Access)
		{
			commands[1] = StringTable.GetString(-1790330002);
			commands[2] = StringTable.GetString(-1790343331);
		}
		else
		{
			commands[1] = StringTable.GetString(-1790343765);
			commands[2] = StringTable.GetString(-1790343644);
		}
		commands[3] = StringTable.GetString(-1790343947);
		ExtControls.DBIO.ExecuteScript(ref connection, commands, true);
	}
	
	/// <summary>
	/// All notes for the device, without the link filter.
	/// </summary>
	public static string GetDeviceNotes(ref System.Data.Common.DbConnection connection, long deviceId)
	{
		return MovementReports.CollectDeviceNotes(ref connection, deviceId, false);
	}
	
	/// <summary>
	/// Only notes whose ids have linked rows, as counted through Invoice.CountWhereWith.
	/// </summary>
	public static string GetDeviceNotesWithDetail(ref System.Data.Common.DbConnection connection, long deviceId)
	{
		return MovementReports.CollectDeviceNotes(ref connection, deviceId, true);
	}
	
	/// <summary>
	/// Merges the device's note texts into groups: each text joins the first group it shares a
	/// start with, otherwise it opens a new group. The groups are joined and the result is capped
	/// at 250 characters.
	/// </summary>
	private static string CollectDeviceNotes(ref System.Data.Common.DbConnection connection, long deviceId, bool onlyLinked)
	{
		long position = 0L;
		// Ids and texts come from two separate queries with the same filter and are matched by
		// position, so both must return the same rows in the same order.
		long[] ids = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790344780) + deviceId.ToString() + StringTable.GetString(-1790344843), StringTable.GetString(-1790399220), true);
		string[] texts = ExtControls.DBIO.ReadStringColumnWhere(ref connection, StringTable.GetString(-1790344780) + deviceId.ToString() + StringTable.GetString(-1790344843), StringTable.GetString(-1790399734), true);
		long linkedCount = 0L;
		string[] parts = new string[0];
		long index;
		string remainder;
		if (ids != null)
		{
			while (position < ids.Length)
			{
				// In linked mode, a note whose count is zero is skipped.
				if (onlyLinked)
				linkedCount = Invoice.CountWhereWith(ref connection, StringTable.GetString(-1790422913) + ids[position].ToString());
				if (!onlyLinked || linkedCount > 0L)
				{
					index = 0L;
					// Ensures the array has at least one slot: an empty array grows to one
					// element, and a one-element array is resized to the same length.
					if (!(index < parts.Length - 1))
					System.Array.Resize<string>(ref parts, (int)index + 1);
					while (index < parts.Length)
					{
						// A free slot takes the text unchanged.
						if (parts[index] == null)
						{
							parts[index] = texts[position];
							break;
						}
						// When the helper returns text shorter than the note, the note belongs to
						// this group, and that returned part is appended after a separator unless
						// the group already ends with it (case-insensitive). Otherwise the search
						// moves on, growing the array by one empty slot at the end so the note can
						// open a new group.
						remainder = StringUtils.GetRemainderAfterCommonPrefix(parts[index], texts[position]);
						if (remainder.Length < texts[position].Length)
						{
							if (!parts[index].EndsWith(remainder, System.StringComparison.CurrentCultureIgnoreCase))
							{
								parts[index] = parts[index] + StringTable.GetString(-1790384057) + remainder;
							}
							break;
						}
						else if (index == parts.Length - 1)
						System.Array.Resize<string>(ref parts, (int)index + 2);
						index++;
					}
				}
				position++;
			}
		}
		// If the join yields null, an empty string is returned; anything longer than 250
		// characters is cut to its first 250.
		string result = StringUtils.JoinElements<string>(parts, StringTable.GetString(-1790384057), 0L, 0L);
		if (result == null)
		return string.Empty;
		else
		if (result.Length > 250)
		return result.Substring(0, 250);
		else
		return result;
	}
	
	/// <summary>
	/// Looks up the entry's date and number; without a date it returns 0, otherwise it resolves the
	/// id through GetLatestBalanceIdAt.
	/// </summary>
	public static long GetLatestBalanceId(ref System.Data.Common.DbConnection connection, long entryId)
	{
		System.DateTime? date = RecordEntry4.GetDate(entryId);
		long number = RecordEntry4.GetNumber(entryId);
		if (!date.HasValue)
		return 0L;
		else
		return MovementReports.GetLatestBalanceIdAt(ref connection, number, date.Value);
	}
	
	/// <summary>
	/// Finds a matching date for this number with a provider-specific date literal, then the id at
	/// that date; no date gives 0.
	/// </summary>
	public static long GetLatestBalanceIdAt(ref System.Data.Common.DbConnection connection, long number, System.DateTime date)
	{
		object found = RecordEntry4.GetDateWithFilter(ref connection, number, TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)));
		if (found != null)
		return RecordEntry4.FindIdWithFilter(ref connection, number, TemplateText.FormatDateOnly(System.Convert.ToDateTime(found), ExtControls.DBIO.GetProviderKind(ref connection)));
		else
		return 0L;
	}
	
	/// <summary>
	/// Same as GetLatestBalanceId but through the other date filter in GetFirstBalanceIdAt.
	/// </summary>
	public static long GetFirstBalanceId(ref System.Data.Common.DbConnection connection, long entryId)
	{
		System.DateTime? date = RecordEntry4.GetDate(entryId);
		long number = RecordEntry4.GetNumber(entryId);
		if (!date.HasValue)
		return 0L;
		else
		return MovementReports.GetFirstBalanceIdAt(ref connection, number, date.Value);
	}
	
	/// <summary>
	/// Reads a date with GetDateWithFilter2, then the id at that date; no date gives 0.
	/// </summary>
	public static long GetFirstBalanceIdAt(ref System.Data.Common.DbConnection connection, long number, System.DateTime date)
	{
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		System.DateTime? firstDate = RecordEntry4.GetDateWithFilter2(ref connection, number, TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)));
		if (!firstDate.HasValue)
		return 0L;
		else
		return RecordEntry4.FindIdWithFilter(ref connection, number, TemplateText.FormatDateOnly(firstDate.Value, kind));
	}
	
	/// <summary>
	/// Copies five fields from the balance that GetFirstBalanceId finds into this entry, or clears
	/// them when none is found, and saves only when a value actually differs. With cascade, the
	/// entry from GetLatestBalanceId is then synced once without cascade, so the recursion is only
	/// one level deep.
	/// </summary>
	public static void SyncBalanceRecord(ref System.Data.Common.DbConnection connection, long entryId, bool cascade)
	{
		// An id of 0 does nothing.
		if (entryId == 0L)
		return;
		long firstId = MovementReports.GetFirstBalanceId(ref connection, entryId);
		RecordEntry4 entry = new RecordEntry4().Load(entryId);
		bool changed;
		RecordEntry4 source;
		if (firstId == 0L)
		{
			// With no source, the entry counts as changed when any of the three numbers is
			// non-zero or either text is non-empty.
			changed = !(entry.Reads == 0L && entry.MinSize == 0L && entry.Amount == 0L && !(entry.Name != string.Empty)) || entry.Region != string.Empty;
			if (changed)
			{
				entry.Reads = 0L;
				entry.MinSize = 0L;
				entry.Amount = 0L;
				entry.Name = string.Empty;
				entry.Region = string.Empty;
			}
		}
		else
		{
			source = new RecordEntry4().Load(firstId);
			// Field mapping: Reads takes Writes, MinSize takes MaxSize, Amount takes Total, Name
			// takes Key and Region takes Owner.
			changed = !(entry.Reads == source.Writes && entry.MinSize == source.MaxSize && entry.Amount == source.Total && !(entry.Name != source.Key)) || entry.Region != source.Owner;
			if (changed)
			{
				entry.Reads = source.Writes;
				entry.MinSize = source.MaxSize;
				entry.Amount = source.Total;
				entry.Name = source.Key;
				entry.Region = source.Owner;
			}
		}
		if (changed)
		entry.Save2();
		if (!cascade)
		return;
		long latestId = MovementReports.GetLatestBalanceId(ref connection, entryId);
		if (latestId > 0L)
		MovementReports.SyncBalanceRecord(ref connection, latestId, false);
	}
	
	/// <summary>
	/// Copies balance figures onto an equipment record, or clears them when it has no balance.
	/// UpdateWith runs in both cases.
	/// </summary>
	public static void LoadEquipmentBalance(ref System.Data.Common.DbConnection connection, long equipmentId)
	{
		Invoice equipment = new Invoice().Load(equipmentId);
		long balanceId = RecordEntry4.FindId(ref connection, equipmentId);
		if (balanceId == 0L)
		{
			equipment.CustomerId = 0L;
			equipment.Term = 0L;
			equipment.Currency = 0L;
			equipment.Product = string.Empty;
			equipment.Variant = string.Empty;
		}
		else
		{
			// Product and Variant are each copied only when both of their two settings are true;
			// otherwise they keep the loaded values.
			bool copyProduct = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380622)) && ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380667));
			bool copyVariant = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380647)) && ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380557));
			RecordEntry4 balance = new RecordEntry4().Load(balanceId);
			equipment.CustomerId = balance.Writes;
			equipment.Term = balance.MaxSize;
			equipment.Currency = balance.Total;
			if (copyProduct)
			equipment.Product = balance.Key;
			if (copyVariant)
			equipment.Variant = balance.Owner;
		}
		equipment.UpdateWith(ref connection);
	}
	
	/// <summary>
	/// Converts one query's id column into a List.
	/// </summary>
	public static System.Collections.Generic.List<long> GetEquipmentIds(long id)
	{
		System.Collections.Generic.List<long> result = new System.Collections.Generic.List<long>();
		long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790344865) + id.ToString() + StringTable.GetString(-1790344991), StringTable.GetString(-1790399010), true);
		foreach (long item in ids)
		result.Add(item);
		return result;
	}
	
	/// <summary>
	/// Merges the ids from two queries and returns them sorted without duplicates through
	/// DistinctSorted.
	/// </summary>
	public static System.Collections.Generic.List<long> GetAllRelatedIds(long id)
	{
		System.Collections.Generic.List<long> result = new System.Collections.Generic.List<long>();
		long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790344996) + id.ToString() + StringTable.GetString(-1790344991), StringTable.GetString(-1790344266), true);
		foreach (long item in ids)
		result.Add(item);
		ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790344307) + id.ToString() + StringTable.GetString(-1790344343), StringTable.GetString(-1790344266), true);
		foreach (long item in ids)
		result.Add(item);
		result = MovementReports.DistinctSorted(ref result);
		return result;
	}
	
	/// <summary>
	/// Sorts the given list in place, so the caller's list is changed too, then keeps the first of
	/// each run of equal values. previous starts at 0, so zeros are dropped. Example: [5,0,3,5]
	/// becomes [3,5]. A null list returns null.
	/// </summary>
	public static System.Collections.Generic.List<long> DistinctSorted(ref System.Collections.Generic.List<long> ids)
	{
		System.Collections.Generic.List<long> result = new System.Collections.Generic.List<long>();
		if (ids == null)
		return ids;
		else
		{
			ids.Sort();
			long previous = 0L;
			foreach (long id in ids)
			{
				if (previous != id)
				{
					previous = id;
					result.Add(id);
				}
			}
			return result;
		}
	}
	
	/// <summary>
	/// Converts one query's id column into a List.
	/// </summary>
	public static System.Collections.Generic.List<long> GetTransferIds(long id)
	{
		System.Collections.Generic.List<long> result = new System.Collections.Generic.List<long>();
		long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425168) + id.ToString(), StringTable.GetString(-1790398552), true);
		foreach (long item in ids)
		result.Add(item);
		return result;
	}
	
	/// <summary>
	/// Converts one query's id column into a List.
	/// </summary>
	public static System.Collections.Generic.List<long> GetOrderIds(long id)
	{
		System.Collections.Generic.List<long> result = new System.Collections.Generic.List<long>();
		long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790423772) + id.ToString(), StringTable.GetString(-1790399010), true);
		foreach (long item in ids)
		result.Add(item);
		return result;
	}
	
	/// <summary>
	/// Reads the equipment's paid-on date and reports it only when it is strictly before date.
	/// paidOn is left unchanged when the date is missing, equal or later.
	/// </summary>
	public static bool TryGetLastWriteOffDate(long equipmentId, System.DateTime date, ref System.DateTime paidOn)
	{
		System.DateTime? value = Invoice.LoadPaidOn(equipmentId);
		if (!value.HasValue)
		return false;
		else
		if (value.Value < date)
		{
			paidOn = value.Value;
			return true;
		}
		else
		return false;
	}
	
	/// <summary>
	/// Write-off date check that rejects a date on the same day as an existing write-off.
	/// </summary>
	public static bool CheckWriteOffDate(ref System.Data.Common.DbConnection connection, long repairId, System.DateTime date)
	{
		return MovementReports.ValidateWriteOffDate(ref connection, repairId, date, false);
	}
	
	/// <summary>
	/// Checks a date against the repair's posted date, its modified date and any write-off found
	/// for it. The first check that fails shows a message and returns false. Example: with a
	/// write-off on the same day as date, allowSameDay true passes and false rejects.
	/// </summary>
	public static bool ValidateWriteOffDate(ref System.Data.Common.DbConnection connection, long repairId, System.DateTime date, bool allowSameDay)
	{
		System.DateTime? postedDate = LedgerEntry2.GetPostedDate(ref connection, repairId);
		if (postedDate.HasValue)
		{
			if (date < postedDate.Value)
			{
				MessageService.ShowInformation(StringTable.GetString(-1790344521) + postedDate.Value.ToShortDateString());
				return false;
			}
		}
		System.DateTime? modifiedDate = LedgerEntry2.GetModifiedDate(ref connection, repairId);
		if (modifiedDate.HasValue)
		{
			if (date > modifiedDate.Value)
			{
				MessageService.ShowInformation(StringTable.GetString(-1790344644) + modifiedDate.Value.ToShortDateString());
				return false;
			}
		}
		// The three write-off type codes come from OperationType and are spliced into the query.
		// The result is read as a string scalar and converted with Convert.ToDateTime.
		object writeOffDate = ExtControls.DBIO.GetStringScalar(ref connection, StringTable.GetString(-1790341753) + repairId.ToString() + StringTable.GetString(-1790341680) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790341845) + ValueConverter.ToInt64(OperationType.StoreToWriteOff, 0L).ToString() + StringTable.GetString(-1790341886) + ValueConverter.ToInt64(OperationType.EquipmentToWriteOff, 0L).ToString() + StringTable.GetString(-1790341886) + ValueConverter.ToInt64(OperationType.RepairToWriteOff, 0L).ToString() + StringTable.GetString(-1790397752), StringTable.GetString(-1790341862));
		if (writeOffDate != null)
		{
			if (allowSameDay)
			{
				if (date < System.Convert.ToDateTime(writeOffDate))
				{
					MessageService.ShowInformation(StringTable.GetString(-1790341781) + System.Convert.ToDateTime(writeOffDate).ToShortDateString());
					return false;
				}
			}
			else
			{
				if (date <= System.Convert.ToDateTime(writeOffDate))
				{
					MessageService.ShowInformation(StringTable.GetString(-1790341942) + System.Convert.ToDateTime(writeOffDate).ToShortDateString());
					return false;
				}
			}
		}
		return true;
	}
	
	/// <summary>
	/// True when no element shares its last decimal digit with type. Example: types [21, 32] and
	/// type 12 give false, because 32 % 10 equals 12 % 10; an empty array gives true.
	/// </summary>
	public static bool IsUniqueLastDigit(ref long[] types, long type)
	{
		for (long index = 0L; !(index > types.Length - 1); index++)
		if (types[index] % 10L == type % 10L)
		return false;
		return true;
	}
	
	/// <summary>
	/// Looks for another movement of the repair at the date, skipping excludedId. None found gives
	/// true; otherwise its date is shown in a message and false is returned.
	/// </summary>
	public static bool CheckSameDayWriteOff(ref System.Data.Common.DbConnection connection, long repairId, System.DateTime date, long excludedId)
	{
		object found = ExtControls.DBIO.GetScalarValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790341235) + excludedId.ToString() + StringTable.GetString(-1790341163) + repairId.ToString() + StringTable.GetString(-1790341336) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)), StringTable.GetString(-1790341376), ReadMode.Date, true);
		if (found == null)
		return true;
		else
		{
			MessageService.ShowInformation(StringTable.GetString(-1790341359) + System.Convert.ToDateTime(found).ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790341483));
			return false;
		}
	}
	
	/// <summary>
	/// True when there is no posted date or the posted date is not after date; otherwise a message
	/// is shown.
	/// </summary>
	public static bool CheckAfterAcquisition(ref System.Data.Common.DbConnection connection, long repairId, System.DateTime date)
	{
		System.DateTime? postedDate = LedgerEntry2.GetPostedDate(ref connection, repairId);
		if (!postedDate.HasValue)
		return true;
		else
		if (postedDate.Value <= date)
		return true;
		else
		{
			MessageService.ShowInformation(StringTable.GetString(-1790341586) + postedDate.Value.ToString(StringTable.GetString(-1790341502)));
			return false;
		}
	}
	
	/// <summary>
	/// True when there is no modified date or it is not before date; otherwise a message is shown.
	/// </summary>
	public static bool CheckBeforeRetirement(ref System.Data.Common.DbConnection connection, long repairId, System.DateTime date)
	{
		System.DateTime? modifiedDate = LedgerEntry2.GetModifiedDate(ref connection, repairId);
		if (!modifiedDate.HasValue)
		return true;
		else
		if (modifiedDate.Value >= date)
		return true;
		else
		{
			MessageService.ShowInformation(StringTable.GetString(-1790342761) + modifiedDate.Value.ToString(StringTable.GetString(-1790341502)));
			return false;
		}
	}
	
	/// <summary>
	/// Validates a new movement type for a repair at a date. First its last digit must not match
	/// any other movement that GetMovementIdsByRange returns for that day. Then
	/// CheckAfterAcquisition must pass. Finally a type ending in 4 goes through
	/// CheckSameDayWriteOff and every other type through CheckBeforeRetirement. showMessages only
	/// controls the messages of the first check; the later helpers always show theirs.
	/// </summary>
	public static bool ValidateDigitCode(ref System.Data.Common.DbConnection connection, long repairId, System.DateTime date, long type, long excludedId, bool showMessages)
	{
		long[] types = MovementReports.GetMovementIdsByRange(ref connection, date, repairId, excludedId);
		if (!MovementReports.IsUniqueLastDigit(ref types, type))
		{
			long digit = type % 10L;
			if (showMessages)
			{
				if (digit == 1L)
				MessageService.ShowInformation(StringTable.GetString(-1790342798));
				if (digit == 2L)
				MessageService.ShowInformation(StringTable.GetString(-1790342921));
				if (digit == 4L)
				MessageService.ShowInformation(StringTable.GetString(-1790343104));
				if (digit == 3L)
				MessageService.ShowInformation(StringTable.GetString(-1790342163));
			}
			return false;
		}
		else
		if (MovementReports.CheckAfterAcquisition(ref connection, repairId, date))
		{
			if (type % 10L == 4L)
			return MovementReports.CheckSameDayWriteOff(ref connection, repairId, date, excludedId);
			else
			return MovementReports.CheckBeforeRetirement(ref connection, repairId, date);
		}
		else
		return false;
	}
	
	/// <summary>
	/// Finds the next movement of the same repair after this one, restricted by source group, and
	/// sets its Batch to this movement. It does nothing for id 0 or when no next movement is found.
	/// </summary>
	public static void UpdateMovementSource(ref System.Data.Common.DbConnection connection, long movementId)
	{
		if (movementId == 0L)
		return;
		StockOperation operation = new StockOperation().LoadById(movementId);
		long repairId = operation.RepairId;
		OperationType type = operation.Type;
		string filter = string.Empty;
		// Movements from equipment and movements from repair each get their own filter; all other
		// types use an empty filter.
		bool fromEquipment = type == OperationType.EquipmentToEquipment || type == OperationType.EquipmentToRepair || type == OperationType.EquipmentToStore || type == OperationType.EquipmentToWriteOff;
		if (fromEquipment)
		filter = StringTable.GetString(-1790342296);
		bool fromRepair = type == OperationType.RepairToEquipment || type == OperationType.RepairToRepair || type == OperationType.RepairToStore || type == OperationType.RepairToWriteOff;
		if (fromRepair)
		filter = StringTable.GetString(-1790342330);
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		long nextId = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790342492) + movementId.ToString() + StringTable.GetString(-1790342510) + TemplateText.FormatDateOnly(operation.Date, kind) + StringTable.GetString(-1790342420) + TemplateText.FormatDateOnly(operation.Date, kind) + StringTable.GetString(-1790329454) + operation.ExternalId.ToString() + StringTable.GetString(-1790342459) + repairId.ToString() + StringTable.GetString(-1790397364) + filter + StringTable.GetString(-1790342437), StringTable.GetString(-1790399220));
		if (nextId == 0L)
		return;
		StockOperation next = new StockOperation().LoadById(nextId);
		// If the next movement already points to a batch dated before this movement, that link is
		// kept.
		if (next.Batch != 0L)
		{
			if (StockOperation.GetDate(next.Batch) < operation.Date)
			return;
		}
		next.Batch = movementId;
		next.Save(false);
	}
	
	/// <summary>
	/// Refreshes a repair's stored state. SyncRepairFromLast runs first, then the count, limit and
	/// rate updates, and then the ledger entry is set from the last movement. With no movement, the
	/// entry is reset to owner 1, its own category and no dates. The method does nothing for a
	/// repairId that is not positive.
	/// </summary>
	public static void RefreshRepairSnapshot(ref System.Data.Common.DbConnection connection, long repairId)
	{
		if (!(repairId > 0L))
		return;
		MovementReports.SyncRepairFromLast(ref connection, repairId);
		MovementReports.UpdateRepairCount(ref connection, repairId);
		MovementReports.UpdateRepairLimit(ref connection, repairId);
		MovementReports.UpdateRepairRate(ref connection, repairId);
		object lastDate = ExtControls.DBIO.GetStringScalar(ref connection, StringTable.GetString(-1790342647) + repairId.ToString(), StringTable.GetString(-1790342567));
		if (lastDate == null)
		{
			LedgerEntry2 entry = new LedgerEntry2().LoadFromConnection(ref connection, repairId);
			entry.OwnerId = 1L;
			entry.GroupId = LedgerEntry2.GetCategory(repairId);
			entry.Version = CachedPage.GetRevision(entry.GroupId);
			entry.ModifiedDate = default(System.DateTime?);
			entry.ExpiryDate = default(System.DateTime?);
			entry.Update(ref connection, false);
		}
		else
		{
			System.DateTime date = System.Convert.ToDateTime(lastDate);
			long lastId = ExtControls.DBIO.GetLongScalarFiltered(ref connection, StringTable.GetString(-1790385636), StringTable.GetString(-1790399220), StringTable.GetString(-1790426057) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790341163) + repairId.ToString(), StringTable.GetString(-1790339667));
			StockOperation operation = new StockOperation().LoadById(lastId);
			long toId = operation.ToObjectId;
			LedgerEntry2 entry = new LedgerEntry2().LoadFromConnection(ref connection, repairId);
			// OwnerId takes the last decimal digit of the movement type code.
			entry.OwnerId = (long)operation.Type % 10L;
			// For a write-off, the group is the source and the write-off date is stored; for other
			// movements, the group is the target and the modified date is cleared.
			if (operation.Type == OperationType.StoreToWriteOff || operation.Type == OperationType.EquipmentToWriteOff || operation.Type == OperationType.RepairToWriteOff)
			{
				entry.ModifiedDate = date;
				entry.GroupId = operation.FromObjectId;
			}
			else
			{
				entry.ModifiedDate = default(System.DateTime?);
				entry.GroupId = toId;
			}
			entry.ExpiryDate = date;
			entry.Version = operation.TargetId;
			entry.Update(ref connection, false);
		}
	}
	
	/// <summary>
	/// Returns the type code of the last movement of the repair found by the date query and sets
	/// locationId to its target. Without such a movement, it returns 1 and the repair's category
	/// when date is on or after the posted date, and 0 otherwise; in that last case locationId is
	/// not changed.
	/// </summary>
	public static long GetMovementAt(ref System.Data.Common.DbConnection connection, long repairId, System.DateTime date, ref long locationId)
	{
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		object lastDate = ExtControls.DBIO.GetStringScalar(ref connection, StringTable.GetString(-1790339704) + repairId.ToString() + StringTable.GetString(-1790329516) + TemplateText.FormatDateOnly(date, kind), StringTable.GetString(-1790339627));
		LedgerEntry2 entry = new LedgerEntry2().LoadFromConnection(ref connection, repairId);
		if (lastDate == null)
		{
			if (entry.PostedDate.HasValue && date >= entry.PostedDate.Value)
			{
				locationId = entry.Category;
				return 1L;
			}
			else
			return 0L;
		}
		else
		{
			System.DateTime movementDate = System.Convert.ToDateTime(lastDate);
			long lastId = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790329348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(movementDate, kind), StringTable.GetString(-1790399220));
			locationId = StockOperation.GetToObjectId(lastId);
			return (long)StockOperation.GetOperationType(lastId);
		}
	}
	
	/// <summary>
	/// Reads a date value for the id through the main connection.
	/// </summary>
	public static object GetSnapshotValue(long id)
	{
		return ExtControls.DBIO.GetScalarValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790339806) + id.ToString(), StringTable.GetString(-1790339729), ReadMode.Date, true);
	}
	
	/// <summary>
	/// Points the movement's Batch at batchId and saves it.
	/// </summary>
	public static void SetMovementSource(long movementId, long batchId)
	{
		StockOperation operation = new StockOperation().LoadById(movementId);
		operation.Batch = batchId;
		operation.Save(false);
	}
	
	/// <summary>
	/// Sets the movement's Batch to the value StockOperation.CountOpen returns and saves it.
	/// </summary>
	public static void ResetMovementSource(long movementId)
	{
		StockOperation operation = new StockOperation().LoadById(movementId);
		operation.Batch = StockOperation.CountOpen();
		operation.Save(false);
	}
	
	/// <summary>
	/// Returns the values read from the same column that CollectIssues reads into Type, for the
	/// repair's movements at date other than excludedId. ValidateDigitCode uses them as type codes.
	/// </summary>
	public static long[] GetMovementIdsByRange(ref System.Data.Common.DbConnection connection, System.DateTime date, long repairId, long excludedId)
	{
		long[] result = new long[0];
		long[] types = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790339716) + excludedId.ToString() + StringTable.GetString(-1790341163) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790398274), StringTable.GetString(-1790379954), true);
		for (long index = 0L; !(index > types.Length - 1); index++)
		ArrayUtils.Append<long>(ref result, types[index], false);
		return result;
	}
	
	/// <summary>
	/// Returns the last id from the query, or 0 when the query returns none.
	/// </summary>
	public static long GetLastIdBefore(ref System.Data.Common.DbConnection connection, System.DateTime date, long repairId)
	{
		long[] ids = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790339920) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790398274), StringTable.GetString(-1790399861), true);
		if (ids.Length == 0)
		return 0L;
		else
		return ids[ids.Length - 1];
	}
	
	/// <summary>
	/// Like GetLastIdBefore, with the three write-off type codes added to the filter. The read goes
	/// through MainConnection, while the provider kind comes from the given connection.
	/// </summary>
	public static long GetLastWriteOffIdBefore(ref System.Data.Common.DbConnection connection, System.DateTime date, long repairId)
	{
		long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790339920) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790341886) + ValueConverter.ToInt64(OperationType.EquipmentToWriteOff, 0L).ToString() + StringTable.GetString(-1790341886) + ValueConverter.ToInt64(OperationType.RepairToWriteOff, 0L).ToString() + StringTable.GetString(-1790341886) + ValueConverter.ToInt64(OperationType.StoreToWriteOff, 0L).ToString() + StringTable.GetString(-1790398274), StringTable.GetString(-1790399861), true);
		if (ids.Length == 0)
		return 0L;
		else
		return ids[ids.Length - 1];
	}
	
	/// <summary>
	/// Builds the same query as GetLastIdBefore but returns the first id instead of the last, or 0
	/// when the query returns none.
	/// </summary>
	public static long GetFirstIdAfter(ref System.Data.Common.DbConnection connection, System.DateTime date, long repairId)
	{
		long[] ids = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790339920) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790398274), StringTable.GetString(-1790399861), true);
		if (ids.Length == 0)
		return 0L;
		else
		return ids[0];
	}
	
	/// <summary>
	/// True when GetStatus resolves to Category2.Open.
	/// </summary>
	public static bool IsOpen(long id)
	{
		return MovementReports.GetStatus(id) == Category2.Open;
	}
	
	/// <summary>
	/// GetStatus may run twice, once for each comparison.
	/// </summary>
	public static bool IsOpenOrPending(long id)
	{
		return MovementReports.GetStatus(id) == Category2.Open || MovementReports.GetStatus(id) == Category2.Pending;
	}
	
	/// <summary>
	/// Resolves the status through LinkRecord, using the application-wide status list id as the
	/// item and id as the key.
	/// </summary>
	public static Category2 GetStatus(long id)
	{
		LinkRecord.KeyPair key;
		key = default(LinkRecord.KeyPair);
		key.ItemId = AppSettings2.AppContext.StatusListId;
		key.Key = id;
		return LinkRecord.Resolve(key);
	}
	
	/// <summary>
	/// Reads one value from the id column for the repair; restricted adds an extra clause.
	/// RecalculateRates uses the result as a movement id.
	/// </summary>
	public static long CountMovements(ref System.Data.Common.DbConnection connection, long repairId, bool restricted)
	{
		return ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790339863) + repairId.ToString() + (restricted ? StringTable.GetString(-1790340049) : string.Empty) + StringTable.GetString(-1790340090), StringTable.GetString(-1790399220));
	}
	
	/// <summary>
	/// Recursively refreshes display names back along the chain that GetPreviousChainId finds,
	/// updating the movement source of each earlier movement whose type code has a tens digit of 2
	/// or 3. Each step of the chain adds one call frame.
	/// </summary>
	public static void RemoveMovementChain(ref System.Data.Common.DbConnection connection, long movementId)
	{
		long previousId = MovementReports.GetPreviousChainId(ref connection, movementId);
		MovementReports.UpdateDisplayNames(ref connection, movementId);
		if (previousId == 0L)
		return;
		long kind = (long)StockOperation.GetOperationType(previousId);
		if (ValueConverter.ToInt64(kind / 10L, 0L) == 2L || ValueConverter.ToInt64(kind / 10L, 0L) == 3L)
		MovementReports.UpdateMovementSource(ref connection, previousId);
		MovementReports.RemoveMovementChain(ref connection, previousId);
	}
	
	/// <summary>
	/// Rewrites costs and references along the repair's movements in query order. Store-sourced
	/// moves and the repair-to-repair and repair-to-write-off moves inherit the running rate.
	/// Income, RepairToStore and RepairToEquipment reset it to 100, and EquipmentToWriteOff to 0.
	/// Any other type passes its own cost on as the new rate. Example: Income, then
	/// EquipmentToEquipment with cost 70, then StoreToStore gives costs 100, 70 and 70.
	/// </summary>
	public static void RecalculateRates(ref System.Data.Common.DbConnection connection, long repairId)
	{
		long lastId = MovementReports.CountMovements(ref connection, repairId, false);
		// The chain is refreshed first so display names and sources are current before costs
		// change.
		if (lastId > 0L)
		MovementReports.RemoveMovementChain(ref connection, lastId);
		long[] ids = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790329348) + repairId.ToString() + StringTable.GetString(-1790340090), StringTable.GetString(-1790399220), true);
		double rate = 100d;
		long reference = 0L;
		StockOperation operation = new StockOperation();
		for (int index = 0; index < ids.Length; index++)
		{
			bool changed = false;
			operation.LoadById(ids[index]);
			// A negative rate skips the inheriting branch, so that movement's own cost becomes the
			// new rate.
			if (rate >= 0d && (operation.Type == OperationType.StoreToEquipment || operation.Type == OperationType.StoreToRepair || operation.Type == OperationType.StoreToStore || operation.Type == OperationType.StoreToWriteOff || operation.Type == OperationType.RepairToRepair || operation.Type == OperationType.RepairToWriteOff))
			{
				if (!(operation.Cost == rate))
				{
					operation.Cost = rate;
					changed = true;
				}
			}
			else
			{
				if (operation.Type == OperationType.Income || operation.Type == OperationType.RepairToStore || operation.Type == OperationType.RepairToEquipment)
				{
					if (!(operation.Cost == 100d))
					{
						operation.Cost = 100d;
						changed = true;
					}
				}
				if (operation.Type == OperationType.EquipmentToWriteOff)
				{
					if (!(operation.Cost == 0d))
					{
						operation.Cost = 0d;
						changed = true;
					}
				}
				rate = operation.Cost;
			}
			// Movements into equipment set the running reference; every other movement is given
			// that reference.
			if (operation.Type == OperationType.StoreToEquipment || operation.Type == OperationType.EquipmentToEquipment || operation.Type == OperationType.RepairToEquipment)
			{
				reference = operation.Reference;
			}
			else
			{
				if (!(operation.Reference == reference))
				{
					operation.Reference = reference;
					changed = true;
				}
			}
			// Only movements whose cost or reference changed are saved.
			if (changed)
			operation.Save();
		}
	}
	
	/// <summary>
	/// Recalculates rates for every repair and discards the result.
	/// </summary>
	public static void RecalculateAllRates(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.RecalculateAllRatesOrSkip(ref connection, false);
	}
	
	/// <summary>
	/// Runs two fixed statements, then for each repair runs RecalculateRates followed by
	/// RefreshRepairSnapshot. Exceptions are handled as in RecalculateAllOrSkip, with the error
	/// naming the repair's status category.
	/// </summary>
	public static bool RecalculateAllRatesOrSkip(ref System.Data.Common.DbConnection connection, bool stopOnError)
	{
		ExtControls.DBIO.ExecuteConnectionParams(ref connection, StringTable.GetString(-1790339990), true, null);
		ExtControls.DBIO.ExecuteConnectionParams(ref connection, StringTable.GetString(-1790339148), true, null);
		long[] repairIds = LedgerEntry2.GetAllIds(ref connection);
		foreach (long repairId in repairIds)
		{
			try
			{
				MovementReports.RecalculateRates(ref connection, repairId);
				MovementReports.RefreshRepairSnapshot(ref connection, repairId);
			}
			catch
			{
				if (stopOnError)
				{
					MessageService.ShowError(StringTable.GetString(-1790339083) + DbRecord.GetCategoryById(ref connection, LedgerEntry2.GetStatus(ref connection, repairId)));
					return false;
				}
			}
		}
		return true;
	}
	
	/// <summary>
	/// Finds the neighbouring chain movement by a sequence value on the same date. When that value
	/// is 0, it looks up another date and takes the sequence and id there, and returns 0 when there
	/// is no such date.
	/// </summary>
	public static long GetPreviousChainId(ref System.Data.Common.DbConnection connection, long movementId)
	{
		StockOperation operation = new StockOperation().LoadById(movementId);
		long repairId = operation.RepairId;
		System.DateTime date = operation.Date;
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		long sequence = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790339278) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790339264) + operation.ExternalId.ToString(), StringTable.GetString(-1790339239));
		if (sequence != 0L)
		return ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790329348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790329553) + sequence.ToString(), StringTable.GetString(-1790399220));
		else
		{
			object previousDate = ExtControls.DBIO.GetStringScalar(ref connection, StringTable.GetString(-1790339414) + repairId.ToString() + StringTable.GetString(-1790341336) + TemplateText.FormatDateOnly(date, kind), StringTable.GetString(-1790339334));
			if (previousDate == null)
			return 0L;
			else
			{
				date = System.Convert.ToDateTime(previousDate);
				sequence = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790339278) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind), StringTable.GetString(-1790339239));
				return ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790329348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790329553) + sequence.ToString(), StringTable.GetString(-1790399220));
			}
		}
	}
	
	/// <summary>
	/// Connection-based form of the same queries FindPreviousMovement builds through a command.
	/// </summary>
	public static long GetNextChainId(ref System.Data.Common.DbConnection connection, long movementId)
	{
		StockOperation operation = new StockOperation().LoadById(movementId);
		long repairId = operation.RepairId;
		System.DateTime date = operation.Date;
		DatabaseKind kind = ExtControls.DBIO.GetProviderKind(ref connection);
		long sequence;
		if (operation.ExternalId > 0L)
		{
			sequence = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790332348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790329454) + operation.ExternalId.ToString(), StringTable.GetString(-1790329365));
			return ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790329348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790329553) + sequence.ToString(), StringTable.GetString(-1790399220));
		}
		else
		{
			object nextDate = ExtControls.DBIO.GetStringScalar(ref connection, StringTable.GetString(-1790329596) + repairId.ToString() + StringTable.GetString(-1790329516) + TemplateText.FormatDateOnly(date, kind), StringTable.GetString(-1790329684));
			if (nextDate == null)
			return 0L;
			else
			{
				date = System.Convert.ToDateTime(nextDate);
				sequence = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790332348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind), StringTable.GetString(-1790329365));
				return ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790329348) + repairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(date, kind) + StringTable.GetString(-1790329553) + sequence.ToString(), StringTable.GetString(-1790399220));
			}
		}
	}
	
	/// <summary>
	/// Recomputes SourceId and TargetId from the movement type code. The tens digit picks the
	/// source lookup: 1 uses a store revision, 2 an amount from the equipment currency, 3 a lookup
	/// by movement number. The units digit picks the target the same way, and 3 or 4 copy SourceId.
	/// Example: code 21 takes the source from equipment and the target from a store revision.
	/// </summary>
	public static void UpdateDisplayNames(ref System.Data.Common.DbConnection connection, long movementId)
	{
		if (movementId == 0L)
		return;
		StockOperation operation = new StockOperation().LoadById(movementId);
		long type = (long)operation.Type;
		long part = type / 10L;
		if (part == 1L)
		operation.SourceId = CachedPage.GetRevision(operation.FromObjectId);
		else
		if (part == 2L)
		operation.SourceId = RecordEntry5.GetAmount(Invoice.LoadCurrencyWith(ref connection, operation.FromObjectId));
		else
		if (part == 3L)
		operation.SourceId = StockOperation.FindIdByNumber(ref connection, movementId);
		part = type % 10L;
		if (part == 1L)
		operation.TargetId = CachedPage.GetRevision(operation.ToObjectId);
		else
		if (part == 2L)
		operation.TargetId = RecordEntry5.GetAmount(Invoice.LoadCurrencyWith(ref connection, operation.ToObjectId));
		else
		if (part == 3L || part == 4L)
		operation.TargetId = operation.SourceId;
		operation.Save(ref connection, false);
	}
	
	/// <summary>
	/// Copies source, employee, target and date from the movement stored in the entry's Revision
	/// into the repair entry. It does nothing when either id is not positive.
	/// </summary>
	public static void SyncRepairFromLast(ref System.Data.Common.DbConnection connection, long repairId)
	{
		if (!(repairId > 0L))
		return;
		LedgerEntry2 entry = new LedgerEntry2().LoadFromConnection(ref connection, repairId);
		if (!(entry.Revision > 0L))
		return;
		StockOperation operation = new StockOperation().Load(ref connection, entry.Revision);
		entry.Sequence = operation.FromObjectId;
		entry.Status = operation.EmployeeId;
		entry.Category = operation.ToObjectId;
		entry.PostedDate = operation.Date;
		entry.Update(ref connection, false);
	}
	
	/// <summary>
	/// Stores rate in the entry's Amount field.
	/// </summary>
	public static void SetRepairRate(ref System.Data.Common.DbConnection connection, long repairId, double rate)
	{
		LedgerEntry2 entry = new LedgerEntry2().LoadFromConnection(ref connection, repairId);
		entry.Amount = rate;
		entry.Update(ref connection, false);
	}
	
	/// <summary>
	/// Sets the repair rate from two dates read by separate queries: with no installDate the rate
	/// is 100, and with no removalDate it is the install movement's cost. A later removal gives 100
	/// and an earlier one the install cost. On the same day, the two sequence ids decide: removalId
	/// greater than installId gives 100, anything else gives the cost.
	/// </summary>
	public static void UpdateRepairRate(ref System.Data.Common.DbConnection connection, long repairId)
	{
		if (!(repairId > 0L))
		return;
		System.DateTime? installDate = ExtControls.DBIO.GetDateScalar(ref connection, StringTable.GetString(-1790339378) + repairId.ToString() + StringTable.GetString(-1790339564), StringTable.GetString(-1790339459)) as System.DateTime?;
		System.DateTime? removalDate = ExtControls.DBIO.GetDateScalar(ref connection, StringTable.GetString(-1790339378) + repairId.ToString() + StringTable.GetString(-1790339511), StringTable.GetString(-1790339459)) as System.DateTime?;
		if (!installDate.HasValue)
		{
			MovementReports.SetRepairRate(ref connection, repairId, 100d);
		}
		else
		if (!removalDate.HasValue)
		{
			long movementId = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790340690) + TemplateText.FormatDateOnly(installDate.Value, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790341163) + repairId.ToString() + StringTable.GetString(-1790339564), StringTable.GetString(-1790399220));
			MovementReports.SetRepairRate(ref connection, repairId, StockOperation.GetCost(movementId));
		}
		else
		{
			if (removalDate > installDate)
			{
				MovementReports.SetRepairRate(ref connection, repairId, 100d);
			}
			else
			{
				if (removalDate < installDate)
				{
					long movementId = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790340690) + TemplateText.FormatDateOnly(installDate.Value, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790341163) + repairId.ToString() + StringTable.GetString(-1790339564), StringTable.GetString(-1790399220));
					MovementReports.SetRepairRate(ref connection, repairId, StockOperation.GetCost(movementId));
				}
				else
				{
					long installId = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790339920) + repairId.ToString() + StringTable.GetString(-1790340638) + TemplateText.FormatDateOnly(installDate.Value, ExtControls.DBIO.GetProviderKind(ref connection)), StringTable.GetString(-1790399861));
					long removalId = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790339920) + repairId.ToString() + StringTable.GetString(-1790340646) + TemplateText.FormatDateOnly(installDate.Value, ExtControls.DBIO.GetProviderKind(ref connection)), StringTable.GetString(-1790399861));
					long movementId = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790340690) + TemplateText.FormatDateOnly(installDate.Value, ExtControls.DBIO.GetProviderKind(ref connection)) + StringTable.GetString(-1790341163) + repairId.ToString() + StringTable.GetString(-1790339564), StringTable.GetString(-1790399220));
					MovementReports.SetRepairRate(ref connection, repairId, removalId > installId ? 100d : StockOperation.GetCost(movementId));
				}
			}
		}
	}
	
	/// <summary>
	/// Runs UpdateRepairRate for every repair id.
	/// </summary>
	public static void UpdateAllRates(ref System.Data.Common.DbConnection connection)
	{
		long[] repairIds = LedgerEntry2.GetAllIds(ref connection);
		foreach (long repairId in repairIds)
		MovementReports.UpdateRepairRate(ref connection, repairId);
	}
	
	/// <summary>
	/// Stores the count in the entry's ParentId field; a repairId that is not positive does
	/// nothing.
	/// </summary>
	public static void SetRepairCount(ref System.Data.Common.DbConnection connection, long repairId, long count)
	{
		if (!(repairId > 0L))
		return;
		LedgerEntry2 entry = new LedgerEntry2().LoadFromConnection(ref connection, repairId);
		entry.ParentId = count;
		entry.Update(ref connection, false);
	}
	
	/// <summary>
	/// Stores the limit in the entry's Flags field; a repairId that is not positive does nothing.
	/// </summary>
	public static void SetRepairLimit(ref System.Data.Common.DbConnection connection, long repairId, long limit)
	{
		if (!(repairId > 0L))
		return;
		LedgerEntry2 entry = new LedgerEntry2().LoadFromConnection(ref connection, repairId);
		entry.Flags = limit;
		entry.Update(ref connection, false);
	}
	
	/// <summary>
	/// Reads a count for the repair and stores it through SetRepairCount.
	/// </summary>
	public static void UpdateRepairCount(ref System.Data.Common.DbConnection connection, long repairId)
	{
		if (!(repairId > 0L))
		return;
		long count = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790340846) + repairId.ToString() + StringTable.GetString(-1790340780), StringTable.GetString(-1790340935));
		MovementReports.SetRepairCount(ref connection, repairId, count);
	}
	
	/// <summary>
	/// Reads a limit for the repair and stores it through SetRepairLimit.
	/// </summary>
	public static void UpdateRepairLimit(ref System.Data.Common.DbConnection connection, long repairId)
	{
		if (!(repairId > 0L))
		return;
		long limit = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790340990) + repairId.ToString() + StringTable.GetString(-1790340919), StringTable.GetString(-1790341078));
		MovementReports.SetRepairLimit(ref connection, repairId, limit);
	}
	
	/// <summary>
	/// Refreshes count and limit for every repair id.
	/// </summary>
	public static void UpdateAllRepairCounts(ref System.Data.Common.DbConnection connection)
	{
		long[] repairIds = LedgerEntry2.GetAllIds(ref connection);
		foreach (long repairId in repairIds)
		{
			MovementReports.UpdateRepairCount(ref connection, repairId);
			MovementReports.UpdateRepairLimit(ref connection, repairId);
		}
	}
	
	/// <summary>
	/// Formats the equipment reference and the signature of LabelId between fixed strings.
	/// </summary>
	public static string DescribeEquipmentNote(MovementReports.EquipmentNote note)
	{
		string equipment = Invoice.LoadReference(note.EquipmentId);
		string signature = PersonRecord.LookupSignature(note.LabelId);
		return StringTable.GetString(-1790341064) + equipment + StringTable.GetString(-1790341021) + signature + StringTable.GetString(-1790397752);
	}
	
	/// <summary>
	/// Wraps each record of one fixed query as an EquipmentLabel row; on query failure it returns
	/// an empty array.
	/// </summary>
	public static MovementReports.ReportRow[] LoadEquipmentNotes(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790340196), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790340387));
			return rows;
		}
		MovementReports.ReportRow row;
		MovementReports.EquipmentNote note;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			note = default(MovementReports.EquipmentNote);
			note.EquipmentId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790386162)], 0L);
			note.LabelId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
			row.Value = note;
			row.Kind = MovementReports.ReportKind.EquipmentLabel;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Combines the record label and its created date with the signature looked up for the second
	/// field.
	/// </summary>
	public static string DescribeReturnEntry(MovementReports.ReturnEntry entry)
	{
		StoredRecord record = new StoredRecord();
		record.Load(entry.RecordId);
		string title = record.Label + StringTable.GetString(-1790340526) + record.CreatedDate.ToString(StringTable.GetString(-1790341502));
		string signature = PersonRecord.LookupSignature(entry.EquipmentId);
		return StringTable.GetString(-1790337629) + title + StringTable.GetString(-1790341021) + signature + StringTable.GetString(-1790397752);
	}
	
	/// <summary>
	/// Wraps each record of one fixed query as a ReturnLabel row; on query failure it returns an
	/// empty array.
	/// </summary>
	public static MovementReports.ReportRow[] LoadReturnEntries(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790337664), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790337843));
			return rows;
		}
		MovementReports.ReportRow row;
		MovementReports.ReturnEntry entry;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			entry = default(MovementReports.ReturnEntry);
			entry.RecordId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790392398)], 0L);
			entry.EquipmentId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
			row.Value = entry;
			row.Kind = MovementReports.ReportKind.ReturnLabel;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Reads the equipment, the title and the start date through InvoiceRecord lookups on BatchId.
	/// The start date must exist, because Value on an empty nullable throws
	/// InvalidOperationException.
	/// </summary>
	public static string DescribeBatchEntry(MovementReports.BatchEntry entry)
	{
		string equipment = Invoice.LoadReference(InvoiceRecord.GetAmount(entry.BatchId));
		string title = ProfileRecord2.GetTitle(InvoiceRecord.GetNumber(entry.BatchId));
		System.DateTime? fromDate = InvoiceRecord.GetFromDate(entry.BatchId);
		System.DateTime date = fromDate.Value;
		string dateText = date.ToString(StringTable.GetString(-1790341502));
		string signature = PersonRecord.LookupSignature(entry.NoteId);
		return StringTable.GetString(-1790337924) + equipment + StringTable.GetString(-1790337099) + title + StringTable.GetString(-1790337124) + dateText + StringTable.GetString(-1790337041) + signature + StringTable.GetString(-1790397752);
	}
	
	/// <summary>
	/// Wraps each record of one fixed query as a BatchLabel row; on query failure it returns an
	/// empty array.
	/// </summary>
	public static MovementReports.ReportRow[] LoadBatchEntries(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790337178), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790338666));
			return rows;
		}
		MovementReports.ReportRow row;
		MovementReports.BatchEntry entry;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			entry = default(MovementReports.BatchEntry);
			entry.BatchId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790338719)], 0L);
			entry.NoteId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
			row.Value = entry;
			row.Kind = MovementReports.ReportKind.BatchLabel;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Builds the person part like DescribeStoreLocation, then adds the movement's target title,
	/// its date and the signature of ReasonId.
	/// </summary>
	public static string DescribeMovementNote(MovementReports.MovementNote note)
	{
		StockOperation operation = new StockOperation().LoadById(note.MovementId);
		LedgerEntry2 entry = new LedgerEntry2().LoadById(operation.RepairId);
		string employee = DbRecord.GetCategoryById(operation.EmployeeId);
		string title = entry.Title;
		string reference = entry.Reference;
		if (!string.IsNullOrEmpty(title))
		title = StringTable.GetString(-1790335122) + title;
		if (!string.IsNullOrEmpty(reference))
		reference = StringTable.GetString(-1790335145) + reference;
		title = StringUtils.JoinWithSeparator(title, reference, StringTable.GetString(-1790384057));
		employee = StringUtils.JoinWithSeparator(employee, title, StringTable.GetString(-1790335358));
		string target = ProfileRecord2.GetTitle(operation.ToObjectId);
		string dateText = operation.Date.ToString(StringTable.GetString(-1790341502));
		string signature = PersonRecord.LookupSignature(note.ReasonId);
		return StringTable.GetString(-1790338706) + employee + StringTable.GetString(-1790337099) + target + StringTable.GetString(-1790337124) + dateText + StringTable.GetString(-1790337041) + signature + StringTable.GetString(-1790397752);
	}
	
	/// <summary>
	/// Wraps each record of one fixed query as a MovementLabel row; on query failure it returns an
	/// empty array.
	/// </summary>
	public static MovementReports.ReportRow[] LoadMovementNotes(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790338889), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790338059));
			return rows;
		}
		MovementReports.ReportRow row;
		MovementReports.MovementNote note;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			note = default(MovementReports.MovementNote);
			note.MovementId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790379954)], 0L);
			note.ReasonId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
			row.Value = note;
			row.Kind = MovementReports.ReportKind.MovementLabel;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// The record must have a start date, because Value on an empty nullable throws. The template
	/// depends on whether Duration equals PersonId.
	/// </summary>
	public static string DescribePeriodEntry(MovementReports.PeriodEntry entry)
	{
		Record2 record = new Record2();
		record.Load(entry.PeriodId);
		System.DateTime start = record.StartDate.Value;
		string dateText = start.ToString(StringTable.GetString(-1790341502));
		string signature = PersonRecord.LookupSignature(entry.PersonId);
		if (record.Duration == entry.PersonId)
		return StringTable.GetString(-1790338200) + dateText + StringTable.GetString(-1790338211) + signature + StringTable.GetString(-1790397752);
		else
		return StringTable.GetString(-1790338362) + dateText + StringTable.GetString(-1790338211) + signature + StringTable.GetString(-1790397752);
	}
	
	/// <summary>
	/// Two queries fill PeriodEntry rows, tagged PeriodLabel and PeriodLabelOther respectively. If
	/// the second query fails, the rows from the first are kept.
	/// </summary>
	public static MovementReports.ReportRow[] LoadPeriodEntries(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790338497), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790319261));
			return rows;
		}
		MovementReports.ReportRow row;
		MovementReports.PeriodEntry entry;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			entry = default(MovementReports.PeriodEntry);
			entry.PeriodId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790319386)], 0L);
			entry.PersonId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
			row.Value = entry;
			row.Kind = MovementReports.ReportKind.PeriodLabel;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790319370), ref connection, true);
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790318658));
			return rows;
		}
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			entry = default(MovementReports.PeriodEntry);
			entry.PeriodId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790319386)], 0L);
			entry.PersonId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
			row.Value = entry;
			row.Kind = MovementReports.ReportKind.PeriodLabelOther;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// Chooses between two templates by comparing the transfer's MinSize with LabelId.
	/// </summary>
	public static string DescribeTransferEntry(MovementReports.TransferEntry entry)
	{
		long minSize = RecordEntry4.GetMinSize(entry.TransferId);
		string equipment = Invoice.LoadReference(RecordEntry4.GetNumber(entry.TransferId));
		string signature = PersonRecord.LookupSignature(entry.LabelId);
		if (minSize == entry.LabelId)
		return StringTable.GetString(-1790318847) + equipment + StringTable.GetString(-1790318752) + signature;
		else
		return StringTable.GetString(-1790318847) + equipment + StringTable.GetString(-1790318871) + signature;
	}
	
	/// <summary>
	/// Two queries fill TransferEntry rows, tagged TransferLabel and TransferLabelOther
	/// respectively, with the same column mapping. If the second query fails, the rows from the
	/// first are kept.
	/// </summary>
	public static MovementReports.ReportRow[] LoadTransferEntries(ref System.Data.Common.DbConnection connection)
	{
		MovementReports.ReportRow[] rows = new MovementReports.ReportRow[0];
		System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790318996), ref connection, true);
		System.Data.Common.DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790320471));
			return rows;
		}
		MovementReports.ReportRow row;
		MovementReports.TransferEntry entry;
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			entry = default(MovementReports.TransferEntry);
			entry.TransferId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790320586)], 0L);
			entry.LabelId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
			row.Value = entry;
			row.Kind = MovementReports.ReportKind.TransferLabel;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790320626), ref connection, true);
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (System.Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790320471));
			return rows;
		}
		while (reader.Read())
		{
			row = default(MovementReports.ReportRow);
			entry = default(MovementReports.TransferEntry);
			entry.TransferId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790320586)], 0L);
			entry.LabelId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
			row.Value = entry;
			row.Kind = MovementReports.ReportKind.TransferLabelOther;
			ArrayUtils.Append<MovementReports.ReportRow>(ref rows, row, false);
		}
		reader.Close();
		return rows;
	}
	
	/// <summary>
	/// CollectIssues produces the first eight values, and DescribeMovementWithKind turns them into
	/// text; the Load* methods produce the values from RepairLink through TransferLabel.
	/// </summary>
	public enum ReportKind{
		
		MultiplePieces = 0, 
		
		RepeatedInstall = 1, 
		
		RepeatedRemoval = 2, 
		
		PercentTooLow = 3, 
		
		PercentUnknown = 4, 
		
		RemovalWithoutInstall = 5, 
		
		EmployeeChanged = 6, 
		
		InstallWithoutRemoval = 7, 
		
		RepairLink = 8, 
		
		StoreAssignment = 9, 
		
		EquipmentPair = 10, 
		
		FlaggedRecord = 11, 
		
		EquipmentLabel = 12, 
		
		BatchLabel = 13, 
		
		MovementLabel = 14, 
		
		ReturnLabel = 15, 
		
		PeriodLabel = 16, 
		
		PeriodLabelOther = 17, 
		
		TransferLabelOther = 18, 
		
		TransferLabel = 19, 
		
		Нет_остатка = 20, }
}
