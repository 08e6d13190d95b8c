/// <summary>
/// Holds one row of FenveVexRadiologyView. The constructor sets zero, null and empty defaults.
/// LoadById stores the key and reads the row whose _order_ column matches, then ReadRow copies that
/// row's columns into the fields.
/// </summary>
public sealed class RecordDetail { 
	public long Id;
	public System.Nullable<System.DateTime> CreatedDate;
	public long GroupId;
	public System.String Prefix;
	public long Rank;
	public System.String Suffix;
	public long Flags;
	public System.String Label;
	public System.String Address;
	public System.String City;
	public System.String Notes;
	public RecordDetail() : base() { 
		this.Id = 0L;
		this.CreatedDate = default(System.Nullable<System.DateTime>);
		this.GroupId = 0L;
		this.Prefix = System.String.Empty;
		this.Rank = 0L;
		this.Suffix = System.String.Empty;
		this.Flags = 0L;
		this.Label = System.String.Empty;
		this.Address = System.String.Empty;
		this.City = System.String.Empty;
		this.Notes = System.String.Empty;
	}
	/// <summary>
	/// Loads one row of FenveVexRadiologyView keyed by the _order_ column.
	/// </summary>
	public RecordDetail LoadById(long _orderId_) {
		// Set first, but ReadRow overwrites it with the row's _order_ column.
		Id = _orderId_;
		PropertyBag _order_Row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, "FenveVexRadiologyView", _orderId_, "_order_", true);
		ReadRow(_order_Row);
		return this;
	}
	private void ReadRow(PropertyBag _order_Row) {
		Id = ValueConverter.ToInt64(_order_Row.Get("_order_"), 0L);
		CreatedDate = ValueConverter.ToNullableDateTime(_order_Row.Get("_orderDate_"));
		// Field and column names differ: GroupId, Rank and Flags come from msp_ClinicHistory_,
		// _count_ and pers_Seller_, and the four strings below come from the psr_ columns.
		GroupId = ValueConverter.ToInt64(_order_Row.Get("msp_ClinicHistory_"), 0L);
		Rank = ValueConverter.ToInt64(_order_Row.Get("_count_"), 0L);
		Flags = ValueConverter.ToInt64(_order_Row.Get("pers_Seller_"), 0L);
		Label = ValueConverter.ToStringOrEmpty(_order_Row.Get("psr_Notes"));
		Address = ValueConverter.ToStringOrEmpty(_order_Row.Get("psr_Finalized"));
		City = ValueConverter.ToStringOrEmpty(_order_Row.Get("psr_Delivered"));
		Notes = ValueConverter.ToStringOrEmpty(_order_Row.Get("psr_ArchiveN"));
		// Prefix and Suffix get these fixed strings on every load, whatever the row holds.
		Prefix = "pat_DesObject_";
		Suffix = "medType_";
	}
}
