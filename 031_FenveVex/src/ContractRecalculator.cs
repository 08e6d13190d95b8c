/*
 * Computes a numeric rate for a record and writes it back to the record through SaveResult.
 * RecalculateWithCommand does the work: it reads the record, stops unless the operation type is
 * one of three, widens the part to its group's parts and saves 0 when a matching row already
 * exists. Otherwise it projects a rate from the next counter entry, or falls back to a historical
 * average from CalculateAverageRate, which it may scale by counter reading trends. The bulk entry
 * points select record ids and recalculate each one. Every command shares its caller's connection,
 * and the reader in CalculateAverageRate also takes the caller's transaction.
 */
using System;
using System.Data.Common;
using ExtControls;

public sealed class ContractRecalculator
{
	/// <summary>
	/// Builds a command with empty text on the given connection and delegates to it, so each call
	/// gets a fresh command.
	/// </summary>
	public static void RecalculateById(ref DbConnection connection, long recordId)
	{
		var command = DBIO.CreateCommand(string.Empty, ref connection, true);
		RecalculateWithCommand(command, recordId);
	}

	public static void RecalculateWithCommand(DbCommand command, long recordId)
	{
		// The record id is appended to a query prefix, and the first row returned supplies the
		// type, date, target and part.
		var rows = DBIO.ReadRecordsCommand(ref command, StringTable.GetString(-1789943482) + recordId.ToString(), true, false);
		var operationType = (OperationType)ValueConverter.ToInt64(rows[0].TryGet(StringTable.GetString(-1790379954)), 0L);
		// For any other operation type the method returns without calling SaveResult, so the
		// stored value stays as it was.
		if (operationType != OperationType.StoreToEquipment && operationType != OperationType.EquipmentToEquipment && operationType != OperationType.RepairToEquipment) return;
		// Calling .Value on a null date throws InvalidOperationException before any value is
		// written.
		var operationDate = ValueConverter.ToNullableDateTime(rows[0].TryGet(StringTable.GetString(-1790379590))).Value;
		var targetId = ValueConverter.ToInt64(rows[0].TryGet(StringTable.GetString(-1790426043)), 0L);
		var partId = ValueConverter.ToInt64(rows[0].TryGet(StringTable.GetString(-1790399010)), 0L);

		// The owner comes from the target's row and is used together with the part to find the
		// group.
		var ownerId = DBIO.GetLongFieldCommand(command, StringTable.GetString(-1790386080), targetId, StringTable.GetString(-1790399010), StringTable.GetString(-1790399220));
		long groupId;
		// The provider is checked on DBIO.MainConnection rather than on the command's connection;
		// the PostgreSQL text adds a trailing suffix.
		if (DBIO.GetProviderKind(ref DBIO.MainConnection) == DatabaseKind.PostgreSql)
			groupId = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1790364976) + ownerId.ToString() + StringTable.GetString(-1790364935) + partId.ToString() + StringTable.GetString(-1790355248), StringTable.GetString(-1790394819));
		else
			groupId = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1789943656) + ownerId.ToString() + StringTable.GetString(-1790364935) + partId.ToString(), StringTable.GetString(-1790394819));
		long[] partIds;
		// A group id of 0 leaves only this part in the list; otherwise every part id for the owner
		// and group is read.
		if (groupId == 0L)
			partIds = new long[] { partId };
		else
			partIds = DBIO.ReadLongValuesCommand(command, StringTable.GetString(-1790425168) + ownerId.ToString() + StringTable.GetString(-1790263754) + groupId.ToString(), StringTable.GetString(-1790398552), true);
		// The filter combines the operation date, the wrapped list of part ids, the target id and
		// the fixed codes 12, 22 and 32; the by-parent, by-group and all-records selections reuse
		// the same code list.
		var filter = StringTable.GetString(-1789943596) + TemplateText.FormatDateOnly(operationDate, DBIO.GetProviderKind(ref DBIO.MainConnection)) + StringTable.GetString(-1789943767) + ArrayUtils.JoinWrapped<long>(ref partIds, StringTable.GetString(-1790384057), string.Empty) + StringTable.GetString(-1789943807) + targetId.ToString() + StringTable.GetString(-1789943784) + 12.ToString() + StringTable.GetString(-1790384057) + 22.ToString() + StringTable.GetString(-1790384057) + 32.ToString() + StringTable.GetString(-1790397752);
		// Any matching row makes the stored rate 0, and no further queries run for this record.
		if (DBIO.CountRowsByQueryCommand(command, StringTable.GetString(-1789943693) + filter, true) > 0L)
		{
			SaveResult(command, recordId, 0d);
			return;
		}

		// baseValue is read from the part's row; the projection below uses it but the average
		// paths do not.
		var baseValue = DBIO.GetLongFieldCommand(command, StringTable.GetString(-1790402103), partId, StringTable.GetString(-1790395034), StringTable.GetString(-1790399220));
		double fullPercent = 100;
		long counterId;
		if (DBIO.GetProviderKind(ref DBIO.MainConnection) == DatabaseKind.PostgreSql)
			counterId = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1790355308) + targetId.ToString() + StringTable.GetString(-1790355248), StringTable.GetString(-1790399220));
		else
			counterId = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1790355423) + targetId.ToString(), StringTable.GetString(-1790399220));
		// The projection needs both a counter and a group; if either is 0, control goes to the
		// average path.
		if (counterId != 0L && groupId != 0L)
		{
			long linkedCounterId;
			if (DBIO.GetProviderKind(ref DBIO.MainConnection) == DatabaseKind.PostgreSql)
				linkedCounterId = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1789942868) + groupId.ToString() + StringTable.GetString(-1790355248), StringTable.GetString(-1790399220));
			else
				linkedCounterId = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1789942798) + groupId.ToString(), StringTable.GetString(-1790399220));
			// The date query covers the counter and the linked counter; a null result skips the
			// projection.
			var nextDateValue = DBIO.GetDateScalarCommand(ref command, StringTable.GetString(-1789942978) + TemplateText.FormatDateOnly(operationDate, DBIO.ProviderKind) + StringTable.GetString(-1789942950) + counterId.ToString() + StringTable.GetString(-1790127890) + linkedCounterId.ToString(), StringTable.GetString(-1789943117));
			if (nextDateValue != null)
			{
				var nextDate = ValueConverter.ToDateTimeOrDefault(nextDateValue, DateTime.Now);
				var nextPercent = DBIO.GetDoubleScalarCommand(command, StringTable.GetString(-1789943168) + TemplateText.FormatDateTime(nextDate, DBIO.ProviderKind) + StringTable.GetString(-1789942950) + counterId.ToString() + StringTable.GetString(-1790127890) + linkedCounterId.ToString(), StringTable.GetString(-1789943092));
				// A next date on the same day would divide by zero, so it falls through to the
				// average. Example: baseValue 1000, nextPercent 40 and 30 days give 1000*60/100/30
				// = 20.
				if ((nextDate.Date - operationDate.Date).Days != 0)
				{
					var rate = baseValue * (fullPercent - nextPercent) / 100d / (nextDate.Date - operationDate.Date).Days;
					SaveResult(command, recordId, rate);
					return;
				}
			}
		}
		// The average is computed whether or not a counter exists, since it is both the fallback
		// and the base for scaling.
		var averageRate = CalculateAverageRate(command, targetId, partId);
		if (counterId != 0L)
		{
			// Three dates are fetched: one queried with the operation date, one within the span
			// from that date to the next day, and one from the next day on.
			var beforeDateValue = DBIO.GetDateScalarCommand(ref command, StringTable.GetString(-1789943073) + TemplateText.FormatDateOnly(operationDate, DBIO.ProviderKind) + StringTable.GetString(-1789942950) + counterId.ToString() + StringTable.GetString(-1789943174), StringTable.GetString(-1789943214));
			var onDateValue = DBIO.GetDateScalarCommand(ref command, StringTable.GetString(-1789940318) + TemplateText.FormatDateOnly(operationDate, DBIO.ProviderKind) + StringTable.GetString(-1790359217) + TemplateText.FormatDateOnly(operationDate.AddDays(1), DBIO.ProviderKind) + StringTable.GetString(-1789942950) + counterId.ToString() + StringTable.GetString(-1789943174), StringTable.GetString(-1789940287));
			var afterDateValue = DBIO.GetDateScalarCommand(ref command, StringTable.GetString(-1789940271) + TemplateText.FormatDateOnly(operationDate.AddDays(1), DBIO.ProviderKind) + StringTable.GetString(-1789942950) + counterId.ToString() + StringTable.GetString(-1789943174), StringTable.GetString(-1789943117));
			if (beforeDateValue != null && onDateValue != null && afterDateValue != null)
			{
				var beforeDate = ValueConverter.ToDateTimeOrDefault(beforeDateValue, DateTime.Now);
				var onDate = ValueConverter.ToDateTimeOrDefault(onDateValue, DateTime.Now);
				var afterDate = ValueConverter.ToDateTimeOrDefault(afterDateValue, DateTime.Now);

				// Each reading is fetched at the exact timestamp just found; the before and on
				// readings share the same query prefix.
				var beforeReading = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1789940374) + TemplateText.FormatDateTime(beforeDate, DBIO.ProviderKind) + StringTable.GetString(-1789942950) + counterId.ToString() + StringTable.GetString(-1789943174), StringTable.GetString(-1790123159));
				var onReading = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1789940374) + TemplateText.FormatDateTime(onDate, DBIO.ProviderKind) + StringTable.GetString(-1789942950) + counterId.ToString() + StringTable.GetString(-1789943174), StringTable.GetString(-1790123159));
				var afterReading = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1789940557) + TemplateText.FormatDateTime(afterDate, DBIO.ProviderKind) + StringTable.GetString(-1789942950) + counterId.ToString() + StringTable.GetString(-1789943174), StringTable.GetString(-1790123159));

				// Both spans must be at least one day, otherwise the plain average is saved.
				if ((afterDate.Date - onDate.Date).Days != 0 && (onDate.Date - beforeDate.Date).Days != 0)
				{
					// The reading difference is divided as a double, so 7 units over 2 days
					// gives 3.5.
					double dailyAfter = (double)(afterReading - onReading) / (afterDate.Date - onDate.Date).Days;
					// The average is scaled by the ratio of daily use before to daily use after.
					// Example: average 20, 10 per day before and 5 per day after give 40. When
					// dailyAfter is 0, the saved value is 0.
					double dailyBefore = (double)(onReading - beforeReading) / (onDate.Date - beforeDate.Date).Days;
					double adjustedRate = 0;
					if (dailyAfter != 0) adjustedRate = averageRate * dailyBefore / dailyAfter;

					SaveResult(command, recordId, adjustedRate);
					return;
				}
			}
		}
		// Saves the average when there is no counter, a date is missing or a span is zero days.
		SaveResult(command, recordId, averageRate);
	}

	/// <summary>
	/// Selects the parent's records with the codes 12, 22 and 32, and RecalculateById gives each
	/// one its own command.
	/// </summary>
	public static void RecalculateByParent(ref DbConnection connection, long parentId)
	{
		var recordIds = DBIO.ReadLongValues(ref connection, StringTable.GetString(-1789940484) + parentId.ToString() + StringTable.GetString(-1789943784) + 12.ToString() + StringTable.GetString(-1790384057) + 22.ToString() + StringTable.GetString(-1790384057) + 32.ToString() + StringTable.GetString(-1790397752), StringTable.GetString(-1790399220), false);
		foreach (long recordId in recordIds)
		{
			RecalculateById(ref connection, recordId);
		}
	}

	/// <summary>
	/// Same as by parent, but filtered by group with a different query prefix.
	/// </summary>
	public static void RecalculateByGroup(ref DbConnection connection, long groupId)
	{
		var recordIds = DBIO.ReadLongValues(ref connection, StringTable.GetString(-1789940690) + groupId.ToString() + StringTable.GetString(-1789939715) + 12.ToString() + StringTable.GetString(-1790384057) + 22.ToString() + StringTable.GetString(-1790384057) + 32.ToString() + StringTable.GetString(-1790397752), StringTable.GetString(-1790399220), false);
		foreach (long recordId in recordIds)
		{
			RecalculateById(ref connection, recordId);
		}
	}

	public static void RecalculateChain(ref DbConnection connection, long recordId)
	{
		// A group id of 0 on the record means nothing is recalculated.
		var groupId = DBIO.GetLongField(ref connection, StringTable.GetString(-1790386122), recordId, StringTable.GetString(-1790386162), StringTable.GetString(-1790399220));
		if (groupId != 0L) RecalculateByGroup(ref connection, groupId);
	}

	public static void RecalculateAll(ref DbConnection connection)
	{
		var recordIds = DBIO.ReadLongValues(ref connection, StringTable.GetString(-1789939936) + 12.ToString() + StringTable.GetString(-1790384057) + 22.ToString() + StringTable.GetString(-1790384057) + 32.ToString() + StringTable.GetString(-1790397752), StringTable.GetString(-1790399220), false);
		foreach (long recordId in recordIds)
		{
			RecalculateById(ref connection, recordId);
		}
	}

	/// <summary>
	/// A single command serves every record, so the parameter clearing in SaveResult keeps each
	/// update separate.
	/// </summary>
	public static void RecalculateAllWithCommand(DbCommand command)
	{
		var recordIds = DBIO.ReadLongValuesCommand(command, StringTable.GetString(-1789939936) + 12.ToString() + StringTable.GetString(-1790384057) + 22.ToString() + StringTable.GetString(-1790384057) + 32.ToString() + StringTable.GetString(-1790397752), StringTable.GetString(-1790399220), false);
		foreach (long recordId in recordIds)
		{
			RecalculateWithCommand(command, recordId);
		}
	}

	public static double CalculateAverageRate(DbCommand command, long targetId, long partId)
	{
		// The previous-row fields hold the last row read, and each new row on the same target
		// closes an interval that began at that row.
		var previousDate = DateTime.MinValue;
		long previousTargetId = 0;
		long previousAmount = 0;
		long total = 0;
		long totalDays = 0;
		long previousQuantity = 0;
		double previousPercent = 0;
		double previousUsedPercent = 0;

		var ownerId = DBIO.GetLongFieldCommand(command, StringTable.GetString(-1790386080), targetId, StringTable.GetString(-1790399010), StringTable.GetString(-1790399220));
		long groupId;
		if (DBIO.GetProviderKind(ref DBIO.MainConnection) == DatabaseKind.PostgreSql)
			groupId = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1790364976) + ownerId.ToString() + StringTable.GetString(-1790364935) + partId.ToString() + StringTable.GetString(-1790355248), StringTable.GetString(-1790394819));
		else
			groupId = DBIO.GetLongScalarCommand(command, StringTable.GetString(-1789943656) + ownerId.ToString() + StringTable.GetString(-1790364935) + partId.ToString(), StringTable.GetString(-1790394819));
		long[] partIds;
		if (groupId == 0L)
			partIds = new long[] { partId };
		else
			partIds = DBIO.ReadLongValuesCommand(command, StringTable.GetString(-1790425168) + ownerId.ToString() + StringTable.GetString(-1790263754) + groupId.ToString(), StringTable.GetString(-1790398552), true);
		var partFilter = StringTable.GetString(-1789939945) + ArrayUtils.JoinWrapped<long>(ref partIds, StringTable.GetString(-1790384057), string.Empty) + StringTable.GetString(-1790397752);
		string targetFilter = StringTable.GetString(-1790426164) + targetId.ToString();
		var typeFilter = StringTable.GetString(-1789943784) + 12.ToString() + StringTable.GetString(-1790384057) + 22.ToString() + StringTable.GetString(-1790384057) + 32.ToString() + StringTable.GetString(-1790397752);
		// With fewer than two rows for this target, the target filter is dropped and the history
		// covers these parts on all targets.
		if (DBIO.CountRowsByQueryCommand(command, StringTable.GetString(-1789943693) + partFilter + targetFilter + typeFilter, false) < 2L)
		{
			targetFilter = string.Empty;
		}
		// The reader command uses the caller's connection and transaction, so it can see
		// uncommitted updates made through the caller's command.
		var connection = command.Connection;
		var readerCommand = DBIO.CreateCommand(StringTable.GetString(-1789939864) + partFilter + targetFilter + typeFilter + StringTable.GetString(-1789940193), ref connection, true);
		readerCommand.Transaction = command.Transaction;

		DbDataReader reader;
		try
		{
			reader = readerCommand.ExecuteReader();
		}
		catch (Exception ex)
		{
			// A failed reader is passed to DBIO.HandleError and the method returns 0.
			DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
			return 0;
		}

		while (reader.Read())
		{
			var rowTargetId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426043)], 0L);
			var rowDate = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790379590)]).Value;
			// An interval counts only when consecutive rows share a target id, so a target's first
			// row only records state.
			if (rowTargetId == previousTargetId)
			{
				// The percent difference is truncated to a long, and the division by 100 is
				// integer division after multiplying. Example: amount 50, quantity 2, percent 100
				// and used 30 give 50*2*70/100 = 70.
				total = total + previousAmount * previousQuantity * (long)(previousPercent - previousUsedPercent) / 100;
				totalDays = totalDays + (rowDate.Date - previousDate.Date).Days;
			}
			var sourceId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790383160)], 0L);
			// A source of 0 counts as a full 100 percent with nothing used. Otherwise the used
			// percent is read from the same table and key column that SaveResult updates.
			if (sourceId == 0)
			{
				previousPercent = 100;
				previousUsedPercent = 0;
			}
			else
			{
				previousPercent = ValueConverter.ToDouble(reader[StringTable.GetString(-1790336507)], 0d);
				var sourceRecordId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790425179)], 0L);
				if (sourceRecordId == 0) previousUsedPercent = 0; else previousUsedPercent = DBIO.GetDoubleFieldCommand(command, StringTable.GetString(-1790385636), sourceRecordId, StringTable.GetString(-1790336507), StringTable.GetString(-1790399220));
			}
			previousQuantity = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395034)], 0L);
			previousAmount = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426014)], 0L);
			previousDate = rowDate;
			previousTargetId = rowTargetId;
		}
		reader.Close();
		double averageRate = 0;
		// The result is the total divided by the interval days, or 0 when there are none. Example:
		// a total of 70 over 7 days gives 10.
		if (totalDays != 0) averageRate = (double)total / (double)totalDays;
		return averageRate;
	}

	public static long SaveResult(DbCommand command, long recordId, double value)
	{
		var values = new PropertyBag();
		values.Set(StringTable.GetString(-1790399220), recordId);
		values.Set(StringTable.GetString(-1790351127), value);

		// Clearing the parameters keeps a reused command from carrying parameters over from
		// earlier calls.
		command.Parameters.Clear();

		// Writes the value to the row keyed by recordId and returns whatever the DBIO update
		// returns.
		return DBIO.UpdateRecordByKeyWithCommand(command, StringTable.GetString(-1790385636), values, StringTable.GetString(-1790399220), true);
	}

}
