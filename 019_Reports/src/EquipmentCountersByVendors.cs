/*
 * Declares typed accessors over three report data tables and one parent-row view, so report
 * expressions can read columns as CLR values. Each data source class is bound to a dataset table
 * through a dotted source name and is also given a shorter name. Every property reads one column
 * of the current row by its string key and converts it to the declared type with
 * StiReport.ChangeType. An equipment counter row reaches its parent row through the relation named
 * "Связь", which yields a ParentНаименованиеRelation wrapper exposing that row's ID and Name.
 */
#region StiReport Designer generated code - do not modify
#region Using directives
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
#endregion Using directives

namespace Reports
{
    public partial class Отчет : Stimulsoft.Report.StiReport
    {
    #region User defined partial class
    #endregion User defined partial class

    #region Dictionary

    /// <summary>
    /// Wraps a single parent data row rather than a whole table, so it has no source name and only
    /// reads columns from the row handed to its constructor.
    /// </summary>
    public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
    {
      
      /// <summary>
      /// The given row becomes the row that every indexer read below goes to; whatever
      /// GetParentData returns is passed straight through.
      /// </summary>
      public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
      {
      }
                        
      public virtual System.Int32 ID
      {
        get
        {
          // Column keys are plain strings, so renaming a column in the data means changing the key
          // here as well as the property name.
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(System.Int32), true);
        }
      }
                        
      public virtual System.String Name
      {
        get
        {
          return (System.String) Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(System.String), true);
        }
      }
    }

    /// <summary>
    /// Holds counter readings keyed by EquipmentID and CounterID, with the first and last date and
    /// value of each; VendorID ties a row to Vendors only by value, since no relation to that table
    /// is declared here.
    /// </summary>
    public class EquipmentCountersDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
    {
      
      /// <summary>
      /// The first argument is the dotted path of the table inside the dataset, the second the name
      /// the source goes by; both must match the data the report is registered with.
      /// </summary>
      public EquipmentCountersDataSource() : base("NewDataSet.EquipmentCounters", "EquipmentCounters")
      {
      }
                        
      public virtual System.Int32 EquipmentID
      {
        get
        {
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["EquipmentID"], typeof(System.Int32), true);
        }
      }
                        
      public virtual System.String ReportName
      {
        get
        {
          return (System.String) Stimulsoft.Report.StiReport.ChangeType(this["ReportName"], typeof(System.String), true);
        }
      }
                        
      public virtual System.Int32 CounterID
      {
        get
        {
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["CounterID"], typeof(System.Int32), true);
        }
      }
                        
      public virtual System.String CounterName
      {
        get
        {
          return (System.String) Stimulsoft.Report.StiReport.ChangeType(this["CounterName"], typeof(System.String), true);
        }
      }
                        
      public virtual System.Int32 VendorID
      {
        get
        {
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["VendorID"], typeof(System.Int32), true);
        }
      }
                        
      /// <summary>
      /// The dates are nullable, so a row without a date yields null, while the Int32 value columns
      /// below have no such allowance.
      /// </summary>
      public virtual System.Nullable<System.DateTime> FirstDate
      {
        get
        {
          return (System.Nullable<System.DateTime>) Stimulsoft.Report.StiReport.ChangeType(this["FirstDate"], typeof(System.Nullable<System.DateTime>), true);
        }
      }
                        
      public virtual System.Nullable<System.DateTime> LastDate
      {
        get
        {
          return (System.Nullable<System.DateTime>) Stimulsoft.Report.StiReport.ChangeType(this["LastDate"], typeof(System.Nullable<System.DateTime>), true);
        }
      }
                        
      public virtual System.Int32 FirstValue
      {
        get
        {
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["FirstValue"], typeof(System.Int32), true);
        }
      }
                        
      public virtual System.Int32 LastValue
      {
        get
        {
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["LastValue"], typeof(System.Int32), true);
        }
      }
                        
      /// <summary>
      /// Delta comes back as text rather than a number, so it cannot be summed or compared
      /// numerically without parsing.
      /// </summary>
      public virtual System.String Delta
      {
        get
        {
          return (System.String) Stimulsoft.Report.StiReport.ChangeType(this["Delta"], typeof(System.String), true);
        }
      }
                        
      /// <summary>
      /// Each get builds a new wrapper over the parent row found through the relation named
      /// "Связь", so that relation must exist in the dictionary under exactly that name.
      /// </summary>
      public virtual Отчет.ParentНаименованиеRelation Наименование
      {
        get
        {
					return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь"));
        }
      }
    }

    /// <summary>
    /// A flat table of vendor IDs and names; it reads the same two columns as the parent-row
    /// wrapper, but as a table source with its own current row.
    /// </summary>
    public class VendorsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
    {
      
      public VendorsDataSource() : base("NewDataSet.Vendors", "Vendors")
      {
      }
                        
      public virtual System.Int32 ID
      {
        get
        {
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(System.Int32), true);
        }
      }
                        
      public virtual System.String Name
      {
        get
        {
          return (System.String) Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(System.String), true);
        }
      }
    }

    /// <summary>
    /// Holds totals with no ID columns: CounterName, a nullable date range, summed first and last
    /// values, and SumDelta as text.
    /// </summary>
    public class SumCountersDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
    {
      
      public SumCountersDataSource() : base("NewDataSet.SumCounters", "SumCounters")
      {
      }
                        
      public virtual System.String CounterName
      {
        get
        {
          return (System.String) Stimulsoft.Report.StiReport.ChangeType(this["CounterName"], typeof(System.String), true);
        }
      }
                        
      public virtual System.Nullable<System.DateTime> FirstDate
      {
        get
        {
          return (System.Nullable<System.DateTime>) Stimulsoft.Report.StiReport.ChangeType(this["FirstDate"], typeof(System.Nullable<System.DateTime>), true);
        }
      }
                        
      public virtual System.Nullable<System.DateTime> LastDate
      {
        get
        {
          return (System.Nullable<System.DateTime>) Stimulsoft.Report.StiReport.ChangeType(this["LastDate"], typeof(System.Nullable<System.DateTime>), true);
        }
      }
                        
      public virtual System.Int32 SumFirstValue
      {
        get
        {
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["SumFirstValue"], typeof(System.Int32), true);
        }
      }
                        
      public virtual System.Int32 SumLastValue
      {
        get
        {
          return (System.Int32) Stimulsoft.Report.StiReport.ChangeType(this["SumLastValue"], typeof(System.Int32), true);
        }
      }
                        
      /// <summary>
      /// Like Delta, SumDelta is read as a string, so any arithmetic on it in the report needs an
      /// explicit conversion first.
      /// </summary>
      public virtual System.String SumDelta
      {
        get
        {
          return (System.String) Stimulsoft.Report.StiReport.ChangeType(this["SumDelta"], typeof(System.String), true);
        }
      }
    }
    #endregion Dictionary
  }
}
#endregion StiReport Designer generated code - do not modify
