/*
 * Holds one registered record in memory, together with its list of start/end ranges, and moves it
 * to and from the database through ExtControls.DBIO.MainConnection. Load fills the fields from the
 * main table by id, then reads the range rows through LoadRanges. Save and Update write the main
 * row, run an id-keyed statement and then insert every entry of Ranges again, so the in-memory
 * list decides the stored ranges. Save, Update, Delete and the two move methods log a history note
 * when they succeed. The static helpers count, look up and reorder rows, and ReassignIds folds one
 * id into another across several tables.
 */
using System;
using System.Data;
using System.Data.Common;
// --------------------------------------------------------------------------------
// 登録情報構造体クラス
// --------------------------------------------------------------------------------
public sealed class ReportRecord
{
	/// <summary>
	/// Starts as the Sentinels unset value; Save uses that value to decide whether a new id must be
	/// generated.
	/// </summary>
	public long Id;
	public string Code;
	public string Title;
	public bool IsEnabled;
	public bool IsDefault;
	public long SortOrder;
	public string Name;
	/// <summary>
	/// Written to the second table by Save and Update, one row per entry, keyed by Id.
	/// </summary>
	public RangePair[] Ranges;
	public DateTime? ValidFrom;
	public DateTime? ValidTo;

	// --------------------------------------------------------------------------------
	// コンストラクタ
	// --------------------------------------------------------------------------------
	public ReportRecord()
	{
		Id        = Sentinels.GetUnsetValue();		// コードの初期値は未設定値
		SortOrder = (long)0;						// 並び順
		Code      = String.Empty;					// コード
		Title     = String.Empty;					// 表題
		IsEnabled = false;
		IsDefault = false;
		Name      = String.Empty;					// 名称
		Ranges    = new RangePair[0];				// 範囲情報
		// Both dates start at the current time; Load replaces them with the stored values.
		ValidFrom = new DateTime?(DateTime.Now);	// 開始日
		ValidTo   = new DateTime?(DateTime.Now);	// 終了日
	}
	// --------------------------------------------------------------------------------
	// コード設定済みチェック
	// --------------------------------------------------------------------------------
	public bool HasId()
	{
		// Only positive ids count as set, so 0 and negative values, such as the fallback 0 from
		// Load, return false.
		return Id > (long)0;
	}
	// --------------------------------------------------------------------------------
	// 先頭の登録情報で構造体を作成
	// --------------------------------------------------------------------------------
	public static ReportRecord CreateFromFirst()
	{
		ReportRecord wk_Inf	= new ReportRecord();
		// The key used is what GetMinSortOrder reads from the id column, not from the sort-order
		// column.
		wk_Inf.Load(GetMinSortOrder());
		return wk_Inf;
	}
	// --------------------------------------------------------------------------------
	// 構造体に登録情報を転送
	// --------------------------------------------------------------------------------
	public ReportRecord Load(long rs)
	{
		// Id is set first but then overwritten by the stored value; if no row matches, ToInt64
		// gives 0, so HasId returns false afterwards.
		Id	            = rs;
		PropertyBag SDR = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), rs, StringTable.GetString(-1790399220), true);

		Id              = ValueConverter.ToInt64(SDR.Get(StringTable.GetString(-1790399220)), (long)0);
		SortOrder       = ValueConverter.ToInt64(SDR.Get(StringTable.GetString(-1790399861)), (long)0);
		Code            = ValueConverter.ToStringOrEmpty(SDR.Get(StringTable.GetString(-1790396214)));
		Title           = ValueConverter.ToStringOrEmpty(SDR.Get(StringTable.GetString(-1790396202)));
		IsEnabled       = ValueConverter.ToBool(SDR.Get(StringTable.GetString(-1790396366)));
		IsDefault       = ValueConverter.ToBool(SDR.Get(StringTable.GetString(-1790396379)));
		Name            = ValueConverter.ToStringOrEmpty(SDR.Get(StringTable.GetString(-1790399734)));
		// Ranges are read with the key that was passed in, not with the Id read back from the row.
		Ranges          = LoadRanges(rs);
		// Convert.ToDateTime turns a null field into DateTime.MinValue, so a missing date loads as
		// that value rather than as null.
		ValidFrom       = new DateTime?(Convert.ToDateTime(SDR.Get(StringTable.GetString(-1790400100))));
		ValidTo         = new DateTime?(Convert.ToDateTime(SDR.Get(StringTable.GetString(-1790399170))));

		return this;
	}
	// --------------------------------------------------------------------------------
	// 範囲情報の取得
	// --------------------------------------------------------------------------------
	private RangePair[] LoadRanges(long rs)
	{
		RangePair[] retAry          = new RangePair[0];
		// The key is placed into the query text by concatenating strings; an empty result leaves
		// retAry empty.
		PropertyBag[] SDRs          = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790396414) + rs.ToString() + StringTable.GetString(-1790396343), false, true);
		foreach (PropertyBag wk_SDR in SDRs)
		{
			RangePair wk_Rec        = new RangePair();
			// A missing start or end value becomes 0.
			wk_Rec.Start            = ValueConverter.ToInt64(wk_SDR.Get(StringTable.GetString(-1790396571)), (long)0);
			wk_Rec.End              = ValueConverter.ToInt64(wk_SDR.Get(StringTable.GetString(-1790397433)), (long)0);
			ArrayUtils.Append<RangePair>(ref retAry, wk_Rec, false);
		}
		return retAry;
	}
	// --------------------------------------------------------------------------------
	// 登録情報をレコード化する
	// --------------------------------------------------------------------------------
	public PropertyBag ToRecord(bool rs)
	{
		PropertyBag rslt            = new PropertyBag();
		rslt.Set(StringTable.GetString(-1790399220), (object)Id);            // コード
		// With rs true the sort order is left out, so an Update built from this record leaves the
		// stored order as it is; Save always passes false.
		if (rs == false)
		    rslt.Set(StringTable.GetString(-1790399861), (object)SortOrder); // 並び順
		rslt.Set(StringTable.GetString(-1790396214), Code);
		rslt.Set(StringTable.GetString(-1790396202), Title);
		rslt.Set(StringTable.GetString(-1790396366), (object)IsEnabled);
		rslt.Set(StringTable.GetString(-1790396379), (object)IsDefault);
		rslt.Set(StringTable.GetString(-1790399734), Name);                  // 名称
		rslt.Set(StringTable.GetString(-1790400100), (object)ValidFrom);     // 開始日
		// Ranges are not part of this record; Save and Update write them as separate rows.
		rslt.Set(StringTable.GetString(-1790399170), (object)ValidTo);       // 終了日
		return rslt;
	}
	// --------------------------------------------------------------------------------
	// 登録情報を全て文字列化する
	// --------------------------------------------------------------------------------
	public string DescribeChanges(bool todli)
	{
		System.Text.StringBuilder retStrb   = new System.Text.StringBuilder();
		// With todli true only the current values are listed. With false the stored row with the
		// same Id is loaded and each field is shown beside its stored value. Either way only name,
		// code, title and the two flags are covered; dates, sort order and ranges are not.
		if (todli == true)
		{
			retStrb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Name));
			retStrb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790263812), Code));
			retStrb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790264021), Title));
			retStrb.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790263962), IsEnabled));
			retStrb.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790264157), IsDefault));
		}
		else
		{
			ReportRecord wk_Inf   = new ReportRecord();
			wk_Inf.Load(Id);
			retStrb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Name, wk_Inf.Name));
			retStrb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790263812), Code, wk_Inf.Code));
			retStrb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790264021), Title, wk_Inf.Title));
			retStrb.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790263962), IsEnabled, wk_Inf.IsEnabled));
			retStrb.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790264157), IsDefault, wk_Inf.IsDefault));
		}
		return retStrb.ToString();
	}
	// --------------------------------------------------------------------------------
	// 登録情報をデータベースにインサート
	// --------------------------------------------------------------------------------
	public bool Save(bool uChangeRireki, bool RunModeStrs)
	{
		// A record that has never been given an id gets the next one from GenerateId before the
		// insert, so the range rows below share that id.
		if (Id == Sentinels.GetUnsetValue())
			Id = GenerateId();

		PropertyBag wk_Record          = ToRecord(false);
		bool wk_Update                 = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), wk_Record, RunModeStrs);
		// Runs a statement built from this Id after the main insert and before the range rows are
		// inserted again.
		ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790264166) + Id.ToString(), true, null);
		foreach (RangePair wk_ct in Ranges)
		{
			wk_Record   = new PropertyBag();
			wk_Record.Set(StringTable.GetString(-1790394819), (object)Id);
			wk_Record.Set(StringTable.GetString(-1790396571), (object)wk_ct.Start);
			wk_Record.Set(StringTable.GetString(-1790397433), (object)wk_ct.End);
			ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409897), wk_Record, true);
		}

		// A history note is written only when the insert succeeded and logging was asked for; both
		// operands are plain bools, so & gives the same result as &&.
		if (wk_Update & uChangeRireki)
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Report, DatabaseRecord.RecordCategory.Saved).InsertNote(StringTable.GetString(-1790264114) + DescribeChanges(true));
		}
		return wk_Update;
	}
	// --------------------------------------------------------------------------------
	// 登録情報をデータベースに更新する
	// --------------------------------------------------------------------------------
	public int Update(bool uChangeRireki, bool RunModeStrs, bool ist_Mode_establish)
	{
		string wk_strChangeText         = String.Empty;
		if (uChangeRireki == true)
		{
			// The change text is captured before the update. Once the row is written, the stored
			// copy would match the current values.
			wk_strChangeText    =  DescribeChanges(false);
		}

		// rst is the number of rows updated, and 0 means no row matched this Id.
		int rst                = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), ToRecord(RunModeStrs), StringTable.GetString(-1790399220), ist_Mode_establish);
		ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790264166) + Id.ToString(), true, null);
		// Range rows are written again even when rst is 0, because this loop does not check rst.
		foreach (RangePair wk_ct in Ranges)
		{
			PropertyBag SDR      = new PropertyBag();
			SDR.Set(StringTable.GetString(-1790394819), (object)Id);
			SDR.Set(StringTable.GetString(-1790396571), (object)wk_ct.Start);
			SDR.Set(StringTable.GetString(-1790397433), (object)wk_ct.End);
			ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409897), SDR, true);
		}
		if (rst > 0 & uChangeRireki)
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Report, DatabaseRecord.RecordCategory.Modified).InsertNote(StringTable.GetString(-1790264291) + wk_strChangeText);
		}
		return rst;
	}
	// --------------------------------------------------------------------------------
	// 登録情報の削除
	// --------------------------------------------------------------------------------
	public bool Delete(bool uChangeRireki)
	{
		// The description is built before the delete, while the stored row can still be loaded for
		// comparison.
		string wk_strChangeText         = DescribeChanges(false);

		// The id-keyed statement and the history note follow only a successful delete; the note is
		// written whatever uChangeRireki holds, since that flag goes only to DeleteRecordCore.
		bool rst               = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), Id, false, uChangeRireki);
		if (rst)
			ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790264166) + Id.ToString(), true, null);
		if (rst)
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Report, DatabaseRecord.RecordCategory.Removed).InsertNote(StringTable.GetString(-1790263384) + wk_strChangeText);
		}
		return rst;
	}
	// --------------------------------------------------------------------------------
	// 並び順を上へ移動
	// --------------------------------------------------------------------------------
	public bool MoveUp()
	{
		// Finds the id of the neighbouring row through a condition on this record's sort order and
		// an ordering clause.
		long wk_target      = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), StringTable.GetString(-1790399220), StringTable.GetString(-1790345292) + SortOrder.ToString(), StringTable.GetString(-1790383964));
		// && skips SwapOrderValues when the neighbour's id is below the value GetMinSortOrder
		// returns; when the swap runs, the two rows exchange their sort-order values.
		bool rst            = wk_target >= GetMinSortOrder() && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), wk_target, Id, StringTable.GetString(-1790399861), true);
		if (rst)
			new DatabaseRecord(DatabaseRecord.RecordKind.Report, DatabaseRecord.RecordCategory.Modified).InsertNote(StringTable.GetString(-1790263309) + Name + StringTable.GetString(-1790376174));
		return rst;
	}
	// --------------------------------------------------------------------------------
	// 並び順を下へ移動
	// --------------------------------------------------------------------------------
	public bool MoveDown()
	{
		long wk_target      = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), StringTable.GetString(-1790399220), StringTable.GetString(-1790345423) + SortOrder.ToString(), StringTable.GetString(-1790383990));
		// Mirror of MoveUp. The swap is skipped when the neighbour's id is above the largest id in
		// the table, or when there is no later neighbour (id 0).
		bool rst            = wk_target <= GetMaxSortOrder() && wk_target != 0 && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), wk_target, Id, StringTable.GetString(-1790399861), true);
		if (rst)
			new DatabaseRecord(DatabaseRecord.RecordKind.Report, DatabaseRecord.RecordCategory.Modified).InsertNote(StringTable.GetString(-1790263309) + Name + StringTable.GetString(-1790376127));
		return rst;
	}
	// --------------------------------------------------------------------------------
	// コードの最大値を得る
	// --------------------------------------------------------------------------------
	public static int GetMaxSortOrder()
	{
		// Reads from the id column, not the sort-order column, and narrows the result to int.
		return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), StringTable.GetString(-1790399220), string.Empty);
	}
	// --------------------------------------------------------------------------------
	// コードの最小値を得る
	// --------------------------------------------------------------------------------
	public static int GetMinSortOrder()
	{
		return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), StringTable.GetString(-1790399220), string.Empty);
	}
	// --------------------------------------------------------------------------------
	// 新しいコードを得る
	// --------------------------------------------------------------------------------
	public static int GenerateId()
	{
		// Called by Save for records whose Id is still the unset value.
		return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), StringTable.GetString(-1790399220), string.Empty);
	}
	// --------------------------------------------------------------------------------
	// 並び順の最大値を得る
	// --------------------------------------------------------------------------------
	public static int GetLastNumber()
	{
		// GetLastNumber and GetFirstNumber read the sort-order column, unlike GetMaxSortOrder and
		// GetMinSortOrder.
		return (int)ExtControls.DBIO.GetNumericFieldByFilter(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), StringTable.GetString(-1790399861), string.Empty, true);
	}
	// --------------------------------------------------------------------------------
	// 並び順の最小値を得る
	// --------------------------------------------------------------------------------
	public static int GetFirstNumber()
	{
		return (int)ExtControls.DBIO.GetNumericFieldByQuery(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), StringTable.GetString(-1790399861), string.Empty, true);
	}
	// --------------------------------------------------------------------------------
	// 次の並び順を得る
	// --------------------------------------------------------------------------------
	public static int GetNextNumber()
	{
		// One past the current last sort order, for example 8 when the largest stored order is 7.
		return GetLastNumber() + 1;
	}
	// --------------------------------------------------------------------------------
	// 全ての登録情報のカウント
	// --------------------------------------------------------------------------------
	public static int CountAll()
	{
		// Passes an empty condition string to CountWhere.
		return CountWhere(String.Empty);
	}
	// --------------------------------------------------------------------------------
	// 条件に合う登録情報のカウント
	// --------------------------------------------------------------------------------
	public static int CountWhere(string rslc)
	{
		return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), rslc, true);
	}
	// --------------------------------------------------------------------------------
	// 名称をコードで得る
	// --------------------------------------------------------------------------------
	public static string GetNameById(long rs)
	{
		return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), rs, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
	}
	// --------------------------------------------------------------------------------
	// コードを検索する
	// --------------------------------------------------------------------------------
	public static long FindIdByCode(long rs)
	{
		// The two providers get different query text: for PostgreSQL an extra piece is appended
		// after the number, and for other providers the text ends at the number.
		if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.PostgreSql)
		{
			return ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790263534) + rs.ToString() + StringTable.GetString(-1790355248), StringTable.GetString(-1790399220));
		}
		else
		{
			return ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790263477) + rs.ToString(), StringTable.GetString(-1790399220));
		}
	}
	// --------------------------------------------------------------------------------
	// 組み合わせでコードを検索する
	// --------------------------------------------------------------------------------
	public static long FindIdByPair(long rs, long rsf)
	{
		if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.PostgreSql)
		{
			// Looks up the relation table by both numbers and returns the value of the same key
			// column the range rows use.
			return ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790263674) + RelationRecord.TableName + StringTable.GetString(-1790263584) + rs.ToString() + StringTable.GetString(-1790364935) + rsf.ToString() + StringTable.GetString(-1790355248), StringTable.GetString(-1790394819));
		}
		else
		{
			return ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790263560) + RelationRecord.TableName + StringTable.GetString(-1790263584) + rs.ToString() + StringTable.GetString(-1790364935) + rsf.ToString(), StringTable.GetString(-1790394819));
		}
	}
	// --------------------------------------------------------------------------------
	// 組み合わせに属するコードをすべて配列で取得
	// --------------------------------------------------------------------------------
	public static long[] GetPairIds(long rs, long rsf)
	{
		// Returns every matching value as an array rather than a single scalar.
		return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790263592) + RelationRecord.TableName + StringTable.GetString(-1790263584) + rs.ToString() + StringTable.GetString(-1790263754) + rsf.ToString(), StringTable.GetString(-1790398552), true);
	}
	public static long[] GetFirstInclusions(long rs)
	{
		return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790263795) + rs.ToString() + StringTable.GetString(-1790264943), StringTable.GetString(-1790395087), true);
	}
	public static long[] GetFirstExclusions(long rs)
	{
		return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790264850) + rs.ToString() + StringTable.GetString(-1790264971), StringTable.GetString(-1790395063), true);
	}
	public static long[] GetSecondInclusions(long rs)
	{
		// GetSecondInclusions and GetSecondExclusions share the query start and differ only in the
		// tail, and both read the column that also stores a range's end value.
		return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790265003) + rs.ToString() + StringTable.GetString(-1790265189), StringTable.GetString(-1790397433), true);
	}
	public static long[] GetSecondExclusions(long rs)
	{
		return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790265003) + rs.ToString() + StringTable.GetString(-1790265149), StringTable.GetString(-1790397433), true);
	}
	// --------------------------------------------------------------------------------
	// 配列の要素が全て含まれているか調べる
	// --------------------------------------------------------------------------------
	public static bool ContainsAll(long[] rsa, long[] rsb)
	{
		// An empty rsb returns true whatever rsa holds. Otherwise every element of rsa must appear
		// in rsb: rsa {3,5} with rsb {5,3,9} gives true, with rsb {5} gives false. An empty rsa
		// always gives true.
		if (rsb.Length != 0)
		{
			foreach (long wk_code in rsa)
			{
				if (Array.IndexOf<long>(rsb, wk_code) < 0)
					return false;
			}
		}
		return true;
	}
	// --------------------------------------------------------------------------------
	// コードの付け替え補助
	// --------------------------------------------------------------------------------
	public static int ReassignIds(long rsa, long rsb)
	{
		long[] WK_FirstIn       = GetFirstInclusions(rsa);
		long[] WK_FirstEx       = GetFirstExclusions(rsa);
		long[] WK_SecondIn      = GetSecondInclusions(rsb);
		long[] WK_SecondEx      = GetSecondExclusions(rsb);
		// Returns -1 when rsa's first inclusions are not all among rsb's second inclusions, and -2
		// for the same test on exclusions; nothing is changed in either case.
		if (!ContainsAll(WK_FirstIn, WK_SecondIn))
		{
			return -1;
		}
		else if (!ContainsAll(WK_FirstEx, WK_SecondEx))
		{
			return -2;
		}
		else
		{
			// Rows whose notes mention rsa are read, and each row's notes text is rewritten so
			// that rsa is replaced by rsb.
			PropertyBag[] SDRs   = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790265301) + rsa.ToString() + StringTable.GetString(-1790265217) + rsa.ToString() + StringTable.GetString(-1790264414), true, true);
			int i = 0;
			long wk_code;
			string wk_strEX;
			int pos;
			int wk_end;
			char             WK_Char;
			StoredRecord4    WK_Object;
			for(; i < SDRs.Length; i++)
			{
				wk_code                     = ValueConverter.ToInt64(SDRs[i].Get(StringTable.GetString(-1790399220)), (long)0);
				wk_strEX                    = ValueConverter.ToStringOrEmpty(SDRs[i].Get(StringTable.GetString(-1790394537)));
				// If the delimited form of rsa is not found, pos falls back to 0, the start of the
				// string; otherwise pos moves one character past the start of the match.
				pos                         = wk_strEX.IndexOf(StringTable.GetString(-1790407409) + rsa.ToString() + StringTable.GetString(-1790393748));
				if (pos < 0) pos            = 0; else pos++;
				// When rsb is already listed, rsa's entry is removed with the next ';' so rsb
				// does not appear twice. Otherwise only rsa's digits are replaced by rsb's digits,
				// for example 12 to 7 removes 2 characters and inserts 1.
				if (wk_strEX.Contains(StringTable.GetString(-1790407409) + rsb.ToString() + StringTable.GetString(-1790393748)) || wk_strEX.StartsWith(rsb.ToString() + StringTable.GetString(-1790393748)))
				{
					wk_end      = pos;
					WK_Char     = wk_strEX[wk_end];
					// Scans from pos until it reaches a ';' or the last character, so the removal
					// below covers rsa's entry and its trailing ';' when there is one.
					while (WK_Char != ';' && wk_end != wk_strEX.Length-1)
					{
						WK_Char            = wk_strEX[++wk_end];
					}
					wk_strEX               = wk_strEX.Remove(pos, wk_end-pos+1);
				}
				else
				{
					wk_strEX               = wk_strEX.Remove(pos, rsa.ToString().Length );
					wk_strEX               = wk_strEX.Insert(pos, rsb.ToString());
				}
				// Strips any ';' left at either end by the removal, for example "4;7;" becomes
				// "4;7".
				wk_strEX                    = wk_strEX.Trim(';');
				// Each affected row is loaded again by id and saved with its new notes.
				WK_Object                   = new StoredRecord4().LoadById(wk_code);
				WK_Object.Notes             = wk_strEX;
				WK_Object.Update(true);
			}
			// Once all notes are rewritten, rsa's range rows and its main row are deleted, the
			// relation rows keyed by rsa are moved to rsb, and owner pairs are saved again; 0
			// reports success.
			ExtControls.DBIO.DeleteRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409897), StringTable.GetString(-1790394819), (object)rsa, true);
			ExtControls.DBIO.DeleteRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), StringTable.GetString(-1790399220), (object)rsa, true);
			PropertyBag wk_where    = new PropertyBag();
			wk_where.Set(StringTable.GetString(-1790394819), (object)rsa);
			PropertyBag wk_value    = new PropertyBag();
			wk_value.Set(StringTable.GetString(-1790394819), (object)rsb);
			ExtControls.DBIO.ExecuteRecordWithFilter(ref ExtControls.DBIO.MainConnection, RelationRecord.TableName, wk_where, wk_value, true);
			DbMaintenance.SaveAllOwnerPairs(ref ExtControls.DBIO.MainConnection);
			return 0;
		}
	}
}
