/// <summary>
/// The kind of a report filter item (CjItem.btg): the control FilterPanel and ParameterPanel
/// build for it (ParameterPanel counts its controls per kind: 1 text, 2 lookup, 3 check box, 5 and
/// 6 month lists, 7 checked list, 8 date). 4 is the date range, which DateRangePicker handles.
/// </summary>
public enum ControlKind
{
    exm = 1, // text box
    exl = 2, // lookup list; an empty default becomes "0"
    exn = 3, // check box, the only kind without a caption label
    exo = 5, // month list
    exp = 6, // since-month list
    exq = 7, // checked list
    exr = 8, // date picker (default width 100)
    xTableList1 = 9,
    xTableList2 = 10
}
