/// <summary>State of one item of a scan (FileScanForm, MIBSel); 0 until it is done.</summary>
public enum ItemState { Completed = 1 }
