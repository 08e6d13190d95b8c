/*
 * Edits one record, or creates it when the id read from configStore is 0. The form starts with
 * OnFormLoad, which positions it and then calls InitializeControls and LoadValues in that order,
 * because loading needs recordId, copyMode and the bound controls. SaveClick checks the inputs,
 * inserts or updates the record, replaces its linked item ids and runs the follow-up maintenance
 * calls, then sets savedRecordId. The initialized flag is shared with RefreshModelList. The
 * manufacturer-selection and filter-text handlers wired in InitializeComponent call
 * RefreshModelList, which reloads the model list only after initialization.
 */
using System;
using System.Windows.Forms;

public sealed partial class RecordEditForm3 : PersistentForm
{
	public RecordEditForm3()
	{
		InitializeComponent();
		// Runs after InitializeComponent so that all controls and handlers already exist when
		// state is attached for the current user id.
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// The form opens near the current mouse position. Initialization must come before loading,
		// because LoadValues reads recordId and copyMode and fills the bound controls.
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		InitializeControls();
		LoadValues();
	}

	private void InitializeControls()
	{
		recordId = ValueConverter.ToInt64(configStore.Get(StringTable.GetString(-1790397433)), 0L);
		copyMode = ValueConverter.ToBool(configStore.Get(StringTable.GetString(-1790379545)));
		// The first caption is used only when editing an existing record without copying. For
		// example, recordId 42 with copyMode true gets the second caption, the same as a new
		// record.
		Text = (recordId != 0L && !copyMode) ? StringTable.GetString(-1790085608) : StringTable.GetString(-1790086741);

		typeComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790086712), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		manufacturerComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790086856), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

		// The provider kind picks between two sets of source strings for the color box, the model
		// list and the selected-items list. Only PostgreSql uses the first set.
		DatabaseKind databaseKind = ExtControls.DBIO.GetProviderKind(ref ExtControls.DBIO.MainConnection);
		if (databaseKind == DatabaseKind.PostgreSql)
		{
			colorComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790086814), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
			modelList.Initialize(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790087083), false, false, StringTable.GetString(-1790259905), false);
			selectedItemsList.Initialize(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790083725), false, false, StringTable.GetString(-1790259905), false);
		}
		else
		{
			colorComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790086916), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
			modelList.Initialize(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790086459), false, false, StringTable.GetString(-1790259905), false);
			selectedItemsList.Initialize(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790083988), false, false, StringTable.GetString(-1790259905), false);
		}
		countLabel.Text = selectedItemsList.Items.Count.ToString();

		// These are the text length limits: serial 30, stock 200, barcode 13 (the same as its
		// MaxLength), part number 30 and notes 250.
		serialBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 30L);
		stockBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 200L);
		barcodeBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 13L);
		partNumberBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 30L);
		notesBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 250L);
		priceUpDown.ConfigureRange(false, decimal.Zero, 10000000m);
		quantityUpDown.ConfigureRange(false, decimal.One, 10000m);

		// The save button is disabled when this check fails. SaveClick repeats the check because
		// the save shortcut also calls it.
		if (!MovementReports.IsOpen(-2L))
		{
			saveButton.Enabled = false;
		}
		// This is set last, so any RefreshModelList call triggered before the bindings exist
		// returns without doing anything.
		initialized = true;
	}

	private void LoadValues()
	{
		if (recordId == 0L)
		{
			// A new record gets type key 1, the manufacturer id from configStore or 1, text values
			// from configStore, color key 0 and quantity 1. One preset item is added only when
			// both its id and its text are present.
			typeComboBox.SetCurrentKey(1L);
			long manufacturerId = ValueConverter.ToInt64(configStore.Get(StringTable.GetString(-1790395104)), 0L);
			if (manufacturerId != 0L)
			{
				manufacturerComboBox.SetCurrentKey(manufacturerId);
			}
			else
			{
				manufacturerComboBox.SetCurrentKey(1L);
			}
			serialBox.ResetValue(ValueConverter.ToStringOrEmpty(configStore.TryGet(StringTable.GetString(-1790395132))));
			stockBox.ResetValue(ValueConverter.ToStringOrEmpty(configStore.TryGet(StringTable.GetString(-1790395113))));
			barcodeBox.ResetValue(ValueConverter.ToStringOrEmpty(configStore.TryGet(StringTable.GetString(-1790395179))));
			partNumberBox.ResetValue(ValueConverter.ToStringOrEmpty(configStore.TryGet(StringTable.GetString(-1790395254))));
			notesBox.ResetValue(ValueConverter.ToStringOrEmpty(configStore.TryGet(StringTable.GetString(-1790397200))));
			colorComboBox.SetCurrentKey(0L);
			priceUpDown.SetDefault(ValueConverter.ToInt64(configStore.TryGet(StringTable.GetString(-1790395034)), 0L));
			quantityUpDown.SetDefault(decimal.One);
			long itemId = ValueConverter.ToInt64(configStore.Get(StringTable.GetString(-1790379862)), 0L);
			string itemText = ValueConverter.ToStringOrEmpty(configStore.Get(StringTable.GetString(-1790379902)));
			if (itemId != 0L && itemText != string.Empty)
			{
				selectedItemsList.AddItem(itemId, itemText);
			}
		}
		else
		{
			// The field-to-control mapping here must mirror SaveClick: StartDate goes with the
			// manufacturer, EndDate with the type, Title with serial, Reference with barcode, and
			// so on. Otherwise a save swaps values.
			record.LoadById(recordId);
			typeComboBox.SetCurrentKey(record.EndDate);
			manufacturerComboBox.SetCurrentKey(record.StartDate);
			serialBox.ResetValue(record.Title);
			stockBox.ResetValue(record.Description);
			barcodeBox.ResetValue(record.Reference);
			partNumberBox.ResetValue(record.Notes);
			notesBox.ResetValue(record.Unit);
			colorComboBox.SetCurrentKey(record.Duration);
			priceUpDown.SetDefault(record.Count);
			quantityUpDown.SetDefault(record.Quantity);
			selectedItemsList.Reload(StringTable.GetString(-1790083225) + recordId.ToString());
			countLabel.Text = selectedItemsList.Items.Count.ToString();
			activeCheckBox.Checked = record.IsActive;
			if (copyMode)
			{
				// In copy mode, recordId is cleared after loading. The save then inserts a fresh
				// record from the copied values, and validations run against id 0.
				recordId = 0L;
			}
			string barcode = ValueConverter.ToStringOrEmpty(configStore.TryGet(StringTable.GetString(-1790395179)));
			if (barcode != string.Empty)
			{
				// A barcode passed in configStore overrides the stored one. Setting Text also
				// fires the highlight check in BarcodeTextChanged.
				barcodeBox.Text = barcode;
			}
		}
		// Taken after the list is filled in either branch, so it holds the list as loaded.
		selectedItemsList.SnapshotIds();
		RefreshModelList();
	}

	private void SaveClick(object sender, EventArgs e)
	{
		if (!MovementReports.IsOpen(-2L) || !saveButton.Enabled)
		{
			return;
		}
		// Any failed combo selection or invalid serial text ends the save with nothing written.
		if (!(manufacturerComboBox.ValidateSelection() && typeComboBox.ValidateSelection() && serialBox.IsValid()) || !colorComboBox.ValidateSelection())
		{
			return;
		}
		// These are the same checks as the TextChanged handlers but in Message mode, so the user
		// sees a message. The first failure stops the save.
		if (!ExtControls.DBIO.ValidateTextInputWithPrompt(serialBox, StringTable.GetString(-1790402103), StringTable.GetString(-1790395132), recordId, StringTable.GetString(-1790083257), string.Empty, false, ValidationMode.Message))
		{
			return;
		}
		if (!ExtControls.DBIO.ValidateTextInputWithPrompt(partNumberBox, StringTable.GetString(-1790402103), StringTable.GetString(-1790395254), recordId, StringTable.GetString(-1790083358), string.Empty, false, ValidationMode.Message))
		{
			return;
		}
		if (!ExtControls.DBIO.ValidateTextInputWithPrompt(barcodeBox, StringTable.GetString(-1790402103), StringTable.GetString(-1790395179), recordId, StringTable.GetString(-1790180416), string.Empty, false, ValidationMode.Message))
		{
			return;
		}
		if (priceUpDown.Value == decimal.Zero)
		{
			priceUpDown.Value = decimal.Zero;
		}
		if (quantityUpDown.Value < decimal.One)
		{
			MessageService.ShowError(StringTable.GetString(-1790083525));
			return;
		}

		// Both a new record and a copy (recordId 0) get a new id. An edit keeps its existing id.
		savedRecordId = recordId == 0L ? DbRecord.NewId() : recordId;
		record.StartDate = manufacturerComboBox.GetSelectedKey();
		record.EndDate = typeComboBox.GetSelectedKey();
		record.Title = serialBox.Text;
		record.Description = stockBox.Text;
		record.Reference = barcodeBox.Text;
		record.Notes = partNumberBox.Text;
		record.Unit = notesBox.Text;
		record.Duration = colorComboBox.GetSelectedKey();
		record.Count = ValueConverter.ToInt64(priceUpDown.Value, 0L);
		record.Quantity = ValueConverter.ToInt64(quantityUpDown.Value, 0L);
		record.CreatedAt = DateTime.Now;
		record.IsActive = activeCheckBox.Checked;
		// RecordId is assigned only on insert. An update reuses the record loaded in LoadValues.
		if (recordId == 0L)
		{
			record.RecordId = savedRecordId;
			record.Save(true, true, true);
		}
		else
		{
			record.Update();
		}
		// The linked items and every call after them use savedRecordId, so they apply to the
		// inserted or updated record.
		RelationRecord.ReplaceItems(savedRecordId, selectedItemsList.GetIds());
		DbMaintenance.ArchiveItem(ref ExtControls.DBIO.MainConnection, savedRecordId, false);
		DbMaintenance.RebuildTotalsFor(ref ExtControls.DBIO.MainConnection, savedRecordId);
		DataSyncHelper.SyncDetail(ref ExtControls.DBIO.MainConnection, savedRecordId);
		// This runs only for an edited existing record whose quantity changed. New records and
		// copies are skipped because recordId is 0.
		if (quantityUpDown.HasChangedFromDefault() && recordId != 0L)
		{
			Ledger.ProcessAll(ref ExtControls.DBIO.MainConnection, recordId);
		}
		DialogResult = DialogResult.OK;
		Close();
	}

	private void RefreshModelList()
	{
		if (!initialized)
		{
			return;
		}
		string filter = string.Empty;
		if (filterBox.Text.Length > 0)
		{
			// An empty filter box gives an empty filter, which reloads the model list without a
			// filter string.
			filter = TemplateText.BuildLinkGrid(filterBox.Text, StringTable.GetString(-1790084698), StringTable.GetString(-1790397364), 0L);
		}
		modelList.Reload(filter);
	}

	private void BarcodeTextChanged(object sender, EventArgs e)
	{
		ExtControls.DBIO.ValidateTextInputWithPrompt(barcodeBox, StringTable.GetString(-1790402103), StringTable.GetString(-1790395179), recordId, StringTable.GetString(-1790084807), string.Empty, false, ValidationMode.Highlight);
	}
}
