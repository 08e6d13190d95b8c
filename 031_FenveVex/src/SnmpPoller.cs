/*
 * Polls devices on per-item schedules kept in the database, stores each reading, and reacts when a
 * stored level crosses set thresholds. LoadSchedule rebuilds the item list and uses
 * ComputeNextWindow to give each item a due time (UpdatedAt), a window end (Timestamp) and an
 * interval in minutes (Size). GroupDueItems marks due items as in progress through IsDeleted,
 * groups them by Id and enqueues each group. PollBatch polls one group through PollItem,
 * reschedules each item, and hands the results to resultQueue. ProcessResults then writes samples
 * through CheckMediaState and WriteSample, and background PollWorker threads send mail; the three
 * feature flags come from RefreshSettings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security;
using System.Threading;
using SnmpSharpNet;
using ExtControls;

public static class SnmpPoller {
  /// <summary>
  /// These three flags are written only through their private setters, which RefreshSettings calls;
  /// each starts false until a settings check finds a change.
  /// </summary>
  static bool monitoringEnabled;
  static bool alertingEnabled;
  static bool loggingEnabled;
  /// <summary>
  /// Thread count for the poll queue; LoadSchedule reads it from a setting while PoolSizeLoaded is
  /// false, with 0 turned into 5.
  /// </summary>
  public static long PoolSize;
  public static bool ForceFullScan;
  /// <summary>
  /// Every PollBatch enqueues its result list here, and ProcessResults handles each list as it is
  /// dequeued.
  /// </summary>
  static BatchQueue<List<ChannelEntry>> resultQueue = new BatchQueue<List<ChannelEntry>>( 1, ProcessResults );
  /// <summary>
  /// While false, every LoadSchedule call reapplies the log level and log file path from settings.
  /// </summary>
  public static bool SettingsLoaded = false;
  /// <summary>
  /// While false, every LoadSchedule call rereads PoolSize and resizes the queue it is given when
  /// the count differs.
  /// </summary>
  public static bool PoolSizeLoaded = false;
  public static bool ConfigFileExists;

  /// <summary>
  /// The harvester clears a pending full scan once its schedule has loaded, before its worker starts.
  /// </summary>
  public static void ClearPending() {
    ForceFullScan = false;
  }
  // Kinds 1 to 7 are days of the week; these three are the kinds EntryEditorForm3 fills for the other modes.
  enum ScheduleKind { WorkdaysOnly = 8, WeekendOnly = 9, DaysOfMonth = 10 }

  public static bool IsMonitoringEnabled() {
    return monitoringEnabled;
  }

  /// <summary>
  /// The setters are private, so outside code sees changes only after RefreshSettings runs.
  /// </summary>
  static void SetMonitoringEnabled( bool enabled ) {
    monitoringEnabled = enabled;
  }

  public static bool IsAlertingEnabled() {
    return alertingEnabled;
  }

  static void SetAlertingEnabled( bool enabled ) {
    alertingEnabled = enabled;
  }

  public static bool IsLoggingEnabled() {
    return loggingEnabled;
  }

  static void SetLoggingEnabled( bool enabled ) {
    loggingEnabled = enabled;
  }

  /// <summary>
  /// Returns whether the primary SNMP probe succeeded and sets status to one of five fixed texts.
  /// When skipCheck is true, no network call is made: it returns true with the same status as full
  /// success. A failed ping returns false with the status that PollBatch also uses for unreachable
  /// items.
  /// </summary>
  static bool ResolveAccess( string host, out string status, string primaryArg, string secondaryArg, bool skipCheck ) {
    if( skipCheck ) {
      status = StringTable.GetString( -1790429407 );
      return true;
    }
    if( !PageFetcher.PingPrinter( host ) ) {
      status = StringTable.GetString( -1790121009 );
      return false;
    }
    // Both probes always run, even after the primary fails, so status can report the secondary
    // result. For example, primary failing and secondary passing gives the third text and a false
    // result.
    bool primaryOk = PageFetcher.SNMP( host, primaryArg );
    bool secondaryOk = PageFetcher.Check( host, secondaryArg );

    if( primaryOk ) {
      if( secondaryOk ) status = StringTable.GetString( -1790429407 ); else status = StringTable.GetString( -1790120980 );
    } else {
      if( secondaryOk ) status = StringTable.GetString( -1789950428 ); else status = StringTable.GetString( -1789950457 );
    }

    // Only the primary probe decides the result and, through PollItem, whether the rest of a batch
    // is polled.
    return primaryOk;
  }

  /// <summary>
  /// Writes an Access-kind sample under the id from GetResourceId; if that id is 0, WriteSample
  /// drops the sample.
  /// </summary>
  public static void RecordAccess( long workstationId, string status ) {
    long resourceId = GetResourceId( workstationId );
    WriteSample( workstationId, resourceId, SettingKind.Access, status );
  }

  /// <summary>
  /// Fills the query with the constant 6 and the workstation id, and reads one long column. A 0
  /// result makes any sample written with it be skipped.
  /// </summary>
  public static long GetResourceId( long workstationId ) {
    string query = string.Format( StringTable.GetString( -1789950358 ), 6L, workstationId );
    return DBIO.GetLongScalar( ref DBIO.MainConnection, query, StringTable.GetString( -1790396116 ) );
  }

  /// <summary>
  /// Looks up schedule rows in three steps, each tried only when the one before found nothing: item
  /// id with parent id, then 0 with parent id, then a default chosen by owner kind (1 for Resource,
  /// 2 otherwise) with 0. If all three are empty, it builds one row in memory. The first row with a
  /// nonzero interval that applies today sets next and interval.
  /// </summary>
  public static void ComputeNextWindow( PageInfo item, out System.DateTime? next, out long interval, out DateTime windowEnd ) {
    string queryFormat = StringTable.GetString( -1789951942 );
    PropertyBag[] rows = DBIO.ReadRecords( ref DBIO.MainConnection, string.Format( queryFormat, item.Id, item.ParentId ), false, false );
    if( rows.Length == 0 ) rows = DBIO.ReadRecords( ref DBIO.MainConnection, string.Format( queryFormat, 0, item.ParentId ), false, false );
    if( rows.Length == 0 ) rows = DBIO.ReadRecords( ref DBIO.MainConnection, string.Format( queryFormat, item.Owner == SettingKind.Resource ? 1 : 2, 0 ), false, false );

    DateTime now = DateTime.Now;

    if( rows.Length == 0 ) {
      // Built-in row: 480 minutes on Saturday and Sunday for items that are not Resource kind,
      // otherwise 60. Its begin and end come from fixed texts.
      rows = new PropertyBag[1];
      rows[0] = new PropertyBag();

      if( item.Owner != SettingKind.Resource && ( now.DayOfWeek == DayOfWeek.Saturday || now.DayOfWeek == DayOfWeek.Sunday ) )
        rows[0].Set( StringTable.GetString( -1790357967 ), 480 ); else rows[0].Set( StringTable.GetString( -1790357967 ), 60 );

      rows[0].Set( StringTable.GetString( -1790130957 ), StringTable.GetString( -1790131017 ) );
      rows[0].Set( StringTable.GetString( -1790131005 ), StringTable.GetString( -1790131069 ) );
      // Kind 10 is DaysOfMonth, which the test below accepts on every day, so the built-in row
      // always applies.
      rows[0].Set( StringTable.GetString( -1790130971 ), 10 );
    }

    // Gives windowEnd a value from the same fixed text used as the built-in end, so the out value
    // is set even when no row is read.
    windowEnd = now.Date + ValueConverter.ToNullableDateTime( StringTable.GetString( -1790131069 ) ).Value.TimeOfDay;

    foreach( PropertyBag row in rows ) {
      long minutes = ValueConverter.ToInt64( row.Get( StringTable.GetString( -1790357967 ) ), 0L );

      // Rows with a zero or unparsable interval are skipped whole: they neither apply nor change
      // windowEnd.
      if( minutes == 0 ) {
        continue;
      }

      // Only the time of day of begin and end is used from here on.
      DateTime begin = DateTime.Today + ValueConverter.ToTimeSpan( row.Get( StringTable.GetString( -1790130957 ) ) );
      DateTime end = DateTime.Today + ValueConverter.ToTimeSpan( row.Get( StringTable.GetString( -1790131005 ) ) );
      // Each row with a nonzero interval overwrites windowEnd, whether or not it applies. When
      // none applies, windowEnd holds the end of the last such row.
      windowEnd = now.Date + end.TimeOfDay;

      System.DateTime? candidate;

      // An item with no CreatedAt is due now. Before the window it is due at the window start, and
      // at or after the window end it has no due time. Otherwise it is due at CreatedAt plus the
      // interval, unless that reaches the end. Example: 60 minutes, window 08:00–17:00, now 10:00,
      // CreatedAt 09:30 gives 10:30; CreatedAt 16:30 gives 17:30, which is not before 17:00, so
      // null.
      if( !item.CreatedAt.HasValue )
        candidate = now;
      else if( now.TimeOfDay < begin.TimeOfDay )
        candidate = now.Date + begin.TimeOfDay;
      else if( now.TimeOfDay >= end.TimeOfDay )
        candidate = null;
      else if( item.CreatedAt.Value.AddMinutes( minutes ) >= now.Date + end.TimeOfDay )
        candidate = null;
      else
        candidate = item.CreatedAt.Value.AddMinutes( minutes );
      // By the test below, kind 10 applies every day, kind 8 only Monday to Friday, kind 9 only
      // Saturday and Sunday, and kinds 1 to 7 only when they match today's number. Any other kind,
      // including 0 from an empty column, never applies.
      ScheduleKind kind = (ScheduleKind) ValueConverter.ToInt64( row.Get( StringTable.GetString( -1790130971 ) ), 0L );

      // A row applies today when its kind is not one of the three day-restricted kinds, when
      // WeekendOnly falls on Saturday or Sunday, when WorkdaysOnly falls on a weekday, or when the
      // kind's numeric value is today's day number (1 Monday ... 7 Sunday, as the schedule editor
      // writes them). The first row that applies wins, so
      // row order from the query decides which schedule is used.
      if( !( kind != ScheduleKind.DaysOfMonth && ( kind != ScheduleKind.WeekendOnly || now.DayOfWeek != DayOfWeek.Saturday && now.DayOfWeek != DayOfWeek.Sunday ) && ( kind != ScheduleKind.WorkdaysOnly || now.DayOfWeek == DayOfWeek.Saturday || now.DayOfWeek == DayOfWeek.Sunday ) ) || (int)kind == ( now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)now.DayOfWeek ) ) {
        // The candidate is computed before this test, so a row that does not apply has no effect
        // other than on windowEnd.
        next = candidate;
        interval = minutes;
        return;
      }
    }

    // No row applied: the item stays unscheduled, and GroupDueItems skips it because UpdatedAt
    // will be null.
    next = null;
    interval = 0;
  }

  /// <summary>
  /// Handler of resultQueue. An empty list writes nothing and skips the recalculation, which uses
  /// only the first entry's Id.
  /// </summary>
  static void ProcessResults( List<ChannelEntry> entries ) {
    StoreResults( entries );
    if( entries.Count > 0 ) ContractRecalculator.RecalculateChain( ref DBIO.MainConnection, entries[0].Id );
  }

  /// <summary>
  /// For Resource entries, CheckMediaState runs before WriteSample. It reads the previously stored
  /// value from the same table and key that WriteSample overwrites, so swapping the two calls would
  /// compare a reading with itself.
  /// </summary>
  static void StoreResults( List<ChannelEntry> entries ) {
    foreach( ChannelEntry entry in entries ) {
      if( entry.Kind == SettingKind.Resource ) CheckMediaState( entry.Id, entry.GroupId, entry.Label );
      WriteSample( entry.Id, entry.GroupId, entry.Kind, entry.Label );
    }
  }

  /// <summary>
  /// Stores one entry through the same path as a batch, but without the chain recalculation done by
  /// ProcessResults.
  /// </summary>
  public static void SaveResult( ChannelEntry entry ) {
    StoreResults( new List<ChannelEntry>() { entry } );
  }

  /// <summary>
  /// Upserts a sample for the pair (workstationId, instanceId) into two tables, and does nothing
  /// when either id is 0. The text field always gets a value; the numeric field depends on the
  /// value and the kind.
  /// </summary>
  static void WriteSample( long workstationId, long instanceId, SettingKind kind, string value ) {
    if( workstationId == 0 || instanceId == 0 ) return;

    PropertyBag sample = new PropertyBag();
    sample.Set( StringTable.GetString( -1790366459 ), DateTime.Now );
    sample.Set( StringTable.GetString( -1790131193 ), workstationId );
    sample.Set( StringTable.GetString( -1790396116 ), instanceId );

    // Null, or text that equals a fixed table string after lowercasing, is stored as a fixed text
    // with the unset sentinel as its number.
    if( value == null || value.ToLower() == StringTable.GetString( -1789993922 ) ) {
      sample.Set( StringTable.GetString( -1790123159 ), StringTable.GetString( -1790272436 ) );
      sample.Set( StringTable.GetString( -1789943092 ), Sentinels.GetUnsetValue() );
    } else if( value == string.Empty ) {
      sample.Set( StringTable.GetString( -1790123159 ), value );
      // An empty value keeps its empty text; only Resource and Numerical kinds also get the unset
      // sentinel.
      if( kind == SettingKind.Resource || kind == SettingKind.Numerical ) sample.Set( StringTable.GetString( -1789943092 ), Sentinels.GetUnsetValue() );
    } else {
      sample.Set( StringTable.GetString( -1790123159 ), value );
      // Resource values parse as Single and Numerical values as Int64, both with 0 when parsing
      // fails: "42" stores 42 and "abc" stores 0. Other kinds, such as Access, get no numeric
      // field.
      if( kind == SettingKind.Resource ) sample.Set( StringTable.GetString( -1789943092 ), ValueConverter.ToSingle( value, 0f ) ); else if( kind == SettingKind.Numerical ) sample.Set( StringTable.GetString( -1789943092 ), ValueConverter.ToInt64( value, 0L ) );
    }

    // The key holds only the two ids, so the update below replaces the existing row for that pair.
    PropertyBag key = new PropertyBag();
    key.Set( StringTable.GetString( -1790131193 ), sample.Get( StringTable.GetString( -1790131193 ) ) );
    key.Set( StringTable.GetString( -1790396116 ), sample.Get( StringTable.GetString( -1790396116 ) ) );

    // Counts rows for the pair, then inserts when there are none and updates otherwise; the filter
    // is built by joining fixed texts with the numeric ids.
    if( DBIO.CountRecords( ref DBIO.MainConnection, StringTable.GetString( -1790412057 ), StringTable.GetString( -1790412091 ) + workstationId.ToString() + StringTable.GetString( -1790127890 ) + instanceId.ToString(), false ) == 0 ) DBIO.InsertRecord( ref DBIO.MainConnection, StringTable.GetString( -1790412057 ), sample, false );
    else DBIO.ExecuteRecordWithFilter( ref DBIO.MainConnection, StringTable.GetString( -1790412057 ), key, sample, false );

    // The second table is also filtered by the formatted current date and time. When it updates,
    // the key also carries the sample's timestamp.
    if( DBIO.CountRecords( ref DBIO.MainConnection, StringTable.GetString( -1790425634 ), StringTable.GetString( -1790412091 ) + workstationId.ToString() + StringTable.GetString( -1790127890 ) + instanceId.ToString() + StringTable.GetString( -1790067897 ) + TemplateText.FormatDateTime( DateTime.Now, DBIO.ProviderKind ), false ) == 0 ) DBIO.InsertRecord( ref DBIO.MainConnection, StringTable.GetString( -1790425634 ), sample, false ); else {
      key.Set( StringTable.GetString( -1790366459 ), sample.Get( StringTable.GetString( -1790366459 ) ) );
      DBIO.ExecuteRecordWithFilter( ref DBIO.MainConnection, StringTable.GetString( -1790425634 ), key, sample, false );
    }
  }

  /// <summary>
  /// Compares a new reading with the stored one and, on certain threshold crossings, tries to
  /// create a record, writes log rows, and sends mail. Null input, input that does not parse (the
  /// sentinel is the parse default), and readings strictly between 5 and 90 return at once.
  /// </summary>
  static void CheckMediaState( long workstationId, long instanceId, string value ) {
    if( value == null ) return;

    double state = ValueConverter.ToSingle( value, Sentinels.GetUnsetValue() );

    if( state == Sentinels.GetUnsetValue() ) return;

    if( state > 5d && state < 90d ) return;

    PropertyBag row = DBIO.ReadRecord( ref DBIO.MainConnection, StringTable.GetString( -1790412057 ), StringTable.GetString( -1790412091 ) + workstationId.ToString() + StringTable.GetString( -1790127890 ) + instanceId.ToString(), false );
    // Returns when there is no stored numeric value or it equals the unset sentinel, so a first
    // reading never triggers anything.
    if( !row.ContainsKey( StringTable.GetString( -1789943092 ) ) || ValueConverter.ToInt64( row.Get( StringTable.GetString( -1789943092 ) ), 0L ) == Sentinels.GetUnsetValue() ) return;

    double previousState = ValueConverter.ToDouble( row.Get( StringTable.GetString( -1789943092 ) ), 0d );
    // These defaults are what the notification part sees when the record-creation block below is
    // skipped.
    bool created = false;
    string error = string.Empty;
    string warning = string.Empty;
    long deviceId = 0;
    long locationId = 0;
    long locationOwner = 0;
    long serviceId = 0;
    long instanceKind = 0;
    long selectedId = 0;
    long preferredId = 0;
    long resolvedId = 0;
    long resolvedOwner = 0;
    long[] candidates = new long[0];
    string mapping = string.Empty;
    string selectedName = string.Empty;
    string resolvedName = string.Empty;
    string deviceName;

    // A drop from above 5 to 5 or less, or from above 0 to 0, skips the block and goes straight to
    // notifications. A rise from below 10 to above 90 runs the block. Any other change returns.
    // Examples: 50 to 4 gives a drop notice; 3 to 95 runs the block; 50 to 95 does nothing.
    if( !( previousState > 5d && state <= 5d ) && !( previousState > 0d && state == 0d ) ) {
      if( !( previousState < 10d && state > 90d ) ) return;

      // Each lookup below runs only while error is empty, so the first failure sets error and
      // skips the rest. The device comes from the workstation, and its name and location, and the
      // location's owner, come from the device.
      deviceId = DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790386122 ), workstationId, StringTable.GetString( -1790386162 ), StringTable.GetString( -1790399220 ) );
      if( deviceId != 0 ) {
        deviceName = DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790386080 ), deviceId, StringTable.GetString( -1790395236 ), StringTable.GetString( -1790399220 ) );
        locationId = DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790386080 ), deviceId, StringTable.GetString( -1790379565 ), StringTable.GetString( -1790399220 ) );
        if( locationId != 0 ) locationOwner = DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790379577 ), locationId, StringTable.GetString( -1790407846 ), StringTable.GetString( -1790399220 ) );
      } else {
        // With no device, a fixed name and error are used, and every later step is skipped.
        deviceName = StringTable.GetString( -1790018647 );
        error = StringTable.GetString( -1789951059 );
      }

      if( error == string.Empty ) {
        serviceId = DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790386080 ), deviceId, StringTable.GetString( -1790399010 ), StringTable.GetString( -1790399220 ) );
        if( serviceId == 0 ) error = StringTable.GetString( -1789951186 );
      }

      if( error == string.Empty ) {
        instanceKind = DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790410083 ), instanceId, StringTable.GetString( -1790394819 ), StringTable.GetString( -1790399220 ) );
        if( instanceKind == 0 ) error = StringTable.GetString( -1789951147 );
      }

      if( error == string.Empty ) {
        // A nonzero resolved id is required; its name and owner are read for the record and the
        // log text.
        resolvedId = FenveVex.IdResolver.ResolveId( deviceId );
        if( resolvedId != 0 ) {
          resolvedName = DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790379554 ), resolvedId, StringTable.GetString( -1790345471 ), StringTable.GetString( -1790399220 ) );
          resolvedOwner = DBIO.GetLongField( ref DBIO.MainConnection, StringTable.GetString( -1790379554 ), resolvedId, StringTable.GetString( -1790407846 ), StringTable.GetString( -1790399220 ) );
        } else error = StringTable.GetString( -1789951240 );
      }

      if( error == string.Empty ) {
        // Candidate ids come from the service and the instance kind; an empty list is an error.
        candidates = DBIO.ReadLongValues( ref DBIO.MainConnection, StringTable.GetString( -1790425168 ) + serviceId.ToString() + StringTable.GetString( -1790263754 ) + instanceKind.ToString(), StringTable.GetString( -1790398552 ), true );
        if( candidates.Length == 0 ) error = StringTable.GetString( -1789951373 );
      }

      if( error == string.Empty ) {
        // The mapping holds semicolon-separated "left:right" pairs of decimal text. The first pair
        // whose left side equals instanceKind gives the preferred id, and malformed pairs are
        // skipped. Example: "3:41;5:77" with instanceKind 5 gives 77.
        mapping = DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790400947 ), serviceId, StringTable.GetString( -1790394537 ), StringTable.GetString( -1790399220 ) );
        foreach( string pair in mapping.Split( new char[] { ';' } ) ) {
          if( string.IsNullOrEmpty( pair ) ) continue;

          string[] parts = pair.Split( new char[] { ':' } );
          if( parts.Length != 2 ) continue;
          if( string.IsNullOrEmpty( parts[0] ) || string.IsNullOrEmpty( parts[1] ) ) continue;
          if( !StringUtils.IsDecimalText( parts[0] ) || !StringUtils.IsDecimalText( parts[1] ) ) continue;
          if( ValueConverter.ToInt64( parts[0], 0L ) != instanceKind ) continue;

          preferredId = ValueConverter.ToInt64( parts[1], 0L );
          break;
        }

        // Only a positive index moves the preferred id to the front; at index 0 it is already
        // first, and any other result leaves the order as read.
        int index = ArrayUtils.IndexOf<long>( ref candidates, preferredId );
        if( index > 0 ) {
          ArrayUtils.RemoveAt<long>( ref candidates, index );
          ArrayUtils.InsertAt<long>( ref candidates, preferredId, 0 );
        }
      }

      if( error == string.Empty ) {
        // The first candidate with a nonzero limit greater than its used count wins. Example:
        // limit 10 with used 10 is passed over, while limit 10 with used 9 is chosen.
        for( int i = 0; i < candidates.Length; i++ ) {
          long limit = DBIO.GetLongScalar( ref DBIO.MainConnection, StringTable.GetString( -1789948534 ) + candidates[i].ToString() + StringTable.GetString( -1789941809 ) + resolvedId.ToString(), StringTable.GetString( -1790426014 ) );
          if( limit == 0 ) continue;

          long used = DBIO.GetLongScalar( ref DBIO.MainConnection, StringTable.GetString( -1789948476 ) + resolvedId.ToString() + StringTable.GetString( -1790423778 ) + candidates[i].ToString() + StringTable.GetString( -1789948647 ), StringTable.GetString( -1789948552 ) );
          if( limit > used ) {
            selectedId = candidates[i];
            break;
          }
        }

        // When no candidate has room, the first one (the preferred id if it was moved) is used
        // with a warning instead of an error.
        if( selectedId == 0 ) {
          selectedId = candidates[0];
          warning = StringTable.GetString( -1789948596 );
        }
      }

      if( error == string.Empty ) {
        if( selectedId != 0 ) selectedName = DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790402103 ), selectedId, StringTable.GetString( -1790395236 ), StringTable.GetString( -1790399220 ) ); else error = StringTable.GetString( -1789948127 );
      }

      // Read whether or not an error occurred, with deviceId possibly 0; it is used only in the
      // inserted record.
      long sequence = DBIO.GetLongScalarFiltered( ref DBIO.MainConnection, StringTable.GetString( -1790379876 ), StringTable.GetString( -1790399220 ), StringTable.GetString( -1790331233 ) + deviceId.ToString() + StringTable.GetString( -1790370046 ) + TemplateText.FormatDateOnly( DateTime.Today, DBIO.ProviderKind ), StringTable.GetString( -1790370001 ) );

      if( IsAlertingEnabled() && error == string.Empty ) {
        // Before this reading is written, the last sample time comes from the earlier write. If
        // the insert table already has a row for the same selected id, resolved id, device and
        // constant 12 between that date and today, error is set and no second row is created.
        System.DateTime? lastSample = DBIO.GetDateScalar( ref DBIO.MainConnection, string.Format( StringTable.GetString( -1789948088 ), workstationId, instanceId ), StringTable.GetString( -1790366459 ) );
        if( lastSample.HasValue && DBIO.CountRecords( ref DBIO.MainConnection, StringTable.GetString( -1790385636 ), StringTable.GetString( -1790422913 ) + selectedId.ToString() + StringTable.GetString( -1790341680 ) + TemplateText.FormatDateOnly( lastSample.Value, DBIO.ProviderKind ) + StringTable.GetString( -1790370046 ) + TemplateText.FormatDateOnly( DateTime.Today, DBIO.ProviderKind ) + StringTable.GetString( -1790426480 ) + resolvedId.ToString() + StringTable.GetString( -1790426164 ) + deviceId.ToString() + StringTable.GetString( -1790302472 ) + 12L.ToString(), false ) > 0 ) error = StringTable.GetString( -1789948178 );
      }

      // This fresh bag is reused below for the inserted record and for either log row.
      row = new PropertyBag();

      if( IsAlertingEnabled() && error == string.Empty ) {
        // The new row's id comes from ComputeMoveStep on the same table; the remaining fields are
        // the ids found above plus the fixed values shown.
        row.Set( StringTable.GetString( -1790399220 ), DBIO.ComputeMoveStep( ref DBIO.MainConnection, StringTable.GetString( -1790385636 ), StringTable.GetString( -1790399220 ), string.Empty ) );
        row.Set( StringTable.GetString( -1790399010 ), selectedId );
        row.Set( StringTable.GetString( -1790379590 ), DateTime.Today );
        row.Set( StringTable.GetString( -1790425997 ), resolvedId );
        row.Set( StringTable.GetString( -1790426043 ), deviceId );
        row.Set( StringTable.GetString( -1790379954 ), 12L );
        row.Set( StringTable.GetString( -1790426014 ), 1 );
        row.Set( StringTable.GetString( -1790320586 ), sequence );
        row.Set( StringTable.GetString( -1790397200 ), StringTable.GetString( -1789948341 ) );
        row.Set( StringTable.GetString( -1790371086 ), resolvedOwner );
        row.Set( StringTable.GetString( -1790371129 ), locationOwner );
        row.Set( StringTable.GetString( -1790336507 ), 100 );
        row.Set( StringTable.GetString( -1790371114 ), true );
        row.Set( StringTable.GetString( -1790371290 ), false );

        // Only a successful insert adjusts the counter by -1, recalculates by the new row's id,
        // and sets created; a failed insert sets error.
        if( DBIO.InsertRecord( ref DBIO.MainConnection, StringTable.GetString( -1790385636 ), row, true ) ) {
          SequenceCounter.UpsertCounter( selectedId, resolvedId, -1L );
          ContractRecalculator.RecalculateById( ref DBIO.MainConnection, ValueConverter.ToInt64( row.Get( StringTable.GetString( -1790399220 ) ), 0L ) );
          created = true;
        } else error = StringTable.GetString( -1789949450 );
      }

      // Both operands are plain bools, so & gives the same result as &&. Success writes a log row
      // with codes 38 and 1. Failures are logged with code 9 only while alerting is on.
      if( IsLoggingEnabled() & created ) {
        row.Clear();
        row.Set( StringTable.GetString( -1790399220 ), DBIO.ComputeMoveStep( ref DBIO.MainConnection, StringTable.GetString( -1790367319 ), StringTable.GetString( -1790399220 ), string.Empty ) );
        row.Set( StringTable.GetString( -1790366459 ), DateTime.Now );
        row.Set( StringTable.GetString( -1790367351 ), 38 );
        row.Set( StringTable.GetString( -1790367336 ), 1 );
        row.Set( StringTable.GetString( -1790367251 ), Environment.MachineName );
        // The message joins fixed texts with today's date, the selected, resolved and device
        // names.
        row.Set( StringTable.GetString( -1790397200 ), StringTable.GetString( -1789949639 ) + DateTime.Today.ToString( StringTable.GetString( -1790341502 ) ) + StringTable.GetString( -1789949042 ) + selectedName + StringTable.GetString( -1789948945 ) + resolvedName + StringTable.GetString( -1789948972 ) + deviceName + StringTable.GetString( -1789949177 ) );
        DBIO.InsertRecord( ref DBIO.MainConnection, StringTable.GetString( -1790367319 ), row, true );
      } else if( IsLoggingEnabled() && IsAlertingEnabled() && error != string.Empty ) {
        row.Clear();
        row.Set( StringTable.GetString( -1790399220 ), DBIO.ComputeMoveStep( ref DBIO.MainConnection, StringTable.GetString( -1790367319 ), StringTable.GetString( -1790399220 ), string.Empty ) );
        row.Set( StringTable.GetString( -1790366459 ), DateTime.Now );
        row.Set( StringTable.GetString( -1790367351 ), 38 );
        row.Set( StringTable.GetString( -1790367336 ), 9 );
        row.Set( StringTable.GetString( -1790367251 ), Environment.MachineName );
        row.Set( StringTable.GetString( -1790397200 ), StringTable.GetString( -1789949278 ) + error + StringTable.GetString( -1789946467 ) + DateTime.Today.ToString( StringTable.GetString( -1790341502 ) ) + StringTable.GetString( -1789949042 ) + selectedName + StringTable.GetString( -1789948945 ) + resolvedName + StringTable.GetString( -1789948972 ) + deviceName + StringTable.GetString( -1789946548 ) );
        DBIO.InsertRecord( ref DBIO.MainConnection, StringTable.GetString( -1790367319 ), row, true );
      }
    }

    // With monitoring off, no mail is sent, even after a record was created.
    if( !IsMonitoringEnabled() ) return;

    // These values fill the placeholders in the title and body templates through ExpandTemplate.
    PropertyBag values = new PropertyBag();

    values.Put( StringTable.GetString( -1789946705 ), state );
    values.Put( StringTable.GetString( -1789946750 ), previousState );
    values.Put( StringTable.GetString( -1789946726 ), DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790386122 ), workstationId, StringTable.GetString( -1790322779 ), StringTable.GetString( -1790399220 ) ) );
    values.Put( StringTable.GetString( -1789946646 ), DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790386122 ), workstationId, StringTable.GetString( -1790397200 ), StringTable.GetString( -1790399220 ) ) );
    values.Put( StringTable.GetString( -1789946683 ), DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790410083 ), instanceId, StringTable.GetString( -1790399734 ), StringTable.GetString( -1790399220 ) ) );
    // Without a device, a fixed text takes the place of the device name.
    if( deviceId != 0 ) values.Put( StringTable.GetString( -1789946665 ), DBIO.GetStringField( ref DBIO.MainConnection, StringTable.GetString( -1790386080 ), deviceId, StringTable.GetString( -1790395236 ), StringTable.GetString( -1790399220 ) ) ); else values.Put( StringTable.GetString( -1789946665 ), StringTable.GetString( -1789946839 ) );

    // A reading of 0 and a reading between 0 and 5 each send a kind-1 mail with its own title; a
    // reading above 90 sends a kind-2 mail. A drop that lands on exactly 5 sends nothing: for
    // example, 20 to 5 passes the checks above but matches no branch.
    if( state == 0d ) SendNotification( workstationId, 1L, StringTable.GetString( -1789946040 ), StringTable.GetString( -1789946229 ), values, null );
    else if( state > 0d && state < 5d ) SendNotification( workstationId, 1L, StringTable.GetString( -1789947428 ), StringTable.GetString( -1789946229 ), values, null );
    else if( state > 90d ) {
      // With alerting off, no record was attempted, so a fixed text takes the place of any error.
      if( !IsAlertingEnabled() ) error = StringTable.GetString( -1789947547 );

      string outcome;
      // The outcome reports success, or the error, and then any capacity warning.
      if( created ) outcome = StringTable.GetString( -1789947748 ); else outcome = StringTable.GetString( -1789947785 ) + error + StringTable.GetString( -1790400107 );
      if( warning != string.Empty ) outcome = outcome + warning + StringTable.GetString( -1790400107 );

      values.Put( StringTable.GetString( -1789947092 ), outcome );
      SendNotification( workstationId, 2L, StringTable.GetString( -1789947136 ), StringTable.GetString( -1789947051 ), values, null );
    }
  }

  /// <summary>
  /// Loads the mail server settings from the main connection and expands both templates on the
  /// caller's thread, then sends on a new thread that is not waited for. Every call in this class
  /// passes null targets.
  /// </summary>
  static void SendNotification( long itemId, long itemKind, string title, string body, PropertyBag values, VersionKey[] targets ) {
    PollWorker worker = new PollWorker();
    worker.Targets = targets;
    worker.ItemId = itemId;
    worker.ItemKind = itemKind;
    worker.Session = new ServerConfig();
    worker.Session.LoadFromConnection( ref DBIO.MainConnection );
    worker.Title = ExpandTemplate( title, values );
    worker.Body = ExpandTemplate( body, values ) + StringTable.GetString( -1789944702 );

    Thread thread = new Thread( worker.Run );
    thread.Start();
  }

  /// <summary>
  /// Runs on a PollWorker thread. The new id is the current next-order value plus one.
  /// </summary>
  static void LogSentMail( long itemId, long itemKind, long revision, string alias, string schema, string title, string body ) {
    PropertyBag entry = new PropertyBag();
    long lastId = DBIO.GetNextOrderValue( ref DBIO.MainConnection, StringTable.GetString( -1790365996 ), StringTable.GetString( -1790399220 ), string.Empty );

    entry.Set( StringTable.GetString( -1790399220 ), lastId + 1 );
    entry.Set( StringTable.GetString( -1790366459 ), DateTime.Now );
    entry.Set( StringTable.GetString( -1790386162 ), itemId );
    entry.Set( StringTable.GetString( -1790366168 ), itemKind );
    entry.Set( StringTable.GetString( -1790407702 ), revision );
    entry.Set( StringTable.GetString( -1790366195 ), alias );
    entry.Set( StringTable.GetString( -1790366151 ), schema );
    entry.Set( StringTable.GetString( -1790366183 ), title );
    entry.Set( StringTable.GetString( -1790366100 ), body );
    DBIO.InsertRecord( ref DBIO.MainConnection, StringTable.GetString( -1790365996 ), entry, false );
  }

  /// <summary>
  /// Each key in values, wrapped in two fixed delimiter texts, is replaced by the text of its
  /// value; placeholders with no matching key stay as they are.
  /// </summary>
  static string ExpandTemplate( string template, PropertyBag values ) {
    string result = template;
    foreach( string key in values.Items.Keys ) result = result.Replace( StringTable.GetString( -1790329720 ) + key + StringTable.GetString( -1790329728 ), ValueConverter.ToStringOrEmpty( values.Get( key ) ) );
    return result;
  }

  /// <summary>
  /// Picks items that are not in progress, have a due time, and are due within the next 3 seconds.
  /// Each one is marked as in progress and grouped by Id, so all items of one workstation are
  /// polled in one batch. Example: an item due at 10:00:02 is taken at 10:00:00.
  /// </summary>
  public static void GroupDueItems( ref List<PageInfo> items, ref BatchQueue<List<PageInfo>> queue ) {
    Dictionary<long, List<PageInfo>> groups = new Dictionary<long, List<PageInfo>>();

    foreach( PageInfo item in items ) {
      if( item.IsDeleted ) continue;
      if( item.UpdatedAt == null ) continue;
      if( item.UpdatedAt.Value > DateTime.Now.AddSeconds( 3d ) ) continue;

      // Once the current time of day passes the window end, the item is unscheduled until
      // LoadSchedule computes it again.
      if( DateTime.Now.TimeOfDay > item.Timestamp.TimeOfDay ) { item.UpdatedAt = null; continue; }

      if( !groups.ContainsKey( item.Id ) ) groups[item.Id] = new List<PageInfo>();

      // Marking before enqueueing stops a later call from queuing the item again while it is
      // polled; PollBatch clears the mark.
      item.IsDeleted = true;
      groups[item.Id].Add( item );
    }

    foreach( List<PageInfo> group in groups.Values ) {
      queue.Enqueue( group );
    }
  }

  /// <summary>
  /// Polls one group in order and enqueues all of its results as one list. Once an item reports its
  /// host unreachable, the remaining items are not polled.
  /// </summary>
  public static void PollBatch( List<PageInfo> items ) {
    AppLog.WriteLog( StringTable.GetString( -1789944787 ), Thread.CurrentThread.Name );

    try {
      if( items.Count == 0 ) {
        AppLog.WriteLog( StringTable.GetString( -1789944832 ), Thread.CurrentThread.Name );
        return;
      }

      List<ChannelEntry> results = new List<ChannelEntry>();

      AppLog.WriteLog( string.Format( StringTable.GetString( -1789944810 ), items[0].Title, items[0].Tag, items.Count ), Thread.CurrentThread.Name );

      bool reachable = true;

      foreach( PageInfo item in items ) {
        try {
          // continue inside try still runs finally, so skipped items are rescheduled and unmarked
          // too.
          if( !reachable ) continue;

          results.Add( PollItem( item, ref reachable, Thread.CurrentThread.Name ) );
          // An unreachable host adds a second, Access-kind entry with the ping-failure status
          // after the item's own result.
          if ( !reachable ) results.Add( new ChannelEntry() { Id = item.Id, GroupId = GetResourceId( item.Id ), Kind = SettingKind.Access, Label = StringTable.GetString( -1790121009 ) } );
        } catch( Exception ex ) {
          // A failing item is logged and adds no result, and the loop goes on with the next item.
          AppLog.WriteLog( string.Format( StringTable.GetString( -1789944755 ), item.Title, item.Owner, ex.Message ), Thread.CurrentThread.Name );
        } finally {
          // The next due time is now plus Size while it falls before today's window end; otherwise
          // the item is unscheduled. Example: Size 60 with window end 17:00 gives 16:00 at 15:00,
          // but null at 16:30.
          if ( DateTime.Now.AddMinutes( item.Size ) < DateTime.Now.Date + item.Timestamp.TimeOfDay ) item.UpdatedAt = DateTime.Now.AddMinutes( item.Size ); else item.UpdatedAt = null;
          item.IsDeleted = false;
        }
      }

      // Results are enqueued even when some items failed or were skipped.
      resultQueue.Enqueue( results );
    } finally {
      AppLog.WriteLog( StringTable.GetString( -1789943873 ), Thread.CurrentThread.Name );
    }
  }

  /// <summary>
  /// Access-kind items are checked with ResolveAccess, which sets reachable. For other items the
  /// reading is fetched, and reachable is changed only by SNMP error 13. Items whose Status is Auto
  /// try the first fetch method, and fall back to the second when it returns an empty string.
  /// </summary>
  public static ChannelEntry PollItem( PageInfo item, ref bool reachable, string threadName ) {
    try {
      string status;

      if( item.Owner == SettingKind.Access ) {
        AppLog.WriteLog( string.Format( StringTable.GetString( -1789943918 ), item.Title, item.Notes ), threadName );
        // IsPublished serves as skipCheck, the same flag that chose the column Title came from in
        // LoadSchedule.
        reachable = ResolveAccess( item.Title, out status, item.Summary, item.Category, item.IsPublished );
        AppLog.WriteLog( string.Format( StringTable.GetString( -1789943814 ), item.Title, item.Notes, status ), threadName );
        return new ChannelEntry() { Id = item.Id, GroupId = GetResourceId( item.Id ), Kind = SettingKind.Access, Label = status };
      }

      AppLog.WriteLog( string.Format( StringTable.GetString( -1789943918 ), item.Title, item.Notes ), threadName );

      string result = string.Empty;

      if( item.Status == SnmpVersion.Auto ) result = PageFetcher.ListenForC141A4Value( item.Title, item.ParentId, item.Summary, item.IsPublished );
      if( item.Status != SnmpVersion.Auto || result == string.Empty ) result = PageFetcher.GetA4PaperAmount( item.Title, item.Path, item.Summary, item.IsPublished, item.Owner, item.Status, item.Author );

      AppLog.WriteLog( string.Format( StringTable.GetString( -1789943814 ), item.Title, item.Notes, result ), threadName );

      return new ChannelEntry() { Id = item.Id, GroupId = item.ParentId, Kind = item.Owner, Label = result };
    } catch( SnmpException ex ) {
      AppLog.WriteLog( string.Format( StringTable.GetString( -1789944016 ), new object[] { item.Title, item.Notes, ex.ErrorCode, ex.Message } ), threadName );

      // For error code 13, the access check runs up to three times with a 1-second pause after
      // each failure. reachable turns false only when all three fail; one success leaves it true.
      if( ex.ErrorCode == 13 ) {
        int attempts = 0;
        string status = null;

        while( attempts < 3 && !ResolveAccess( item.Title, out status, item.Summary, item.Category, item.IsPublished ) ) { attempts++; Thread.Sleep( 1000 ); };

        AppLog.WriteLog( string.Format( StringTable.GetString( -1789943960 ), item.Title, status ), threadName );

        reachable = attempts != 3;
      }

      // A null label makes WriteSample store the fixed text with the unset sentinel, and makes
      // CheckMediaState return at once.
      return new ChannelEntry() { Id = item.Id, GroupId = item.ParentId, Kind = item.Owner, Label = null };
    }
  }

  /// <summary>
  /// Rebuilds items as new objects with the in-progress flag false. Objects still held by a running
  /// PollBatch are no longer in the list, so their rescheduling does not reach it. The query text
  /// depends on whether the provider is PostgreSql.
  /// </summary>
  public static void LoadSchedule( ref List<PageInfo> items, out System.DateTime? next, out DateTime loadedAt, ref BatchQueue<List<PageInfo>> queue ) {
    items.Clear();

    string query;
    if( DatabaseHelper.GetProvider( ref DBIO.MainConnection ) == DatabaseKind.PostgreSql ) query = StringTable.GetString( -1789943986 ); else query = StringTable.GetString( -1789945648 );

    PropertyBag[] rows = DBIO.ReadRecords( ref DBIO.MainConnection, query, true, false );

    foreach( PropertyBag row in rows ) {
      items.Add( new PageInfo() {
        Id = ValueConverter.ToInt64( row.Get( StringTable.GetString( -1790131193 ) ), 0L ),
        ParentId = ValueConverter.ToInt64( row.Get( StringTable.GetString( -1790396116 ) ), 0L ),
        Owner = (SettingKind) (int) ValueConverter.ToInt64( row.Get( StringTable.GetString( -1790396571 ) ), 0L ),
        CreatedAt = ValueConverter.ToNullableDateTime( row.Get( StringTable.GetString( -1789945264 ) ) ),
        IsPublished = ValueConverter.ToBool( row.Get( StringTable.GetString( -1790361780 ) ) ),
        Title = ValueConverter.ToBool( row.Get( StringTable.GetString( -1790361780 ) ) ) ? ValueConverter.ToStringOrEmpty( row.Get( StringTable.GetString( -1790361764 ) ) ) : ValueConverter.ToStringOrEmpty( row.Get( StringTable.GetString( -1790322779 ) ) ),
        Path = ValueConverter.ToStringOrEmpty( row.Get( StringTable.GetString( -1790396099 ) ) ),
        Author = ValueConverter.ToStringOrEmpty( row.Get( StringTable.GetString( -1790396153 ) ) ),
        Summary = ValueConverter.ToStringOrEmpty( row.Get( StringTable.GetString( -1790361846 ) ) ),
        Category = ValueConverter.ToStringOrEmpty( row.Get( StringTable.GetString( -1790361825 ) ) ),
        Status = (SnmpVersion) (int) ValueConverter.ToInt64( row.Get( StringTable.GetString( -1790396004 ) ), 0L ),
        Notes = ValueConverter.ToStringOrEmpty( row.Get( StringTable.GetString( -1789925978 ) ) ),
        IsDeleted = false,
        Tag = Convert.ToString( row.Get( StringTable.GetString( -1790121062 ) ) ),
      } );
    }

    foreach( PageInfo item in items ) {
      System.DateTime? due;
      DateTime windowEnd;
      // Stores the results of ComputeNextWindow: UpdatedAt is the due time, Timestamp the window
      // end, and Size the interval in minutes.
      ComputeNextWindow( item, out due, out var size, out windowEnd );
      item.UpdatedAt = due;
      item.Timestamp = windowEnd;
      item.Size = size;
    }

    // Computed before the settings refresh, so it reflects only the schedule rows.
    next = GetEarliestNext( ref items );

    RefreshSettings();

    if( !SettingsLoaded ) {
      AppLog.SetLogLevel( (LogLevel) DBIO.GetSettingInt( ref DBIO.MainConnection, StringTable.GetString( -1789988837 ) ) );
      AppLog.SetLogFilePath( DBIO.GetSettingText( ref DBIO.MainConnection, StringTable.GetString( -1789988813 ) ) );
    }

    if( !PoolSizeLoaded ) {
      PoolSize = DBIO.GetSettingInt( ref DBIO.MainConnection, StringTable.GetString( -1789988652 ) );
      // A missing or zero setting gives 5 threads.
      if( PoolSize == 0 ) PoolSize = 5;

      if( PoolSize != queue.ThreadCount() ) {
        queue.SetThreadCount( (int) PoolSize );
        AppLog.WriteLog( StringTable.GetString( -1789925959 ), StringTable.GetString( -1789950299 ) );
      }
    }

    loadedAt = DateTime.Now;

    // With nothing scheduled, a different message is logged, because next has no value to format.
    if( next == null )
      AppLog.WriteLog( StringTable.GetString( -1789925951 ) + items.Count.ToString() + StringTable.GetString( -1789925921 ), StringTable.GetString( -1789950299 ) ); else
      AppLog.WriteLog( StringTable.GetString( -1789925951 ) + items.Count.ToString() + StringTable.GetString( -1789926092 ) + next.Value.ToString( StringTable.GetString( -1789926047 ) ), StringTable.GetString( -1789950299 ) );
  }

  /// <summary>
  /// Returns the smallest non-null UpdatedAt, in-progress items included, or null when no item is
  /// scheduled.
  /// </summary>
  public static System.DateTime? GetEarliestNext( ref List<PageInfo> items ) {
    System.DateTime? earliest;
    earliest = null;

    foreach( PageInfo item in items ) {
      if( item.UpdatedAt != null && ( earliest == null || earliest > item.UpdatedAt ) ) earliest = item.UpdatedAt;
    }

    return earliest;
  }

  /// <summary>
  /// True when at least one row for the named setting changed after since.
  /// </summary>
  static bool HasSettingChanged( System.DateTime since, string name ) {
    return DBIO.CountRecords( ref DBIO.MainConnection, StringTable.GetString( -1790401943 ), StringTable.GetString( -1790025159 ) + TemplateText.FormatDateTime( since, DBIO.ProviderKind ) + StringTable.GetString( -1790025208 ) + name + StringTable.GetString( -1790397752 ), true ) > 0;
  }

  /// <summary>
  /// Starting far in the past lets the first check see any existing matching row. If none exists,
  /// the three flags stay false.
  /// </summary>
  static DateTime lastSettingsCheck = new DateTime( 2000, 1, 1 );

  public static void RefreshSettings() {
    // The flags come from whether three tables exist, not from setting values.
    if ( !HasSettingChanged( lastSettingsCheck, StringTable.GetString( -1789926024 ) ) ) return;

    SetMonitoringEnabled( DBIO.TableExists( ref DBIO.MainConnection, StringTable.GetString( -1789987784 ) ) );
    SetAlertingEnabled( DBIO.TableExists( ref DBIO.MainConnection, StringTable.GetString( -1789988859 ) ) );
    SetLoggingEnabled( DBIO.TableExists( ref DBIO.MainConnection, StringTable.GetString( -1790404032 ) ) );

    lastSettingsCheck = DateTime.Now;
  }

  public static void Refresh() {
    RefreshSettings();
  }

  /// <summary>
  /// Its fields are all set by SendNotification before Run starts on its own thread.
  /// </summary>
  private sealed class PollWorker {
    public VersionKey[] Targets;
    public ServerConfig Session;
    public string Title;
    public string Body;
    public long ItemId;
    public long ItemKind;

    internal void Run() {
      try {
        // Without targets, one mail goes out under the alias the session loaded. With targets,
        // each one overwrites the session's alias and schema before sending, and logs its own
        // revision.
        if( Targets == null ) {
          MailSender.Send( Session, Title, Body );
          AppLog.WriteLog( StringTable.GetString( -1789950180 ) + Session.GetAlias(), StringTable.GetString( -1789950299 ) );
          LogSentMail( ItemId, ItemKind, 0, Session.GetAlias(), Session.GetSchema(), Title, Body );
        } else {
          foreach( VersionKey target in Targets ) {
            Session.SetAlias( target.Branch );
            Session.SetSchema( target.Label );

            MailSender.Send( Session, Title, Body );
            AppLog.WriteLog( StringTable.GetString( -1789950180 ) + Session.GetAlias(), StringTable.GetString( -1789950299 ) );
            LogSentMail( ItemId, ItemKind, target.Revision, target.Branch, target.Label, Title, Body );
          }
        }
      } catch( Exception ex ) {
        try {
          // A SecurityException from checking or creating the event source is caught. The entry is
          // then written as Information with event id 102.
          if( !EventLog.SourceExists( StringTable.GetString( -1789950289 ) ) ) EventLog.CreateEventSource( StringTable.GetString( -1789950289 ), StringTable.GetString( -1789950325 ) );
        } catch( SecurityException securityError ) {
          // The call only refers to the caught exception; nothing else is done with it.
          securityError.GetType();
        }

        EventLog.WriteEntry( StringTable.GetString( -1789950289 ), ex.Message, EventLogEntryType.Information, 102 );

        AppLog.WriteLog( StringTable.GetString( -1789950307 ) + ex.Message, StringTable.GetString( -1789950299 ) );
      }
    }
  }
}
