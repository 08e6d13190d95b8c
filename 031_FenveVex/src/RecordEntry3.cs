using System;

/// <summary>
/// A report filter item row (the table CjItem is read from), under the names SettingsForm and
/// DbMaintenance give its columns; kept like RecordEntry6. Its callers write no journal entry
/// (they pass false), so none is written here.
/// </summary>
internal sealed class RecordEntry3
{
	public long Id;
	public string Name;
	public long CategoryId;
	public long GroupId;
	public long Price;
	public long Cost;
	public string Comment;
	public string Size;
	public string Material;
	public string Brand;
	public string Unit;
	public string Sku;
	public bool IsActive;
	public bool IsHidden;
	public long Stock;

	public RecordEntry3 Load(long id)
	{
		Id = id;

		PropertyBag values = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409805), id, StringTable.GetString(-1790399220), true);

		Name = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790399734)));
		CategoryId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790396571)), 0L);
		GroupId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790397674)), 0L);
		Price = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790397276)), 0L);
		Cost = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790399861)), 0L);
		Comment = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790397590)));
		Size = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790398362)));
		Material = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790398345)));
		Brand = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790398396)));
		Unit = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790396596)));
		Sku = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790396767)));
		IsActive = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790397631)));
		IsHidden = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790397614)));
		Stock = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790396704)), 0L);

		return this;
	}

	public PropertyBag ToValueBag()
	{
		PropertyBag values = new PropertyBag();
		values.Set(StringTable.GetString(-1790399220), Id);
		values.Set(StringTable.GetString(-1790399734), Name);
		values.Set(StringTable.GetString(-1790396571), CategoryId);
		values.Set(StringTable.GetString(-1790397674), GroupId);
		values.Set(StringTable.GetString(-1790397276), Price);
		values.Set(StringTable.GetString(-1790399861), Cost);
		values.Set(StringTable.GetString(-1790397590), Comment);
		values.Set(StringTable.GetString(-1790398362), Size);
		values.Set(StringTable.GetString(-1790398345), Material);
		values.Set(StringTable.GetString(-1790398396), Brand);
		values.Set(StringTable.GetString(-1790396596), Unit);
		values.Set(StringTable.GetString(-1790396767), Sku);
		values.Set(StringTable.GetString(-1790397631), IsActive);
		values.Set(StringTable.GetString(-1790397614), IsHidden);
		values.Set(StringTable.GetString(-1790396704), Stock);

		return values;
	}

	/// <summary>Adds the row under its Id.</summary>
	public bool Save(bool writeLog)
	{
		return ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409805), ToValueBag(), true);
	}

	/// <summary>Writes the row over the one with its Id.</summary>
	public int Update(bool writeLog)
	{
		return (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409805), ToValueBag(), StringTable.GetString(-1790399220), true);
	}

	public bool Delete(bool writeLog)
	{
		return EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409805), Id, false, writeLog);
	}
}
