// Stand-in for the Stimulsoft report engine: the report dictionary (data sources bound to the
// tables given to RegData, relations, variables) and the functions the compiled reports call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiDataSourcesCollection DataSources { get; }
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
        public List<StiDataRelation> Relations { get; } = new List<StiDataRelation>();

        public StiDictionary() { DataSources = new StiDataSourcesCollection(this); }

        public void Synchronize() { }
    }

    public class StiDataSourcesCollection : List<StiDataSource>
    {
        readonly StiDictionary dictionary;
        internal StiDataSourcesCollection(StiDictionary dictionary) { this.dictionary = dictionary; }

        public new void Add(StiDataSource source) { source.Dictionary = dictionary; base.Add(source); }

        public StiDataSource this[string name] { get { return Find(s => s.Name == name); } }
    }

    public class StiVariablesCollection : List<StiVariable>
    {
        public StiVariable this[string name] { get { return Find(v => v.Name == name); } }
    }

    public class StiVariable
    {
        public string Name { get; set; }
        public object ValueObject { get; set; }

        public StiVariable(string category, string name, string alias, string description, Type type, string value, bool readOnly, StiVariableInitBy initBy, bool requestFromUser)
        {
            Name = name;
            ValueObject = value;
        }
    }

    public enum StiVariableInitBy { Value, Expression }

    public class StiDataColumn
    {
        public string Name { get; }
        public StiDataColumn(string nameInSource, string name, string alias, Type type) { Name = name; }
    }

    /// <summary>Reads the columns of one row of a bound table.</summary>
    public class StiDataRow
    {
        internal readonly StiDataSource Source;
        internal readonly DataRow Row;

        internal StiDataRow(StiDataSource source, DataRow row) { Source = source; Row = row; }
        public StiDataRow(StiDataRow dataRow) : this(dataRow == null ? null : dataRow.Source, dataRow == null ? null : dataRow.Row) { }

        public object this[string column] { get { return Row == null || !Row.Table.Columns.Contains(column) ? null : Row[column]; } }

        public StiDataRow GetParentData(string relation) { return Source == null ? null : Source.ParentRow(relation, Row); }
    }

    /// <summary>A data source: bound by RegData to the table of its name, read at its current row.</summary>
    public class StiDataSource
    {
        public string Name { get; set; }
        public string NameInSource { get; set; }
        public string Alias { get; set; }
        public List<StiDataColumn> Columns { get; } = new List<StiDataColumn>();
        internal StiDictionary Dictionary;
        internal DataTable Table;
        internal int Position;

        internal int Count { get { return Table == null ? 0 : Table.Rows.Count; } }
        DataRow Current { get { return Position < Count ? Table.Rows[Position] : null; } }

        public object this[string column] { get { return new StiDataRow(this, Current)[column]; } }

        internal bool MatchesTable(string tableName)
        {
            return tableName == Name || NameInSource != null && (tableName == NameInSource || NameInSource.EndsWith("." + tableName, StringComparison.Ordinal));
        }

        internal void Bind(DataTable table) { Table = table; Position = 0; }

        public StiDataRow GetParentData(string relation) { return ParentRow(relation, Current); }

        /// <summary>The parent source's row whose key columns equal the child row's.</summary>
        internal StiDataRow ParentRow(string relationName, DataRow child)
        {
            StiDataRelation relation = Dictionary == null ? null : Dictionary.Relations.Find(r => r.NameInSource == relationName);
            if (relation == null || child == null || relation.ParentSource.Table == null) return new StiDataRow(relation == null ? null : relation.ParentSource, null);
            foreach (DataRow row in relation.ParentSource.Table.Rows)
            {
                bool match = true;
                for (int i = 0; i < relation.ParentColumns.Length; i++)
                    match &= Equals(row[relation.ParentColumns[i]], child[relation.ChildColumns[i]]);
                if (match) return new StiDataRow(relation.ParentSource, row);
            }
            return new StiDataRow(relation.ParentSource, null);
        }
    }

    public class StiDataTableSource : StiDataSource
    {
        public StiDataTableSource(string nameInSource, string name) { NameInSource = nameInSource; Name = name; Alias = name; }
    }

    public class StiDataRelation
    {
        public string NameInSource { get; }
        internal readonly StiDataSource ParentSource;
        internal readonly string[] ParentColumns, ChildColumns;

        public StiDataRelation(string nameInSource, string name, string alias, StiDataTableSource parentSource, StiDataTableSource childSource, string[] parentColumns, string[] childColumns)
        {
            NameInSource = nameInSource;
            ParentSource = parentSource;
            ParentColumns = parentColumns;
            ChildColumns = childColumns;
        }
    }

    public abstract class StiAggregateFunctionService
    {
        public abstract void Init();
        public abstract void CalcItem(object value);
        public abstract object GetValue();
    }

    public class StiSumDecimalFunctionService : StiAggregateFunctionService
    {
        decimal sum;
        public override void Init() { sum = 0; }
        public override void CalcItem(object value) { sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        public override object GetValue() { return sum; }
    }

    public class StiCountFunctionService : StiAggregateFunctionService
    {
        long count;
        public override void Init() { count = 0; }
        public override void CalcItem(object value) { count++; }
        public override object GetValue() { return count; }
    }

    public static class StiFunctionsStrings
    {
        public static long Length(string value) { return value == null ? 0 : value.Length; }
        public static string Replace(string value, string oldValue, string newValue) { return value == null ? null : value.Replace(oldValue, newValue); }
        public static string ToLowerCase(string value) { return value == null ? null : value.ToLower(); }
    }

    public static class StiFunctionsDate
    {
        public static long Year(DateTime date) { return date.Year; }
        public static DateTime DateSerial(long year, long month, long day) { return new DateTime((int)year, (int)month, (int)day); }
    }

    public static class StiFunctionsPrintState
    {
        public static bool IsNull(StiDataSource source, string column)
        {
            object value = source[column];
            return value == null || value is DBNull;
        }
    }
}
