// Stand-in for the Stimulsoft report engine: the cross-table components one report uses, held as
// plain texts (no cross-table is computed).
using System;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab.Core;

namespace Stimulsoft.Report.CrossTab
{
    public class StiCrossTab : StiContainer
    {
        public string EmptyValue { get; set; }
    }

    public class StiGetCrossValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void StiGetCrossValueEventHandler(object sender, StiGetCrossValueEventArgs e);

    public class StiCrossField : StiText
    {
        public event StiGetCrossValueEventHandler GetCrossValue;
        public event StiGetCrossValueEventHandler GetDisplayCrossValue;
    }

    public class StiCrossHeader : StiCrossField
    {
        public bool ShowTotal { get; set; }
        public StiSortDirection SortDirection { get; set; }
        public StiSortType SortType { get; set; }
    }

    public class StiCrossTitle : StiCrossField
    {
        public string TypeOfComponent { get; set; }
    }

    public class StiCrossRow : StiCrossHeader { }
    public class StiCrossColumn : StiCrossHeader { }
    public class StiCrossRowTotal : StiCrossField { }
    public class StiCrossColumnTotal : StiCrossField { }

    public class StiCrossSummary : StiCrossField
    {
        public bool HideZeros { get; set; }
        public StiSummaryValues SummaryValues { get; set; }
    }
}

namespace Stimulsoft.Report.CrossTab.Core
{
    public enum StiSortDirection { Asc, Desc, None }
    public enum StiSortType { ByValue, ByDisplayValue }
    public enum StiSummaryValues { AllValues, SkipZerosAndNulls }
}
