/// <summary>
/// The kind of a report filter item (CjItem.btg): the control FilterPanel and ParameterPanel
/// build for it. 4 is the date range, which DateRangePicker handles; 0 is unused.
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
