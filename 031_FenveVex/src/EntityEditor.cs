/*
 * Deletes a record from a named table together with its dependent rows and follow-up
 * recalculations, and opens the edit form that matches a stock operation or an entity kind.
 * DeleteRecord and DeleteRecordWithOption both end in DeleteRecordCore. It runs guard checks and a
 * confirmation prompt, then table-specific cleanup, then the main row deletion, and last the
 * recalculations that use values read before the row disappeared. ShowEntityDialog and
 * ShowEntityDialogWithItems choose a form by EntityKind and hand it the caller's PropertyBag. The
 * EditEntity helpers open such a form for a new record and compare the row count of the
 * GetTableName table before and after; when the count changed, they reload a list control and
 * select an Ид. Database work goes through DBIO, partly on the passed connection and partly on
 * DBIO.MainConnection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using ExtControls;

/// <summary>
/// Static helpers only; no state is kept between calls, so every method reads what it needs from
/// the database or from its arguments.
/// </summary>
public static class EntityEditor
{  
    /// <summary>
    /// Deletes a record that is not treated as linked, with confirmation prompts turned on.
    /// </summary>
    public static bool DeleteRecord(DbConnection connection, string tableName, long recordId) => DeleteRecordWithOption(connection,tableName,recordId,false);
    /// <summary>
    /// Passes isLinkedRecord through unchanged and always asks for confirmation; only
    /// DeleteRecordCore itself calls with prompts off.
    /// </summary>
    public static bool DeleteRecordWithOption(DbConnection connection, string tableName, long recordId, bool isLinkedRecord) => DeleteRecordCore(connection,tableName,recordId,isLinkedRecord,true);
    /// <summary>
    /// Returns false when a guard blocks the deletion or the user answers No, and true after the
    /// cleanup has run. Inside each table branch the warning prompt comes before that branch's own
    /// deletions, so a No there returns before that branch changes anything. isLinkedRecord matters
    /// only for расход_материалов, where it stops the batch lookup used for the recursive delete
    /// near the end.
    /// </summary>
    public static bool DeleteRecordCore(DbConnection connection, string tableName, long recordId, bool isLinkedRecord, bool askConfirmation)
    {
        // The table-existence check uses DBIO.MainConnection rather than the connection argument.
        // When that table exists, deletion goes ahead only if the filtered id list for tableName
        // still has entries; otherwise a message is shown and false is returned.
        if(DBIO.TableExists(ref DBIO.MainConnection,"таблица_логотипы компаний"))
        {
            long[] linkedIds  = DBIO.Hooks.GetIdsByName(tableName);
            // FilterIds rewrites linkedIds in place through the ref parameter, so the length test
            // below sees the filtered array.
            ItemIdLookup.FilterIds(ref linkedIds,0);
            if(linkedIds.Length==0)
            {
                MessageService.ShowInfo("нельзя удалить этот объект, так как он связан документами из других ПО");
                return false;
            }
        }

        // ValidateColumnRules returns a reason string when the Ид value is blocked by column
        // rules. A null or empty result means no objection; any text is shown to the user and the
        // delete is abandoned.
        string blockReason = DBIO.ValidateColumnRules(ref connection,tableName,"Ид",recordId,true);
        if(!string.IsNullOrEmpty(blockReason))
        {
            MessageService.ShowInfo(blockReason);
            return false;
        }

        // The general "Вы уверены?" prompt is skipped for the table named by
        // StringTable.GetString(-1790393323) and whenever askConfirmation is false. The recursive
        // batch delete passes false, so it never prompts here.
        if(tableName!=StringTable.GetString(-1790393323) & askConfirmation)if(MessageService.AskYesNo("Вы уверены?")==DialogResult.No)return false;

        // These locals hold values that must be read before the main row is deleted, because the
        // recalculations that run after the delete need them and can no longer look them up.
        long baseDocumentId = 0;
        long objectId = 0;
        long operationType = 0;
        long amount = 0;
        long costAccountId = 0;
        long batchId = 0;
        // Shared filter for single-value reads on the row being deleted; for recordId 42 it is
        // "Ид=42".
        string filter = "Ид="+recordId.ToString();
        DateTime receiptDate = new DateTime();
        long recipientId = 0;

        if(tableName==StringTable.GetString(-1790393082))
        {
            // The warning appears only when prompts are on and child ids exist. Without prompts,
            // the branch goes straight on.
            if(askConfirmation&&Item.GetChildIds(recordId).Length!=0)if(MessageService.AskYesNoWithCaption("отдел используется в таблице "+"должности"+"!","внимание!")==DialogResult.No)return false;
            Item.GetRelatedId(recordId);
        }
        if(tableName==StringTable.GetString(-1790392414))
        {
            // Same pattern: warn only when the record has job ids, then remove the job group and
            // the rows whose parent is this record before the main delete.
            if(askConfirmation&&JobStore.LoadJobIds(recordId).Length!=0)if(MessageService.AskYesNoWithCaption("должность используется в таблице "+"штатное расписание"+"!","внимание!")==DialogResult.No)return false;
            JobStore.RemoveJobGroup(recordId);
            RecordStore2.DeleteByParent(recordId);
        }
        // Slot deletion first clears the rows in слоты_основные that point at the slot through
        // ид_слота.
        if(tableName=="слоты")DBIO.DeleteWhere(ref connection,"слоты_основные",@"ид_слота="+recordId.ToString(),true);
        if(tableName=="сотрудники_контрагентов")
        {
            // Warns when the record owns child keys, then deletes the owned rows through
            // RecordStore2.DeleteByOwner.
            if(askConfirmation&&RecordStore2.LoadChildKeys(recordId).Length!=0)if(MessageService.AskYesNoWithCaption("контрагент используется в таблице "+"сотрудники"+"!","внимание!")==DialogResult.No)return false;
            RecordStore2.DeleteByOwner(recordId);
        }
        // The cost account is captured here because the post-delete chain for this table is keyed
        // by it.
        if(tableName==StringTable.GetString(-1790393323))costAccountId = DBIO.GetLongField(ref connection,tableName,recordId,"счет_затрат","Ид");
        // The following single-line branches remove child rows whose foreign-key column holds the
        // deleted Ид, one child table per parent table.
        if(tableName=="производитель")DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790393263),"ид_производителя="+recordId.ToString(),true);
        if(tableName==StringTable.GetString(-1790394094))DBIO.DeleteWhere(ref connection,"формат_печати_значения","ид_формата_печати="+recordId.ToString(),true);
        if(tableName==StringTable.GetString(-1790379731))DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790379731),"ид_типа_печати="+recordId.ToString(),true);
        if(tableName=="таблица_с_шаблонами")DBIO.DeleteWhere(ref connection,"тип_фильтра_значения","ид_типа_фильтра="+recordId.ToString(),true);
        // For касса, the warning depends on existing касса_оборотка rows. Both income and turnover
        // rows for the register are then removed, whether or not a warning was shown.
        if(tableName=="касса")
        {
            if(askConfirmation&&DBIO.CountRecords(ref connection,"касса_оборотка","ид_кассы="+recordId.ToString(),true)>0)if(MessageService.AskYesNoWithCaption("Это поле связанно с документом! Вы уверены?","внимание!")==DialogResult.No)return false;
            DBIO.DeleteWhere(ref connection,"касса_доходы","ид_кассы="+recordId.ToString(),true);
            DBIO.DeleteWhere(ref connection,"касса_оборотка","ид_кассы="+recordId.ToString(),true);
        }
        if(tableName=="переводы")
        {
            // Transfer rows are matched by связь=1 together with ид_документа. For recordId 7 the
            // filter is "связь=1 and ид_документа=7", so only rows of that link kind are counted
            // and removed.
            if(askConfirmation&&DBIO.CountRecords(ref connection,"касса_оборотка","связь=1"+" and "+"ид_документа="+recordId.ToString(),true)>0)if(MessageService.AskYesNoWithCaption("Это поле связанно с документом! Вы уверены?","внимание!")==DialogResult.No)return false;
            DBIO.DeleteWhere(ref connection,"касса_доходы","связь=1"+" and "+@"ид_документа="+recordId.ToString(),true);
            DBIO.DeleteWhere(ref connection,"касса_оборотка","связь=1"+" and "+@"ид_документа="+recordId.ToString(),true);
        }
        if(tableName=="приход_материалов")
        {
            // Date and recipient come from the row itself and define the range removed on the next
            // line.
            receiptDate =  DBIO.GetDateField(ref connection,tableName,recordId,"дата","Ид").Value;
            recipientId = DBIO.GetLongField(ref connection,tableName,recordId,"фирма_получатель","Ид");
            // Removes every row of the same фирма_получатель dated on or before this record's
            // date, this record included. The date is formatted for the current DBIO.ProviderKind
            // so the comparison text fits the database in use.
            DBIO.DeleteWhere(ref connection,tableName,@"дата<="+TemplateText.FormatDateOnly(receiptDate,DBIO.ProviderKind)+" and "+@"фирма_получатель="+recipientId.ToString(),true);
        }
        // For the Invoice table the cost account is read now, because ArchiveChildItems needs it
        // after the row is gone.
        if(tableName==Invoice.TableName)costAccountId = DBIO.GetLongScalarFiltered(ref connection,tableName,"счет_затрат",filter,string.Empty);

        // Material-issue deletion reverses counter changes according to the operation code before
        // the row is removed. Codes are tested by range and by last digit, so one code can match
        // several branches.
        if(tableName=="расход_материалов")
        {
            baseDocumentId = StockOperation.GetRepairId(recordId);
            operationType = (int)StockOperation.GetOperationType(recordId);
            costAccountId = DBIO.GetLongScalarFiltered(ref connection,tableName,"счет_затрат",filter,string.Empty);
            // The batch id is read only for non-linked records. The recursive call passes
            // isLinkedRecord true, which leaves batchId at 0 there and limits the recursion to one
            // level.
            if(!isLinkedRecord)batchId = StockOperation.GetBatch(recordId);
            
            // Codes 11 to 14 add the amount back to the counter for the cost account and
            // ид_склада. Code 11 also matches the next branch, so for 11 both the +amount on the
            // склад and the −amount on код_руководителя are applied.
            if(operationType>=11 & operationType<=14)
            {
                baseDocumentId = DBIO.GetLongScalarFiltered(ref connection,tableName,"накладная_основание",filter,string.Empty);
                amount = DBIO.GetLongScalarFiltered(ref connection,tableName,"сумма",filter,string.Empty);
                objectId = DBIO.GetLongScalarFiltered(ref connection,tableName,"ид_склада",filter,string.Empty);
                SequenceCounter.UpsertCounter(costAccountId,objectId,amount);
            }

            // Matches codes whose last digit is 1 except 1 itself, for example 11, 21 and 31. Each
            // of these subtracts the amount from the counter keyed by код_руководителя.
            if(operationType%10==1 & operationType!=1)
            {
                baseDocumentId = DBIO.GetLongScalarFiltered(ref connection,tableName,"накладная_основание",filter,string.Empty);
                amount = DBIO.GetLongScalarFiltered(ref connection,tableName,"сумма",filter,string.Empty);
                objectId = DBIO.GetLongScalarFiltered(ref connection,tableName,"код_руководителя",filter,string.Empty);
                SequenceCounter.UpsertCounter(costAccountId,objectId,-amount);
            }
            if(operationType==1)
            {
                // Code 1 scales the reversal by the quantity stored for the cost account. With
                // amount 5 and quantity 3, the counter receives −15.
                long quantity = DbRecord.GetQuantityById(ref connection,costAccountId);
                amount = DBIO.GetLongScalarFiltered(ref connection,tableName,"сумма",filter,string.Empty);
                objectId = DBIO.GetLongScalarFiltered(ref connection,tableName,"код_руководителя",filter,string.Empty);
                SequenceCounter.UpsertCounter(costAccountId,objectId,-amount*quantity);
            }

            // Codes 21 to 24 recalculate movements for the source object, and codes ending in 2
            // recalculate for the target. Code 22 matches both, so both objects are recalculated.
            if(operationType>=21 & operationType<=24)MovementReports.RecalculateMovements(ref connection,StockOperation.GetFromObjectId(recordId));
            if(operationType%10==2)MovementReports.RecalculateMovements(ref connection,StockOperation.GetToObjectId(recordId));

            // This unconditional read sets the value that RefreshRepairSnapshot receives after the
            // delete, replacing whatever the branches above stored.
            baseDocumentId = DBIO.GetLongScalarFiltered(ref connection,tableName,"накладная_основание",filter,string.Empty);
            // Looks for a row in the same table whose ид_документа points at the deleted record.
            // If one exists, its номер_накладной is reset to 0, matched by its own Ид.
            long linkedRecordId = DBIO.GetLongScalarFiltered(ref connection,tableName,"Ид",@"ид_документа="+recordId.ToString(),string.Empty);
            if(linkedRecordId>0)
            {
                PropertyBag values = new PropertyBag();
                values.Put("Ид",linkedRecordId);
                values.Put("номер_накладной",0);
                DBIO.UpdateRecordByKey(ref connection,tableName,values,"Ид",true);
            }
        }
        if(tableName=="модель_оборудования")
        {
            // The replacement ids are collected before the relation rows are removed, because
            // after DeleteByItem they can no longer be found. The collected list is then archived.
            long[] replacedIds = DBIO.ReadLongValues(ref connection,@"замена_номер_ремонта="+recordId.ToString(),"замена_номер_расхода",true);
            RelationRecord.DeleteByItem(recordId);

            DbMaintenance.ArchiveItemsList(ref connection,replacedIds,true);
        }
        if(tableName=="модель_картриджа")
        {
            RelationRecord.DeleteByOwner(recordId);
            DBIO.DeleteWhere(ref connection,"счета_затрат_группы",@"ид_группы="+recordId.ToString(),true);
        }
        if(tableName=="роли_доступа")
        {
            // Here the record count is checked first and askConfirmation second, the reverse of
            // the other branches. Employees pointing at the model are not deleted: their ид_модели
            // is set to 0 through a match bag and a reset bag, and then the link rows are removed.
            if(DBIO.CountRecords(ref connection,"сотрудники","ид_модели="+recordId.ToString(),true)>0)if(askConfirmation&&MessageService.AskYesNoWithCaption(StringTable.GetString(-1790425323),"внимание!")==DialogResult.No)return false;

            PropertyBag resetValues = new PropertyBag();
            resetValues.Put("ид_модели",0);

            PropertyBag matchValues = new PropertyBag();
            matchValues.Put("ид_модели",recordId);

            DBIO.ExecuteRecordWithFilter(ref connection,"сотрудники",matchValues,resetValues,true);  
            DBIO.DeleteWhere(ref connection,LinkRecord.TableName,@"ид_модели="+recordId.ToString(),true);
        }
        // For the table named by StringTable.GetString(-1790379876), the item number and latest
        // balance id are captured before the delete. The post-delete balance and ledger steps need
        // both.
        long balanceId =0;
        long itemNumber =0;
        if(tableName == StringTable.GetString(-1790379876))
        {
            itemNumber = RecordEntry4.GetNumber(recordId);
            balanceId = MovementReports.GetLatestBalanceId(ref connection,recordId);
        }      
        // Clears rows in the StringTable.GetString(-1790409845) table that reference this record
        // through ид_печ_механизма, or through ид_печ_механизма_кому in the next branch.
        if(tableName==StringTable.GetString(-1790409788))
        { 
            DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790409845),@"ид_печ_механизма="+recordId.ToString(),true);
        }
        if(tableName==StringTable.GetString(-1790409805))
        {
            DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790409845),@"ид_печ_механизма_кому="+recordId.ToString(),true);  
        }
        // The filter is a StringTable prefix with the id appended, so the prefix must end in a
        // comparison operator for the condition to be valid.
        if(tableName==StringTable.GetString(-1790425366))DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790425351),StringTable.GetString(-1790425403)+recordId.ToString(),true);
        if(tableName==StringTable.GetString(-1790425351))
        {
            DBIO.DeleteRecord(ref connection,StringTable.GetString(-1790425388),StringTable.GetString(-1790425563),recordId,false);
            DBIO.DeleteRecord(ref connection,StringTable.GetString(-1790425552),StringTable.GetString(-1790425563),recordId,false);
        }

        // The main row deletion, keyed by Ид. Steps above remove or adjust dependents and capture
        // values; steps below recalculate from those captured values.
        DBIO.DeleteRecord(ref connection,tableName,"Ид",recordId,true);

        // Post-delete chain for this table, all keyed by the cost account read earlier: remove the
        // stock operation, rebuild totals, update usage stats and contracts on
        // DBIO.MainConnection, then process the ledger on the passed connection.
        if(tableName==StringTable.GetString(-1790393323))
        {
            StockOperation.DeleteRecord(recordId);
            DbMaintenance.RebuildTotalsFor(ref connection,costAccountId);
            DbMaintenance.UpdateUsageStats(ref DBIO.MainConnection,costAccountId);
            ContractRecalculator.RecalculateByParent(ref DBIO.MainConnection,costAccountId);
            Ledger.ProcessAll(ref connection,costAccountId);
        }
        if(tableName=="расход_материалов")
        {
            // Deletes the batch row recursively with prompts off and isLinkedRecord true. That
            // call runs its own counter reversals and post-delete steps, and its return value is
            // ignored.
            if(batchId>0)DeleteRecordCore(connection,tableName,batchId,true,false);
            // Only code 1 rebuilds totals for the cost account, matching the quantity-scaled
            // reversal done before the delete.
            if(operationType==1)DbMaintenance.RebuildTotalsFor(ref connection,costAccountId);
            MovementReports.RefreshRepairSnapshot(ref DBIO.MainConnection,baseDocumentId);

            // Codes ending in 2 also refresh usage stats and contract recalculation for the cost
            // account.
            if(operationType%10==2)
            {
                DbMaintenance.UpdateUsageStats(ref DBIO.MainConnection,costAccountId);
                ContractRecalculator.RecalculateByParent(ref DBIO.MainConnection,costAccountId);
            }
            // The ledger is reprocessed after every material-issue deletion, whatever the
            // operation code.
            Ledger.ProcessAll(ref connection,costAccountId);
        }
        if(tableName==StringTable.GetString(-1790379876))
        {
            // The balance record is synced only when a balance id was found before the delete. The
            // item's equipment balance and ledger steps then run in this order for the captured
            // item number.
            if(balanceId != 0 )MovementReports.SyncBalanceRecord(ref connection,balanceId,true);
            MovementReports.LoadEquipmentBalance(ref connection,itemNumber);
            MovementReports.CreateLedgerEntry(ref connection,itemNumber);
            MovementReports.DeleteLedgerEntry(ref connection,itemNumber);
            DataSyncHelper.SyncRecord(ref connection,itemNumber);
        }
        // Invoice deletion archives the child items of the captured cost account, then runs a call
        // filtered by ид_хранения equal to the deleted id.
        if(tableName==Invoice.TableName)DbMaintenance.ArchiveChildItems(ref connection,costAccountId);
        if(tableName==Invoice.TableName)DBIO.ExecuteConnectionParams(ref connection,@"ид_хранения="+recordId.ToString(),true,null);
        if(tableName=="склад")DBIO.DeleteWhere(ref connection,"счета_затрат_группы","общие_настройки="+recordId.ToString(),true);
        // Role deletion removes panel access, user assignments and department access for the role,
        // then the matching log entry.
        if(tableName==StringTable.GetString(-1790392535))
        {
            DBIO.DeleteWhere(ref connection,"роли_доступа_к_панелям","ид_роли="+recordId.ToString(),true);
            DBIO.DeleteWhere(ref connection,"пользователям_присвоены_роли","ид_роли="+recordId.ToString(),true);
            DBIO.DeleteWhere(ref connection,"роль_доступа_по_подразделениям","ид_роли="+recordId.ToString(),true);
            LogEntry.Delete(recordId);
        }
        // After removing the branch's logo rows, the remaining branches are counted. When exactly
        // one is left (for example, two existed and one was just deleted), a setting is written,
        // RecordEntry5 rows are cleared, the connection is vacuumed and an exit note is recorded.
        if(tableName=="филиалы")
        {
            DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790426631),"логотип_компании="+recordId.ToString(),true);
            long rowCount = DBIO.CountRecords(ref connection,"филиалы",string.Empty,true);
            if(rowCount==1)
            {
                DBIO.UpdateSettingValue(ref connection,"Вы ввели последнюю строку, требующую синхронизации. После сохранения необходимо перезапустить программу так как будут автоматически переписаны нужные таблицы.","Программа была перезапущена!");
                RecordEntry5.DeleteAll(ref connection);
                CachedPage.VacuumConnection(ref connection);
                new DatabaseRecord(DatabaseRecord.RecordKind.ExitApp, DatabaseRecord.RecordCategory.без_сохранения_последних_изменений).InsertNote("Вы ввели последнюю строку, требующую синхронизации. После сохранения необходимо перезапустить программу так как будут автоматически переписаны нужные таблицы.");
            }            
        }

        if(tableName==StringTable.GetString(-1790409788))
        {
            DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790409845),@"ид_печ_механизма="+recordId.ToString(),true);
        }
        if(tableName==StringTable.GetString(-1790409805))
        {
            DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790409845),@"ид_печ_механизма_кому="+recordId.ToString(),true);  
        }
        // Both child tables share the same StringTable filter prefix with the deleted id appended.
        if(tableName==StringTable.GetString(-1790427004))
        {
            DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790426987),StringTable.GetString(-1790426903)+recordId.ToString(),true);
            DBIO.DeleteWhere(ref connection,StringTable.GetString(-1790426885),StringTable.GetString(-1790426903)+recordId.ToString(),true);
        }
        // Returns true once the steps have run. Row counts affected by the DBIO calls are not
        // checked.
        return true;
    }
    /// <summary>
    /// Opens the form that matches the record's operation type and passes it "ид" and "изменение".
    /// Returns true only when that form closes with OK. A Cancel result or an operation type not
    /// listed here gives false.
    /// </summary>
    public static bool ShowDocumentDialog(long recordId, bool allowEdit)
    {
        // The operation type is read once. Because the checks below compare for equality, at most
        // one form is shown.
        OperationType operation = StockOperation.GetOperationType(recordId);

        if(operation == OperationType.Income)
        {
            EntryDialog dialog = new EntryDialog();          
            dialog.Parameters.Set("ид", recordId);
            dialog.Parameters.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.EquipmentToStore)
        {
            ChargeDialog dialog = new ChargeDialog();          
            dialog.Settings.Set("ид", recordId);
            dialog.Settings.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.EquipmentToEquipment)
        {
            BookingEditForm dialog = new BookingEditForm();          
            dialog.bookingStore.Set("ид", recordId);
            dialog.bookingStore.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.EquipmentToWriteOff)
        {
            WriteOffForm dialog = new WriteOffForm();          
            dialog.Preferences.Set("ид", recordId);
            dialog.Preferences.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.EquipmentToRepair)
        {
            EquipmentRepairForm dialog = new EquipmentRepairForm();          
            dialog.sessionData.Set("ид", recordId);
            dialog.sessionData.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.StoreToStore)
        {
            TransferForm2 dialog = new TransferForm2();          
            dialog.valueBag.Set("ид", recordId);
            dialog.valueBag.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.StoreToEquipment)
        {
            ItemEditDialog dialog = new ItemEditDialog();          
            dialog.configStore.Set("ид", recordId);
            dialog.configStore.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.StoreToWriteOff)
        {
            ItemEditForm2 dialog = new ItemEditForm2();          
            dialog.Settings.Set("ид", recordId);
            dialog.Settings.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.StoreToRepair)
        {
            StoreToRepairDialog dialog = new StoreToRepairDialog();          
            dialog.configStore.Set("ид", recordId);
            dialog.configStore.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.RepairToStore)
        {
            DocumentEditForm dialog = new DocumentEditForm();          
            dialog.Settings.Set("ид", recordId);
            dialog.Settings.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.RepairToEquipment)
        {
            RecordEditDialog4 dialog = new RecordEditDialog4();          
            dialog.settings.Set("ид", recordId);
            dialog.settings.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.RepairToWriteOff)
        {
            ReceiptEditDialog dialog = new ReceiptEditDialog();          
            dialog.Parameters.Set("ид", recordId);
            dialog.Parameters.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }
        if(operation == OperationType.RepairToRepair)
        {
            EntryEditForm3 dialog = new EntryEditForm3();
            dialog.settings.Set("ид", recordId);
            dialog.settings.Set("изменение",allowEdit);
            if(dialog.ShowDialog()==DialogResult.OK)return true;
        }

        return false;
    }
    /// <summary>
    /// Writes "таблица" = kind into the caller's bag before choosing a form, so the bag changes
    /// even when nothing is shown. The result is true only for an OK close. Филиал, Должность,
    /// Тип_фильтра and Элемент_фильтра have no branch here and return false.
    /// </summary>
    public static bool ShowEntityDialog(EntityKind kind, ref PropertyBag parameters)
    {
        parameters.Put("таблица", kind);

        if(kind == EntityKind.Сотрудник)
        {
            RecordEditForm form = new RecordEditForm();
            form.fieldValues = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Модель_оборудования)
        {
            DeviceEditForm form = new DeviceEditForm();
            form.fieldValues = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Отдел)
        {
            NoteEditorForm form = new NoteEditorForm();
            form.settings = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Помещение)
        {
            RecordEditForm2 form = new RecordEditForm2();
            form.values = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
       
        else if(kind == EntityKind.Склад)
        {
            AssignmentForm form = new AssignmentForm();
            form.Parameters = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Модель_картриджа)
        {
            RecordEditForm3 form = new RecordEditForm3();
            form.configStore = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Расход_материалов)
        {
            StockMovementForm form = new StockMovementForm();
            form.settings = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Приход_материалов)
        {
            EntryDialog form = new EntryDialog();
            form.Parameters = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Ремонт)
        {
            AssignmentEditForm form = new AssignmentEditForm();
            form.RecordSource = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Перемещение_материалов)
        {
            MovementEditForm form = new MovementEditForm();
            form.Settings = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Модель_замена_на_стандарт)
        {
            RecordSearchForm form = new RecordSearchForm();
            form.Values = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Картридж_замена_на_стандарт)
        {
            PickerForm form = new PickerForm();
            form.Parameters = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Оборудование)
        {
            EquipmentRecordForm form = new EquipmentRecordForm();
            form.settingsStore = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Группа_доступа)
        {
            EntryEditorForm form = new EntryEditorForm();
            form.Attributes = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Типы_оборудования)
        {
            RecordEditForm5 form = new RecordEditForm5();
            form.Values = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Контрагент)
        {
            RecordEditDialog7 form = new RecordEditDialog7();
            form.Config = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Производитель)
        {
            RecordEditDialog form = new RecordEditDialog();
            form.Parameters = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Цвет_картриджа)
        {
            NameValueForm form = new NameValueForm();
            form.Preferences = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Формат_печати)
        {
            RecordEditDialog3 form = new RecordEditDialog3();
            form.Values = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Тип_печати)
        {
            EntryEditDialog4 form = new EntryEditDialog4();
            form.values = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Тип_картриджа)
        {
            EditRecordForm form = new EditRecordForm();
            form.recordData = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Должность_сотрудника_контрагента)
        {
            NameEditorForm form = new NameEditorForm();
            form.Config = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Сотрудник_контрагента)
        {
            RecordEditDialog6 form = new RecordEditDialog6();
            form.settings = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Слот)
        {
            ItemSelectionForm form = new ItemSelectionForm();
            form.options = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Формат_этикеток)
        {
            RecordEditDialog5 form = new RecordEditDialog5();
            form.Config = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        else if(kind == EntityKind.Профиль_SNMP)
        {
            RecordEditForm4 form = new RecordEditForm4();
            form.StateBag = parameters;
            return form.ShowDialog()==DialogResult.OK;
        }
        return false;
    }
    /// <summary>
    /// Handles the kinds that edit a list of assignment items as well: Филиал, Должность and Отдел.
    /// The form's items are copied with CloneArray and merged into items with ArrayUtils.Union only
    /// when the form closes with OK. On cancel or any other kind, items is left as passed and false
    /// is returned.
    /// </summary>
    public static bool ShowEntityDialogWithItems(EntityKind kind, ref PropertyBag parameters, ref AssignmentItem[] items)
    {
        parameters.Put("таблица", kind);
        bool accepted = false;
        AssignmentItem[] newItems = new AssignmentItem[0];
        
        if(kind == EntityKind.Филиал)
        {
            EntryEditDialog5 form = new EntryEditDialog5();
            form.settings = parameters;
            accepted = form.ShowDialog()==DialogResult.OK;
            newItems = ArrayUtils.CloneArray<AssignmentItem>(form.Entries);
        }
        else if(kind == EntityKind.Должность)
        {
            EntryEditDialog6 form = new EntryEditDialog6();
            form.settings = parameters;
            accepted = form.ShowDialog()==DialogResult.OK;
            newItems = ArrayUtils.CloneArray<AssignmentItem>(form.records);
        } 
        else if(kind == EntityKind.Отдел)
        {
            NoteEditorForm form = new NoteEditorForm();
            form.settings = parameters;
            accepted = form.ShowDialog()==DialogResult.OK;
            newItems = ArrayUtils.CloneArray<AssignmentItem>(form.entries);
        }
        
        if(accepted)
        {
            items= ArrayUtils.Union<AssignmentItem>(ref items,ref newItems,false);
            return true;
        }     

        return false;
    }
    /// <summary>
    /// Maps a kind to the table its records live in, with an empty string for unmapped kinds such
    /// as Тип_фильтра and Элемент_фильтра. Several kinds share a table: Расход_материалов,
    /// Приход_материалов and Перемещение_материалов map to расход_материалов, and the two
    /// "замена_на_стандарт" kinds map to their model tables.
    /// </summary>
    public static string GetTableName(EntityKind kind) 
    {
        string tableName = string.Empty;

        if(kind == EntityKind.Отдел)
        tableName="отделы";

        else if(kind == EntityKind.Должность)
        tableName="должности";
        
        else if(kind == EntityKind.Сотрудник)
        tableName="сотрудники";
        
        else if(kind == EntityKind.Филиал)
        tableName="филиалы";
        
        else if(kind == EntityKind.Модель_оборудования)
        tableName="модель_оборудования";
        
        else if(kind == EntityKind.Помещение)
        tableName="помещения";

        else if(kind == EntityKind.Склад)
        tableName="склад";
        
        else if(kind == EntityKind.Модель_картриджа)
        tableName="модель_картриджа";
        
        else if(kind == EntityKind.Расход_материалов)
        tableName="расход_материалов";
        
        else if(kind == EntityKind.Приход_материалов)
        tableName="расход_материалов";
        
        else if(kind == EntityKind.Ремонт)
        tableName=InvoiceRecord.TableName;
        
        else if(kind == EntityKind.Перемещение_материалов)
        tableName="расход_материалов";
        
        else if(kind == EntityKind.Модель_замена_на_стандарт)
        tableName="модель_оборудования";
        
        else if(kind == EntityKind.Картридж_замена_на_стандарт)
        tableName="модель_картриджа";
        
        else if(kind == EntityKind.Оборудование)
        tableName=Invoice.TableName;
        
        else if(kind == EntityKind.Группа_доступа)
        tableName="роли_доступа";
        
        else if(kind == EntityKind.Типы_оборудования)
        tableName="типы_оборудования";
        
        else if(kind == EntityKind.Контрагент)
        tableName="контрагенты";
        
        else if(kind == EntityKind.Производитель)
        tableName="производители";
        
        else if(kind == EntityKind.Цвет_картриджа)
        tableName="цвет_картриджа";
        
        else if(kind == EntityKind.Формат_печати)
        tableName="формат_печати";
        
        else if(kind == EntityKind.Тип_печати)
        tableName="тип_печати";        
        
        else if(kind == EntityKind.Тип_картриджа)
        tableName="тип_картриджа";
        
        else if(kind == EntityKind.Должность_сотрудника_контрагента)
        tableName="должности_сотрудников_контрагентов";
        
        else if(kind == EntityKind.Сотрудник_контрагента)
        tableName="сотрудники_контрагентов";
        
        else if(kind == EntityKind.Слот)
        tableName="слоты";

        else if(kind == EntityKind.Формат_этикеток)
        tableName="форматы_этикеток";

        else if(kind == EntityKind.Профиль_SNMP)
        tableName="таблица_с_шаблонами";

        // The empty default flows into the row-count calls of the EditEntity helpers when the kind
        // is unmapped.
        return tableName;
    }
    /// <summary>
    /// Opens a blank new-record form (ид 0, изменение false) and treats any change in the table's
    /// row count as "something was saved". A save that adds one row and removes another leaves the
    /// count equal, so no reload happens.
    /// </summary>
    public static void EditEntityForList(EntityKind kind, ref LookupListBox list)
    {
        string tableName = EntityEditor.GetTableName(kind);

        PropertyBag values = new PropertyBag();
        values.Put("ид",0);
        values.Put("изменение",false);
        
        // Counts use DBIO.MainConnection with an empty filter, so every row in the table is
        // counted.
        long countBefore = DBIO.CountRecords(ref DBIO.MainConnection,tableName,string.Empty,true);

        EntityEditor.ShowEntityDialog(kind,ref values);

        if(!(countBefore==DBIO.CountRecords(ref DBIO.MainConnection,tableName,string.Empty,true)))
        {
            // The list reloads with its own current filter and display settings. The row to select
            // is picked by GetPreviousOrderValue or GetNextOrderValue on Ид, depending on
            // DBIO.Hooks.HasName for the table.
            list.LoadItems(list.currentFilter,list.ShowEmptyItem,list.displayColumn);
            list.SelectById(DBIO.Hooks.HasName(tableName)?DBIO.GetPreviousOrderValue(ref DBIO.MainConnection,tableName, "Ид", string.Empty):DBIO.GetNextOrderValue(ref DBIO.MainConnection,tableName, "Ид", string.Empty));
        }
    }
    /// <summary>
    /// Same flow as EditEntityForList, but the combo reloads with an empty filter instead of
    /// keeping its current one.
    /// </summary>
    public static void EditEntityForGrid(EntityKind kind, ref SelectionComboBox combo)
    {
        string tableName = EntityEditor.GetTableName(kind);

        PropertyBag values = new PropertyBag();
        values.Put("ид",0);
        values.Put("изменение",false);

        long countBefore = DBIO.CountRecords(ref DBIO.MainConnection,tableName,string.Empty,true);

        EntityEditor.ShowEntityDialog(kind,ref values);

        if(!(countBefore==DBIO.CountRecords(ref DBIO.MainConnection,tableName,string.Empty,true)))
        {
            combo.LoadItems(string.Empty,combo.HasPlaceholderItem,combo.DisplayColumn);
            combo.SelectKey(DBIO.Hooks.HasName(tableName)?DBIO.GetPreviousOrderValue(ref DBIO.MainConnection,tableName, "Ид", string.Empty):DBIO.GetNextOrderValue(ref DBIO.MainConnection,tableName, "Ид", string.Empty));
        }
    }
    /// <summary>
    /// Uses the item-aware dialog, so items can be merged on OK even when the row count stays the
    /// same and the combo is not reloaded.
    /// </summary>
    public static void EditEntityWithItems(EntityKind kind, ref SelectionComboBox combo, ref AssignmentItem[] items)
    {
        string tableName = EntityEditor.GetTableName(kind);

        PropertyBag values = new PropertyBag();
        values.Put("ид",0);
        values.Put("изменение",false);

        long countBefore = DBIO.CountRecords(ref DBIO.MainConnection,tableName,string.Empty,true);

        EntityEditor.ShowEntityDialogWithItems(kind,ref values,ref items);

        if(!(countBefore==DBIO.CountRecords(ref DBIO.MainConnection,tableName,string.Empty,true)))
        {
            combo.LoadItems(string.Empty,combo.HasPlaceholderItem,combo.DisplayColumn);
            combo.SelectKey(DBIO.Hooks.HasName(tableName)?DBIO.GetPreviousOrderValue(ref DBIO.MainConnection,tableName, "Ид", string.Empty):DBIO.GetNextOrderValue(ref DBIO.MainConnection,tableName, "Ид", string.Empty));
        }
    }
    /// <summary>
    /// Reuses the caller's values bag and overwrites its ид and изменение. After a change, the
    /// combo is reloaded with only the rows that share the new record's filterColumn value: if that
    /// value is 5, the filter is filterColumn + "=5". Returns the dialog's own result rather than
    /// the change flag.
    /// </summary>
    public static bool EditEntityAndFilter(EntityKind kind, ref SelectionComboBox combo, ref PropertyBag values, string filterColumn)
    {
        string tableName = EntityEditor.GetTableName(kind);

        values.Put("ид", 0);
        values.Put("изменение", false);
        
        long countBefore = DBIO.CountRecords(ref DBIO.MainConnection, tableName, string.Empty, true);

        bool result =  EntityEditor.ShowEntityDialog(kind,ref values);

        if(!(countBefore==DBIO.CountRecords(ref DBIO.MainConnection, tableName, string.Empty, true)))
        {
            long newId =  DBIO.Hooks.HasName(tableName) ?DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, tableName, "Ид", string.Empty):DBIO.GetNextOrderValue(ref DBIO.MainConnection, tableName, "Ид", string.Empty);
            combo.LoadItems(filterColumn + "="+DBIO.GetLongField(ref DBIO.MainConnection,tableName,newId, filterColumn, "Ид").ToString(),combo.HasPlaceholderItem,combo.DisplayColumn);
            combo.SelectKey(newId);
        }
        return result;
    }
    /// <summary>
    /// Returns true only when the row count changed, whatever the dialog returned. The combo is
    /// reloaded through ReloadWithOrder on DBIO.MainConnection before the selection is set.
    /// </summary>
    public static bool EditEntityAndReload(EntityKind kind, ref LookupComboBox combo)
    {
        string tableName = EntityEditor.GetTableName(kind);

        PropertyBag values = new PropertyBag();
        values.Put("ид", 0);
        values.Put("изменение", false);

        long countBefore = DBIO.CountRecords(ref DBIO.MainConnection, tableName, string.Empty, true);

        EntityEditor.ShowEntityDialog(kind,ref values);

        if(!(countBefore==DBIO.CountRecords(ref DBIO.MainConnection, tableName, string.Empty, true)))
        {
            combo.ReloadWithOrder(ref DBIO.MainConnection,string.Empty);
            combo.SelectById(DBIO.Hooks.HasName(tableName) ?DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, tableName, "Ид", string.Empty):DBIO.GetNextOrderValue(ref DBIO.MainConnection, tableName, "Ид", string.Empty));
            return true;
        }
        else
        return false;
    }

    /// <summary>
    /// Member values are set explicitly and are not contiguous. Склад is 36 although it sits among
    /// lower numbers, and the 666–670 block stands apart, so a new member needs a value checked
    /// against all of these.
    /// </summary>
    public enum EntityKind : int
    {
        Производитель = 1,
        Формат_печати = 2,
        Модель_оборудования = 3,
        Тип_печати = 4,
        Филиал = 5,
        Тип_картриджа = 6,
        Помещение = 7,
        Сотрудник = 8,
        Контрагент = 9,
        Должность = 10,
        Отдел = 11,
        Модель_картриджа = 12,
        Склад = 36,
        Оборудование = 16,
        Цвет_картриджа = 17,
        Расход_материалов = 18,
        Ремонт = 19,
        Приход_материалов = 21,
        Перемещение_материалов = 22,
        Тип_фильтра = 25,
        Элемент_фильтра = 26,
        Модель_замена_на_стандарт = 32,
        Картридж_замена_на_стандарт = 33,
        Формат_этикеток = 34,
        Профиль_SNMP = 35,
        Группа_доступа = 666,
        Типы_оборудования = 667,
        Должность_сотрудника_контрагента = 668,
        Сотрудник_контрагента = 669,
        Слот = 670
    }
} 
