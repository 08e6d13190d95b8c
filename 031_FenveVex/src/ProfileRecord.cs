/*
 * Holds one table row in memory (id, value, lock flag and label) and reads, writes and reorders it
 * through DBIO on the main connection. Load fills the fields by id. Save, Update, Delete, MoveUp,
 * MoveDown, Lock and Unlock change the row and, on success, write a note through DatabaseRecord.
 * Describe either lists the fields or reloads the row and lists the differences, so it must run
 * before the database is changed.
 */
using System.Text;
using ExtControls;

public sealed class ProfileRecord {
    public long Id;
    public long Value;
    public bool IsLocked;
    public string Label;

    public ProfileRecord () {
      // A new record starts with the unset id, which is how Save knows to pick a fresh one.
      Id = Sentinels.GetUnsetValue ();
      Value = 0L;
      IsLocked = false;
      Label = string.Empty;
      return;
    }

    public ProfileRecord Load (long u_user_id) {
      Id = (int) u_user_id;
      // Each field comes from its own query on the same id, so the four values are read one after
      // another rather than in a single row fetch.
      Value = LookupValue (Id);
      IsLocked = LookupFlag (Id);
      Label = LookupName (Id);
      return this;
    }

    public PropertyBag ToParameters () {
      PropertyBag u = new PropertyBag ();
      // The keys are string-table column names. The id name here is also the key column that
      // Update, Lock and Unlock pass to UpdateRecordByKey.
      u.Set (StringTable.GetString (-1790399220), (object) Id);
      u.Set (StringTable.GetString (-1790399861), (object) Value);
      u.Set (StringTable.GetString (-1790395357), (object) IsLocked);
      u.Set (StringTable.GetString (-1790399734), Label);
      return u;
    }

    public string Describe (bool to_store) {
      StringBuilder o = new StringBuilder ();
      // With to_store true, the lock flag and label are listed as they are. With false, the row is
      // reloaded by Id and each of these fields is formatted as a change between this object's
      // value and the stored one.
      if (to_store) {
        o.AppendLine (TextFormatter.FormatBool (StringTable.GetString (-1790373807), IsLocked));
        o.AppendLine (TextFormatter.FormatLine (StringTable.GetString (-1790368182), Label));
      } else {
        ProfileRecord x = new ProfileRecord ();
        x.Load (Id);
        o.AppendLine (TextFormatter.FormatBoolChange (StringTable.GetString (-1790373807), IsLocked, x.IsLocked));
        o.AppendLine (TextFormatter.FormatChange (StringTable.GetString (-1790368182), Label, x.Label));
      }
      return o.ToString ();
    }

    public bool Save () {
      // Only an unset id is replaced, so an id set by the caller is inserted as given.
      if (Id == Sentinels.GetUnsetValue ()) Id = FindFreeId ();
      PropertyBag pe = ToParameters ();
      bool result = DBIO.InsertRecord (ref DBIO.MainConnection, StringTable.GetString (-1790379664), pe, true);
      if (result) new DatabaseRecord (DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Insert) .InsertNote (StringTable.GetString (-1790267358) + Describe (true));
      return result;
    }

    public int Update () {
      // Computed before the write, because afterwards the stored row would already match this
      // object and no change would show.
      string new_info = Describe (false);
      int resul = (int) DBIO.UpdateRecordByKey (ref DBIO.MainConnection, StringTable.GetString (-1790379664), ToParameters (), StringTable.GetString (-1790399220), true);
      if (resul > 0) new DatabaseRecord (DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Update) .InsertNote (StringTable.GetString (-1790267271) + new_info);
      return resul;
    }

    public bool Delete (bool force_delete) {
      // Described first for the same reason: after deletion the row can no longer be reloaded.
      string old_info = Describe (false);
      bool resul = EntityEditor.DeleteRecordCore (DBIO.MainConnection, StringTable.GetString (-1790379664), Id, false, force_delete);
      if (resul) new DatabaseRecord (DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Delete) .InsertNote (StringTable.GetString (-1790266484) + old_info);
      return resul;
    }

    public bool MoveUp () {
      // Reads a scalar from the table filtered on this record's Value with a string-table
      // fragment, then swaps order values between that result and Id. The swap is attempted only
      // when the result is not below MinRank.
      long old_position = DBIO.GetLongScalarFiltered (ref DBIO.MainConnection, StringTable.GetString (-1790379664), StringTable.GetString (-1790399220), StringTable.GetString (-1790345292) + Value.ToString (), StringTable.GetString (-1790383964));
      bool result = old_position >= MinRank () && DBIO.SwapOrderValues (ref DBIO.MainConnection, StringTable.GetString (-1790379664), old_position, Id, StringTable.GetString (-1790399861), true);
      if (result) new DatabaseRecord (DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Update) .InsertNote (StringTable.GetString (-1790266401) + Label + StringTable.GetString (-1790376174));
      return result;
    }

    public bool MoveDown () {
      long old_position = DBIO.GetLongScalarFiltered (ref DBIO.MainConnection, StringTable.GetString (-1790379664), StringTable.GetString (-1790399220), StringTable.GetString (-1790345423) + Value.ToString (), StringTable.GetString (-1790383990));
      // Mirrors MoveUp with the opposite filter and ordering fragments, bounded above by MaxRank
      // instead of below by MinRank.
      bool result = old_position <= MaxRank () && DBIO.SwapOrderValues (ref DBIO.MainConnection, StringTable.GetString (-1790379664), old_position, Id, StringTable.GetString (-1790399861), true);
      if (result) new DatabaseRecord (DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Update) .InsertNote (StringTable.GetString (-1790266401) + Label + StringTable.GetString (-1790376127));
      return result;
    }

    public bool Lock () {
      // Returns false without touching the database when already locked. The flag is set in memory
      // before the write and stays set even if no row is updated.
      if (IsLocked) return false;
      IsLocked = true;
      int result = (int) DBIO.UpdateRecordByKey (ref DBIO.MainConnection, StringTable.GetString (-1790379664), ToParameters (), StringTable.GetString (-1790399220), true);
      if (result > 0) new DatabaseRecord (DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Update) .InsertNote (StringTable.GetString (-1790266546) + Label + StringTable.GetString (-1790375182));
      return result > 0;
    }

    public bool Unlock () {
      // Same as Lock with the flag reversed.
      if (!IsLocked) return false;
      IsLocked = false;
      int result = (int) DBIO.UpdateRecordByKey (ref DBIO.MainConnection, StringTable.GetString (-1790379664), ToParameters (), StringTable.GetString (-1790399220), true);
      if (result > 0) new DatabaseRecord (DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Update) .InsertNote (StringTable.GetString (-1790266546) + Label + StringTable.GetString (-1790375223));
      return result > 0;
    }

    public static string LookupName (long pi_user_id) {
      return DBIO.ExecuteAggregate (ref DBIO.MainConnection, StringTable.GetString (-1790379664), pi_user_id, StringTable.GetString (-1790399734), StringTable.GetString (-1790399220), ReadMode.Text, true) .ToString ();
    }

    public static long LookupValue (long pi_user_id) {
      return DBIO.GetLongField (ref DBIO.MainConnection, StringTable.GetString (-1790379664), pi_user_id, StringTable.GetString (-1790399861), StringTable.GetString (-1790399220));
    }

    public static bool LookupFlag (long pi_user_id) {
      return DBIO.GetBoolField (ref DBIO.MainConnection, StringTable.GetString (-1790379664), pi_user_id, StringTable.GetString (-1790395357), StringTable.GetString (-1790399220));
    }

    public static int MaxRank () {
      // MaxRank and MinRank cover the whole table through an empty filter. They serve as the
      // bounds for MoveDown and MoveUp.
      return (int) DBIO.GetNextOrderValue (ref DBIO.MainConnection, StringTable.GetString (-1790379664), StringTable.GetString (-1790399220), string.Empty);
    }

    public static int MinRank () {
      return (int) DBIO.GetPreviousOrderValue (ref DBIO.MainConnection, StringTable.GetString (-1790379664), StringTable.GetString (-1790399220), string.Empty);
    }

    public static int FindFreeId () {
      // This is the id Save assigns to a record whose id is unset; NextId is not used there.
      return (int) DBIO.ComputeMoveStep (ref DBIO.MainConnection, StringTable.GetString (-1790379664), StringTable.GetString (-1790399220), string.Empty);
    }

    public static int MaxId () {
      return (int) DBIO.GetNumericFieldByFilter (ref DBIO.MainConnection, StringTable.GetString (-1790379664), StringTable.GetString (-1790399861), string.Empty, true);
    }

    public static int MaxOrder () {
      return (int) DBIO.GetNumericFieldByQuery (ref DBIO.MainConnection, StringTable.GetString (-1790379664), StringTable.GetString (-1790399861), string.Empty, true);
    }

    public static int NextId () {
      return MaxId () + 1;
    }

    public static int CountAll () {
      // An empty filter counts every row.
      return CountMatching (string.Empty);
    }

    public static int CountMatching (string pi_filter) {
      return (int) DBIO.CountRecords (ref DBIO.MainConnection, StringTable.GetString (-1790379664), pi_filter, true);
    }
}
