/*
 * Sort key for ordering entries by Priority, then Label, then Category.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Xml.Serialization;
using Npgsql;
using log4net;
using System.Globalization;


// ---- Table
#region "Table"

public struct SortKey : IComparable<SortKey> 
{
    public long Priority;
    public string Label; 
    public string Category;
    /// <summary>
    /// String ties use culture-sensitive CompareTo. For example, (1, "b") sorts before (2, "a")
    /// because Priority decides first.
    /// </summary>
    public int CompareTo(SortKey p_val) 
    {
        if(Priority != p_val.Priority)
            return Priority.CompareTo(p_val.Priority);
        else if (Label != p_val.Label)
            return Label.CompareTo(p_val.Label);
        return Category.CompareTo(p_val.Category);
    }
}
#endregion
