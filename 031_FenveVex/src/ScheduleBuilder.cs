/*
 * Replays each document's movement rows in the order ReadRecords returns them, tracking a list of
 * per-unit slots tagged with a key and a weight. Type 1 rows add slots. Type 11 re-keys slots.
 * Type 12 removes slots and sums their weights, rewriting the StockOperation's Quantity when the
 * sum differs from the row's stored sum. Type 14 removes slots without summing. Each unit that
 * finds no slot adds a Нет_остатка report row carrying the movement row's ID. Rows are read
 * through DBIO.MainConnection, while the write in WriteOffItems uses the _DB argument.
 */
using System.Data;
using System.Data.Common;

using System.Collections.Generic;
using System.Text;
using ExtControls;

//========================================================================================================================
internal static class ScheduleBuilder
{
	//================================================================================================
	public static MovementReports.ReportRow[] AppendSchedule(ref DbConnection _DB , long Doc_ID , ref MovementReports.ReportRow[] OutBuf)
	{
		//------------------------------------------	
		ProcessSchedule(ref _DB , Doc_ID , ref OutBuf);
		//------------------------------------------	
		return OutBuf;
	}
	/// <summary>
	/// Reads every document ID and runs ProcessSchedule on each, collecting all report rows in one
	/// buffer. Each document starts with an empty slot list.
	/// </summary>
	public static MovementReports.ReportRow[] LoadAllSchedules(ref DbConnection _DB)
	{
		MovementReports.ReportRow[] OutBuf = new MovementReports.ReportRow[0];
		long[] IDS = DBIO.ReadLongValues(ref _DB, StringTable.GetString(-1790323024), StringTable.GetString(-1790399010), true);
		foreach (long ID in IDS)
			ProcessSchedule(ref _DB, ID, ref OutBuf);
		return OutBuf;
	}
	public static void ProcessSchedule(ref DbConnection _DB , long Doc_ID , ref MovementReports.ReportRow[] OutBuf)
	{
		//-------------------------------------------
		long stFIFO = 0;
        // Insertion order is arrival order. Every lookup scans from index 0, so the earliest-added
        // slot with a matching key is taken first.
        List<ScheduleSlot> _DynQueue = new List<ScheduleSlot>();
		//-------------------------------------------
		PropertyBag[] doc = DBIO.ReadRecords(ref DBIO.MainConnection, string.Concat(StringTable.GetString(-1790368410), Doc_ID , StringTable.GetString(-1790367973)), true, true);
		for(int i = 0 ; i < doc.Length ; i ++)
		{
			long f_Type = ValueConverter.ToInt64(doc[i].Get(StringTable.GetString(-1790379954)), 0L);
			// Row types other than 1, 11, 12 and 14 are skipped.
			switch (f_Type)
			{
				case 1		:
					stFIFO = AddIncoming(_DynQueue, doc[i], stFIFO);
					break;
				case 11		:
					MoveItems(_DynQueue, doc[i], ref OutBuf);
					break;
				case 12	:
					WriteOffItems(ref _DB , _DynQueue, doc[i], ref OutBuf);
					break;
				case 14		:
					ReturnItems(_DynQueue, doc[i], ref OutBuf);
					break;
				default						:
					break;
			}
		}
		//--------------------------------------------------------
	}
	private static long AddIncoming(List<ScheduleSlot> _DynQueue, PropertyBag doc, long stFIFO)
	{
		//-------------------------------------------
		long CntItem = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790426014)), 0L);
		long QuantityLC = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790321714)), 0L);
		long QuantityRestored = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790395017)), 0L);
		double Price = ValueConverter.ToDouble(doc.Get(StringTable.GetString(-1790321886)), 0d);
		long CODE = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790426043)), 0L);
		//-------------------------------------------
		long Count = (CntItem * QuantityRestored) - QuantityLC;
		double Price2 = (Price / QuantityRestored);
		//-------------------------------------------
		for(int j = 0 ; j < Count ; j ++)
		{
			// stFIFO continues across every type 1 row in the document, so Sequence numbers run 1,
			// 2, 3… in arrival order.
			stFIFO ++;
			_DynQueue.Add(new ScheduleSlot {Sequence = stFIFO , Key = CODE , Weight = Price2});
		}
		//-------------------------------------------
		return stFIFO;
	}
	private static void MoveItems(List<ScheduleSlot> _DynQueue, PropertyBag doc, ref MovementReports.ReportRow[] OutBuf)
	{
		//-------------------------------------------
		long CntItem = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790426014)), 0L);
		long PKD = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790426043)), 0L);
		long DKD = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790425997)), 0L);
		//-------------------------------------------
		for(int j = 0 ; j < CntItem ; j ++)
		{
			bool Found = false;
			for(int k = 0 ; k < _DynQueue.Count ; k ++)
			{
				// Each unit moves only the first slot keyed DKD to PKD. The slot keeps its place,
				// Sequence and Weight.
				if (_DynQueue[k].Key != DKD)	continue;
				// ScheduleSlot is a struct, so a list element cannot be modified in place. It is
				// copied out, changed and written back.
				ScheduleSlot _DynQueueRow = _DynQueue[k];
				_DynQueueRow.Key = PKD;
				_DynQueue[k] = _DynQueueRow;
				Found = true;
				break;
			}
			if (!Found)
				ArrayUtils.Append<MovementReports.ReportRow>(ref OutBuf, new MovementReports.ReportRow {Kind = MovementReports.ReportKind.Нет_остатка, Value = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790399220)), 0L)}, false);
		}
	}
	private static bool WriteOffItems(ref DbConnection _DB , List<ScheduleSlot> _DynQueue, PropertyBag doc, ref MovementReports.ReportRow[] OutBuf)
	{
		//-------------------------------------------
		long CntItem = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790426014)), 0L);
		long CODE = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790425997)), 0L);
		double Price = 0.000;
		//-------------------------------------------
		for(int j = 0 ; j < CntItem ; j ++)
		{
			bool Found = false;
			for(int k = 0 ; k < _DynQueue.Count ; k ++)
			{
				if (_DynQueue[k].Key != CODE)	continue;
				// The weight is added before RemoveAt. The loop breaks right away, so the shift of
				// later elements is harmless. Units with no slot add nothing to Price.
				Price += _DynQueue[k].Weight;
				_DynQueue.RemoveAt(k);
				Found = true;
				break;
			}
			if (!Found)
				ArrayUtils.Append<MovementReports.ReportRow>(ref OutBuf, new MovementReports.ReportRow {Kind = MovementReports.ReportKind.Нет_остатка, Value = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790399220)), 0L)}, false);
		}
		//----------------------------------------
		double f_Sum = ValueConverter.ToDouble(doc.Get(StringTable.GetString(-1790321886)), 0d);
		//----------------------------------------
		if (f_Sum != Price)
		{
			StockOperation _Operation = new StockOperation().LoadById(ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790399220)), 0L));
			_Operation.Quantity = Price;
			return (_Operation.Save(ref _DB,false) > 0);
		}
		else return false;
	}
	private static void ReturnItems(List<ScheduleSlot> _DynQueue, PropertyBag doc, ref MovementReports.ReportRow[] OutBuf)
	{
		//-------------------------------------------
		long CntItem = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790426014)), 0L);
		long CODE = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790425997)), 0L);
		//-------------------------------------------
		for(int j = 0 ; j < CntItem ; j ++)
		{
			bool Found = false;
			for(int k = 0 ; k < _DynQueue.Count ; k ++)
			{
				// Like a write-off, this takes the earliest slot with the key, but its weight is
				// dropped rather than summed, and nothing is saved.
				if (_DynQueue[k].Key != CODE)	continue;
				_DynQueue.RemoveAt(k);
				Found = true;
				break;
			}
			if (!Found)
				ArrayUtils.Append<MovementReports.ReportRow>(ref OutBuf, new MovementReports.ReportRow {Kind = MovementReports.ReportKind.Нет_остатка, Value = ValueConverter.ToInt64(doc.Get(StringTable.GetString(-1790399220)), 0L)}, false);
		}
	}
	//========================================================================================================================
	private struct ScheduleSlot
	{
		/// <summary>
		/// Sequence is the arrival number within one ProcessSchedule call. Key is the code later
		/// rows match on. Weight is the per-unit share of the incoming row's Price.
		/// </summary>
		public long Sequence;
		public long Key;
		public double Weight;
	}
}
