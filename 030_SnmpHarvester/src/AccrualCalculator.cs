/*
 * Works out one accrual figure for a Measurement_Field record and stores it as Value_I under that
 * record's key through SaveAccrual. CalculateRecordWithCommand does the work: for the three tenant
 * estate types it tries several formulas in turn and saves the first that applies, with
 * ComputeAccruedInterest supplying the fallback average. The batch methods (owner, group, parent,
 * all active) gather record keys with queries restricted to the 12, 22, 32 list and run the
 * single-record routine for each key. Every query goes through ExtCtrls.DBIO helpers, and several
 * of them branch on whether the database kind is SqlServer.
 */
using System;
using System.Data.Common;

public sealed class AccrualCalculator
{
    #region Process methods
    /// <summary>
    /// Gets a command with empty text from DBIO.evy for the given connection, then hands it to
    /// CalculateRecordWithCommand, so each call works on its own command.
    /// </summary>
    public static void CalculateRecord( ref DbConnection conn, long key )
    {
        DbCommand cmd = ExtCtrls.DBIO.evy( string.Empty, ref conn, true );

        CalculateRecordWithCommand( cmd, key );
    }
    /// <summary>
    /// Every query here and in the helpers it calls shares this one command. SaveAccrual clears
    /// cmd.Parameters before saving, so parameters left over from earlier steps do not reach the
    /// save.
    /// </summary>
    public static void CalculateRecordWithCommand(DbCommand cmd, long key )
    {
        // Only the first returned row, dbl[0], is read. It carries the estate columns plus the
        // measurement's Status, Obj_Num and Num* values for the given key.
        DataRecord[] dbl = ExtCtrls.DBIO.exz ( ref cmd, @"SELECT Estate_Field.*, Measurement_Field.Status, Measurement_Field.Obj_Num, Measurement_Field.NumV, Measurement_Field.NumU, Measurement_Field.NumI, Measurement_Field.NumF FROM Measurement_Field INNER JOIN Estate_Field ON Measurement_Field.Estate_ID = Estate_Field.Key WHERE Measurement_Field.[Key] = " +key.ToString(), true, false );
        // Estate_Type is converted with a default of 0 and cast to StatusCode. Only the three
        // tenant codes do any work; any other value falls into the empty default, and nothing is
        // saved for that key.
        switch( (StatusCode) ValueConverter.dot( dbl[0].azp( @"Estate_Type" ), 0 ) )
        {
            case StatusCode.TenantPrimary:
            case StatusCode.TenantSecondary:
            case StatusCode.TenantTertiary:
                {
                    // dt is the measurement's timestamp. Every later day count uses only its Date
                    // part, so times of day never change the divisors.
                    DateTime dt = ValueConverter.dom( dbl[0].azp( @"Date_Time" ) ).Value;
                    long estateId = ValueConverter.dot( dbl[0].azp( @"Estate_ID" ), 0 );
                    long objNum = ValueConverter.dot( dbl[0].azp( @"Obj_Num" ), 0 );

                    // These steps (buildId, lastKey, objNums) are repeated in
                    // ComputeAccruedInterest as id, key2 and n11, so a change to one copy needs
                    // the same change in the other.
                    long buildId = ExtCtrls.DBIO.eyg( cmd, StringResolver.cui( -495876577 ), estateId, @"Obj_Num", @"Key" );
                    long lastKey;
                    // On SqlServer an extra fragment, cui(-495876417), is appended to the query;
                    // other database kinds leave it off. The nsz and tsz lookups below use the
                    // same split.
                    if ( ExtCtrls.DBIO.evv( ref ExtCtrls.DBIO.evm ) == DatabaseKind.SqlServer )
                        lastKey = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495876596 ) + buildId.ToString() + @" AND Measurement_Field.Obj_Num <> " + objNum.ToString() + StringResolver.cui( -495876417 ), @"MAX(Measurement_Field.[Key])" );
                    else
                        lastKey = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495876461 ) + buildId.ToString() + @" AND Measurement_Field.Obj_Num <> " + objNum.ToString(), @"MAX(Measurement_Field.[Key])" );
                    long[] objNums;
                    // A zero lastKey means the object list is just the current objNum. Otherwise
                    // it holds every Obj_Num for buildId with a Key above lastKey; for example,
                    // lastKey 500 takes rows 501 and up.
                    if ( lastKey == 0 )
                        objNums = new long[] {objNum};
                    else
                        objNums = ExtCtrls.DBIO.exp( cmd, @"SELECT Obj_Num FROM Measurement_Field WHERE Estate_ID = " + buildId.ToString() + @" AND [Key] > " + lastKey.ToString(), StringResolver.cui( -495877499 ), true );
                    // scr is a filter fragment built from the formatted dt, the object numbers
                    // joined with ", ", estateId and the fixed type list 12, 22, 32. It is used
                    // once, in the count just below.
                    string scr = StringResolver.cui( -495875834 ) + DateFormatter.arz( dt, ExtCtrls.DBIO.evv( ref ExtCtrls.DBIO.evm ) ) + StringResolver.cui( -495875595 ) + ArrayHelper.dbx( ref objNums, @", " ) + StringResolver.cui( -495875603 ) + estateId.ToString() + StringResolver.cui( -495875646 ) + 12.ToString() + @", " + 22.ToString() + @", " + 32.ToString() + @")";
                    // A result above zero from DBIO.exg over this filter ends the calculation: the
                    // record is saved with 0 and none of the formulas run.
                    if ( ExtCtrls.DBIO.exg( cmd, StringResolver.cui( -495875653 ) + scr, true ) > 0 )
                    {
                        SaveAccrual( cmd, key, 0 );
                    }
                    else
                    {
                        // tenantNum is the Tenant_Num of the Estate_Field row whose Key is objNum.
                        // p = 100 makes z1 below a percentage of the whole.
                        long tenantNum = ExtCtrls.DBIO.eyg( cmd, @"Estate_Field", objNum, @"Tenant_Num", @"Key" );
                        double p = 100;

                        long nsz;

                        if ( ExtCtrls.DBIO.evv( ref ExtCtrls.DBIO.evm ) == DatabaseKind.SqlServer )
                            nsz = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495876015 ) + estateId.ToString() + StringResolver.cui( -495876417 ), @"Key" );
                        else
                            nsz = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495876075 ) + estateId.ToString(), @"Key" );

                        // The date-based formula needs both nsz and lastKey, because tsz is looked
                        // up from lastKey. If either is zero, the code goes straight to the
                        // fallback path.
                        if ( nsz != 0 && lastKey != 0 )
                        {
                            long tsz;

                            if ( ExtCtrls.DBIO.evv( ref ExtCtrls.DBIO.evm ) == DatabaseKind.SqlServer )
                                tsz = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495875885 ) + lastKey.ToString() + StringResolver.cui( -495876417 ), @"Key" );
                            else
                                tsz = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495875939 ) + lastKey.ToString(), @"Key" );

                            // A null bt1 skips this formula. Otherwise don converts it, with
                            // DateTime.Now as the fallback value.
                            object bt1 = ExtCtrls.DBIO.ezb( ref cmd, StringResolver.cui( -495875263 ) + DateFormatter.arz( dt, ExtCtrls.DBIO.evn ) + StringResolver.cui( -495875099 ) + nsz.ToString() + StringResolver.cui( -495875108 ) + tsz.ToString(), StringResolver.cui( -495875145 ) );
                            if ( bt1 != null )
                            {
                                DateTime dt1 = ValueConverter.don( bt1, DateTime.Now );
                                double z1 = ExtCtrls.DBIO.eyu( cmd, StringResolver.cui( -495875162 ) + DateFormatter.ary( dt1, ExtCtrls.DBIO.evn ) + StringResolver.cui( -495875099 ) + nsz.ToString() + StringResolver.cui( -495875108 ) + tsz.ToString(), StringResolver.cui( -495875478 ) );
                                // A zero day gap would make the divisor zero, so that case drops
                                // through to the ComputeAccruedInterest path instead.
                                if ( ( dt1.Date - dt.Date ).Days != 0 )
                                {
                                    // Worked example: tenantNum 4, z1 25 and a 10-day gap give 4 *
                                    // 75 / 100 / 10 = 0.3. Because p is a double the division is
                                    // not truncated, and if dt1 is before dt the result is
                                    // negative.
                                    double iz = ( tenantNum * ( p - z1 ) / p ) / ( dt1.Date - dt.Date ).Days;

                                    SaveAccrual( cmd, key, iz );
                                    // Returning here keeps the fallback paths below from
                                    // overwriting the value just saved.
                                    return;
                                }
                            }
                        }

                        // z is computed before nsz is checked, because it serves both as the scale
                        // for the rate formula and as the value saved when no other formula
                        // applies.
                        double z = ComputeAccruedInterest( cmd, estateId, objNum );

                        if ( nsz != 0 )
                        {
                            // The three date lookups use dt, the range from dt to dt + 1 day, and
                            // dt + 1 day. All three must be non-null for the rate formula to run.
                            object bt21 = ExtCtrls.DBIO.ezb( ref cmd, StringResolver.cui( -495875493 ) + DateFormatter.arz( dt, ExtCtrls.DBIO.evn ) + StringResolver.cui( -495875099 ) + nsz.ToString() + StringResolver.cui( -495875332 ), StringResolver.cui( -495875372 ) );
                            object bt20 = ExtCtrls.DBIO.ezb( ref cmd, StringResolver.cui( -495875388 ) + DateFormatter.arz( dt, ExtCtrls.DBIO.evn ) + StringResolver.cui( -495874695 ) + DateFormatter.arz( dt.AddDays( 1 ), ExtCtrls.DBIO.evn ) + StringResolver.cui( -495875099 ) + nsz.ToString() + StringResolver.cui( -495875332 ), StringResolver.cui( -495874723 ) );
                            object bt2 = ExtCtrls.DBIO.ezb( ref cmd, StringResolver.cui( -495874739 ) + DateFormatter.arz( dt.AddDays( 1 ), ExtCtrls.DBIO.evn ) + StringResolver.cui( -495875099 ) + nsz.ToString() + StringResolver.cui( -495875332 ), StringResolver.cui( -495875145 ) );
                            if ( bt21 != null && bt20 != null && bt2 != null )
                            {
                                DateTime dt21 = ValueConverter.don( bt21, DateTime.Now );
                                DateTime dt20 = ValueConverter.don( bt20, DateTime.Now );
                                DateTime dt2 = ValueConverter.don( bt2, DateTime.Now );

                                // q1, w1 and v1 are readings tied to dt21, dt20 and dt2. v1 uses
                                // its own query prefix.
                                long q1 = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495874592 ) + DateFormatter.ary( dt21, ExtCtrls.DBIO.evn ) + StringResolver.cui( -495875099 ) + nsz.ToString() + StringResolver.cui( -495875332 ), StringResolver.cui( -495874645 ) );
                                long w1 = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495874592 ) + DateFormatter.ary( dt20, ExtCtrls.DBIO.evn ) + StringResolver.cui( -495875099 ) + nsz.ToString() + StringResolver.cui( -495875332 ), StringResolver.cui( -495874645 ) );
                                long v1 = ExtCtrls.DBIO.eyx( cmd, StringResolver.cui( -495874661 ) + DateFormatter.ary( dt2, ExtCtrls.DBIO.evn ) + StringResolver.cui( -495875099 ) + nsz.ToString() + StringResolver.cui( -495875332 ), StringResolver.cui( -495874645 ) );

                                // Both intervals must span at least one whole day, since each is
                                // used as a divisor.
                                if ( ( dt2.Date - dt20.Date ).Days != 0 && ( dt20.Date - dt21.Date ).Days != 0 )
                                {
                                    // Each quotient is computed in double, so fractions of a
                                    // day's rate are kept.
                                    double iz = (double)( v1 - w1 ) / ( dt2.Date - dt20.Date ).Days;
                                    double iz1 = (double)( w1 - q1 ) / ( dt20.Date - dt21.Date ).Days;

                                    // z is scaled by the ratio of the earlier rate to the later
                                    // one. Example: q1 100 and w1 130 over 3 days give iz1 = 10;
                                    // w1 130 and v1 150 over 4 days give iz = 5; with z = 6 the
                                    // saved value is 6 * 10 / 5 = 12. When iz is 0 the result
                                    // stays 0.
                                    double iz11 = 0;
                                    if ( iz != 0 )
                                        iz11 = z * iz1 / iz;

                                    SaveAccrual( cmd, key, iz11 );
                                    return;
                                }
                            }
                        }

                        // Reached when none of the formulas above saved and returned; the plain
                        // ComputeAccruedInterest average is stored.
                        SaveAccrual( cmd, key, z );
                    }
                }
                break;

            default:
                {
                }
                break;
        }
    }
    /// <summary>
    /// Collects keys from a query built with the given key and the 12, 22, 32 list. Each key goes
    /// through CalculateRecord on the same connection, so each one gets a fresh command.
    /// </summary>
    public static void CalculateAllForOwner( ref DbConnection conn, long key )
    {
        long[] @as = ExtCtrls.DBIO.exo( ref conn, StringResolver.cui( -495874994 ) + key.ToString() + StringResolver.cui( -495875646 ) + 12.ToString() + @", " + 22.ToString() + @", " + 32.ToString() + @")", @"Key", false );
        foreach ( long key1 in @as )
            CalculateRecord( ref conn, key1 );
    }
    /// <summary>
    /// Same as CalculateAllForOwner, but the key is placed into a different query prefix,
    /// cui(-495875044), and the type list follows cui(-495874239).
    /// </summary>
    public static void CalculateAllForGroup( ref DbConnection conn, long key )
    {
        long[] @as = ExtCtrls.DBIO.exo( ref conn, StringResolver.cui( -495875044 ) + key.ToString() + StringResolver.cui( -495874239 ) + 12.ToString() + @", " + 22.ToString() + @", " + 32.ToString() + @")", @"Key", false );
        foreach ( long key1 in @as )
            CalculateRecord( ref conn, key1 );
    }
    /// <summary>
    /// Reads Data_Key from the Groups row whose Key is the given key. A result of 0 means no group
    /// was found and nothing is calculated.
    /// </summary>
    public static void CalculateParent(  ref DbConnection conn, long key )
    {
        long groups_key = ExtCtrls.DBIO.eyf( ref conn, "Groups", key, "Data_Key", "Key" );

        if ( groups_key != 0 )
            CalculateAllForGroup( ref conn, groups_key );
    }
    /// <summary>
    /// Runs over every key returned by the 12, 22, 32 filter query, opening a command per record
    /// through CalculateRecord.
    /// </summary>
    public static void CalculateAllActive( ref DbConnection conn )
    {
        long[ ] rs = ExtCtrls.DBIO.exo( ref conn, StringResolver.cui( -495874262 ) + 12.ToString() + @", " + 22.ToString() + @", " + 32.ToString() + @")", @"Key", false );
        foreach ( long key in rs )
        {
            CalculateRecord( ref conn, key );
        }
    }
    /// <summary>
    /// Does the same as CalculateAllActive but reuses the given command for the key query and for
    /// every record, so all of them run on that command's connection and settings.
    /// </summary>
    public static void CalculateAllActiveWithCommand( DbCommand cmd )
    {
        long[] rs = ExtCtrls.DBIO.exp( cmd, StringResolver.cui( -495874262 ) + 12.ToString() + @", " + 22.ToString() + @", " + 32.ToString() + @")", @"Key", false );
        foreach ( long key in rs )
        {
            CalculateRecordWithCommand( cmd, key );
        }
    }
    /// <summary>
    /// Returns the average accrual per day over consecutive readings of the same estate, or 0 when
    /// there are no days to divide by or the reader fails. The parameter named conn is a DbCommand;
    /// its connection and transaction are borrowed for a second command.
    /// </summary>
    public static double ComputeAccruedInterest( DbCommand conn, long key, long obj_num )
    {
        DateTime dt0 = DateTime.MinValue;
        long estate_id0 = 0;
        long value0 = 0;
        long total = 0;
        long days = 0;
        long tenant_num0 = 0;

        double p1 = 0;
        double p0 = 0;

        long id = ExtCtrls.DBIO.eyg( conn, StringResolver.cui( -495876577 ), key, @"Obj_Num", @"Key" );

        long key2;
        if ( ExtCtrls.DBIO.evv( ref ExtCtrls.DBIO.evm ) == DatabaseKind.SqlServer )
            key2 = ExtCtrls.DBIO.eyx( conn, StringResolver.cui( -495876596 ) + id.ToString() + @" AND Measurement_Field.Obj_Num <> " + obj_num.ToString() + StringResolver.cui( -495876417 ), @"MAX(Measurement_Field.[Key])" );
        else
            key2 = ExtCtrls.DBIO.eyx( conn, StringResolver.cui( -495876461 ) + id.ToString() + @" AND Measurement_Field.Obj_Num <> " + obj_num.ToString(), @"MAX(Measurement_Field.[Key])" );
        long[] n11;
        if ( key2 == 0 )
            n11 = new long[] {obj_num};
        else
            n11 = ExtCtrls.DBIO.exp( conn, @"SELECT Obj_Num FROM Measurement_Field WHERE Estate_ID = " + id.ToString() + @" AND [Key] > " + key2.ToString(), StringResolver.cui( -495877499 ), true );

        string obj_scr = StringResolver.cui( -495874073 ) + ArrayHelper.dbx( ref n11, @", " ) + @")";
        string key_scr = StringResolver.cui( -495874094 ) + key.ToString();
        string estate_type_scr = StringResolver.cui( -495875646 ) + 12.ToString() + @", " + 22.ToString() + @", " + 32.ToString() + @")";

        // When the count over the object, key and type filters is below 2, key_scr is emptied, so
        // the reader query below uses only the object and type filters.
        if ( ExtCtrls.DBIO.exg( conn, StringResolver.cui( -495875653 ) + obj_scr + key_scr + estate_type_scr, false ) < 2 )
            key_scr = string.Empty;

        // The second command uses cmd's connection and joins its transaction. ADO.NET providers
        // such as SqlClient reject a command on a connection with an open local transaction unless
        // it is enlisted this way.
        DbConnection connection = conn.Connection;
        DbCommand db_cmd1 = ExtCtrls.DBIO.evy( StringResolver.cui( -495874102 ) + obj_scr + key_scr + estate_type_scr + StringResolver.cui( -495874361 ), ref connection, true );
        db_cmd1.Transaction = conn.Transaction;
        DbDataReader db_dr;
        try
        {
            db_dr = db_cmd1.ExecuteReader();
        }
        catch ( Exception ex )
        {
            // A failed query is reported through DBIO.faj and 0 is returned. The caller then sees
            // z = 0, which either feeds the rate formula or is saved as the fallback.
            ExtCtrls.DBIO.faj( ex, true, StringResolver.cui( -495874400 ) );
            return 0;
        }

        while ( db_dr.Read() )
        {
            long estate_id = ValueConverter.dot( db_dr[@"Estate_ID"], 0 );
            DateTime dt1 = ValueConverter.dom( db_dr[@"Date_Time"] ).Value;

            // Each row closes the interval opened by the previous row of the same estate. Because
            // estate_id0 starts at 0, the first row only seeds the state. Example: a row for
            // estate 7 on day 1 with value 50, tenant 2 and share 100, followed by one on day 3,
            // adds 100 to total and 2 to days, giving an average of 50.
            if ( estate_id == estate_id0 )
            {
                // The share difference is cast to long and the product is divided by 100 in
                // integer arithmetic, so any fractions are dropped.
                total += value0 * tenant_num0 * (long)( p1 - p0 ) / 100;
                days += ( dt1.Date - dt0.Date ).Days;
            }

            // p1 and p0 are stored for the current row but only used when the next row of the same
            // estate closes its interval. A row with parent key 0 counts as the full 100 percent.
            long parent_key = ValueConverter.dot( db_dr[StringResolver.cui( -495873699 )], 0 );
            if ( parent_key == 0 )
            {
                p1 = 100;
                p0 = 0;
            }
            else
            {
                p1 = ValueConverter.dor( db_dr[StringResolver.cui( -495873714 )], 0 );
                long ref_key = ValueConverter.dot( db_dr[StringResolver.cui( -495873730 )], 0 );
                if ( ref_key == 0 )
                    p0 = 0;
                else
                    p0 = ExtCtrls.DBIO.eyk( conn, StringResolver.cui( -495873757 ), ref_key, StringResolver.cui( -495873714 ), @"Key" );
            }

            tenant_num0 = ValueConverter.dot( db_dr[@"Tenant_Num"], 0 );
            value0 = ValueConverter.dot( db_dr[StringResolver.cui( -495876785 )], 0 );
            dt0 = dt1;
            estate_id0 = estate_id;
        }

        db_dr.Close();

        // With no paired rows, days stays 0 and the method returns 0 rather than dividing.
        double value = 0;
        if ( days != 0 )
            value = (double)total / (double)days;

        return value;
    }

    /// <summary>
    /// Builds a record holding Key and Value_I and passes it to DBIO.ewu against the table named by
    /// cui(-495873757), the same table ComputeAccruedInterest reads p0 from. It returns ewu's
    /// result. Parameters are cleared first because the command is shared with earlier queries.
    /// </summary>
    public static long SaveAccrual( DbCommand conn, long key, double value )
    {
        DataRecord rs = new DataRecord();
        rs.azk( @"Key", key );
        rs.azk( @"Value_I", value );

        conn.Parameters.Clear();

        return ExtCtrls.DBIO.ewu ( conn, StringResolver.cui( -495873757 ), rs, @"Key", true );
    }
    #endregion
}
