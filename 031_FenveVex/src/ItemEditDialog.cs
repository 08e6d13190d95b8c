using System;
using System.Windows.Forms;

public sealed partial class ItemEditDialog
{
    public ItemEditDialog()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
    }
    void InitializeData()
    {
        operationId = ValueConverter.ToInt64(configStore.Get(@"_ID"), 0);
        reserveMode = ValueConverter.ToBool(configStore.Get(@"_ReserveMode"));
        if (operationId == 0)
        {
            repairId = ValueConverter.ToInt64(configStore.Get(@"_EquipID"), 0);
        }
        else
        {
            repairId = StockOperation.GetRepairId(operationId);
        }
        equipmentCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter($@"ID=={repairId}", @"500:30", @"250:50", AppSettings2.AppContext), true, true, true, @"EquipID", @"Name");
        warehouseLookup.TableName = FilterBuilder.ApplyFilter(warehouseLookup.TableName, @"500:30", string.Empty, AppSettings2.AppContext);
        warehouseLookup.Reload(ref ExtControls.DBIO.MainConnection);
        if (operationId == 0 || reserveMode)
        {
            Text = @"Добавить документ";
        }
        else
        {
            Text = @"Изменить документ";
        }
        if (!MovementReports.IsOpen(-5))
        {
            okButton.Enabled = false;
        }
        isInitialized = true;
    }
    void LoadValues()
    {
        if (operationId == 0)
        {
            datePicker.Value = System.DateTime.Today;
            warehouseLookup.SelectById(ValueConverter.ToInt64(configStore.Get(@"_StockID"), 0));
            string filter = FilterBuilder.BuildFilterClause(@"SELECT CN_OLIST_INVOICE.VALUE FROM CN_OLIST_INVOICE WHERE (UPPER(CAST(CN_OLIST_INVOICE.NAME AS VARCHAR(30))) = 'LASTSTOCKID')", AppSettings2.AppContext, string.Empty);
            if (CachedPage.CountWhere(filter) == 1)
            {
                warehouseLookup.SelectById(CachedPage.FindIdByTitle(filter));
            }
            if (equipmentCombo.Items.Count == 2)
            {
                equipmentCombo.SelectIndex(1);
            }
        }
        else
        {
            operation.LoadById(operationId);
            datePicker.Value = operation.Date;
            warehouseLookup.LoadSelection(ref ExtControls.DBIO.MainConnection, @"MF_StorageName", operationId);
            equipmentCombo.SetCurrentKey(operation.ToObjectId);
            notesBox.ResetValue(operation.Comment);
            if (reserveMode)
            {
                operationId = 0;
            }
        }
        summaryPanel.ShowRecord((int)repairId);
    }
    void AdjustWidth()
    {
        if (summaryPanel.Width > Width - 33)
        {
            Width = summaryPanel.Width + 33;
        }
        Width += StringUtils.MeasureDropDownWidth(equipmentCombo) + 15;
    }
    void RefreshEquipment(object sender, System.EventArgs args)
    {
        if (!isInitialized)
        {
            return;
        }
        string filter = string.Empty;
        if (equipmentFilterBox.Text.Length > 0)
        {
            filter = TemplateText.BuildLinkGrid(equipmentFilterBox.Text, @"MF_StorageName", @"1@2POS", 0);
        }
        equipmentCombo.DroppedDown = false;
        if (!string.IsNullOrEmpty(filter))
        {
            filter = @"MF_EquipmentNames@(" + filter + StringTable.GetString(-1790397752);
        }
        equipmentCombo.LoadItems(StringUtils.JoinWithSeparator(filter, @"StockID=" + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752), @"1@2POS"), false, @"EquipID");
        equipmentCombo.ShowDropDown(sender == (object)equipmentFilterBox);
        if (equipmentCombo.Items.Count > 0 && sender is ValidatedTextBox2)
        {
            ((ValidatedTextBox2)sender).Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
    void SaveOperation(object sender, System.EventArgs args)
    {
        if (!MovementReports.IsOpen(-5) || !okButton.Enabled)
        {
            return;
        }
        if (!equipmentCombo.ValidateSelection())
        {
            return;
        }
        if (!warehouseLookup.Validate())
        {
            return;
        }
        if (!MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, datePicker.Value, 12, operationId, true))
        {
            return;
        }
        operation.FromObjectId = warehouseLookup.GetSelectedId();
        operation.ToObjectId = equipmentCombo.GetSelectedKey();
        operation.RepairId = repairId;
        operation.EmployeeId = LedgerEntry2.GetStatus(repairId);
        operation.Date = datePicker.Value;
        operation.Reference = RecordEntry4.FindIdOnDate(ref ExtControls.DBIO.MainConnection, operation.ToObjectId, operation.Date);
        operation.Comment = notesBox.Text;
        operation.Cost = operation.CalculateRemainingPercent();
        if (operationId == 0)
        {
            operation.Id = StockOperation.CountOpen();
            operation.Type = OperationType.StoreToEquipment;
            operation.Pieces = 1;
            operation.ExternalId = operation.Id;
            operation.TryCreate();
        }
        else
        {
            operation.Save();
            SequenceCounter.UpsertCounter(operation.EmployeeId, warehouseLookup.SelectedId, 1);
        }
        SequenceCounter.UpsertCounter(operation.EmployeeId, warehouseLookup.GetSelectedId(), -1);
        MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, operation.Id);
        MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
        Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
        DbMaintenance.UpdateUsageStats(ref ExtControls.DBIO.MainConnection, operation.EmployeeId);
        ContractRecalculator.RecalculateByParent(ref ExtControls.DBIO.MainConnection, operation.EmployeeId);
        StockOperation.UpdateRecordsBetween(ref ExtControls.DBIO.MainConnection, 0, repairId);
        MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, equipmentCombo.GetSelectedKey());
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }
    void equipmentButton_Click(object sender, System.EventArgs args)
    {
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref equipmentCombo);
    }
    void warehouseButton_Click(object sender, System.EventArgs args)
    {
        EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref warehouseLookup);
    }
    void datePicker_ValueChanged(object sender, System.EventArgs args)
    {
        RefreshEquipment(this, args);
    }
}
#if STRUCTURE_FILE_031_COPY // structure-file classes: built once, from 030_SnmpHarvester/src/SnmpHarvester
namespace ExtControls
{
    public class CompatiblesXML
    {
        [System.Xml.Serialization.XmlAttribute]
        public long ModelID;
        [System.Xml.Serialization.XmlAttribute]
        public long CartrigeID;
        [System.Xml.Serialization.XmlAttribute]
        public long SlotID;
        public CompatiblesXML()
        {
            IDBFile.ClearItem<ExtControls.CompatiblesXML>(this);
        }
    }
    public class CompatibleTopicsXML
    {
        [System.Xml.Serialization.XmlAttribute]
        public long AccessObjectID;
        [System.Xml.Serialization.XmlAttribute]
        public string TopicIDs;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public CompatibleTopicsXML()
        {
            IDBFile.ClearItem<ExtControls.CompatibleTopicsXML>(this);
        }
    }
    public class CountersXML
    {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public CountersXML()
        {
            IDBFile.ClearItem<ExtControls.CountersXML>(this);
        }
    }
    public class DataTypesXML
    {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public DataTypesXML()
        {
            IDBFile.ClearItem<ExtControls.DataTypesXML>(this);
        }
    }
}
#endif
