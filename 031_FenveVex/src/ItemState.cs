/// <summary>State of one item of a scan (FileScanForm, ItemProgressForm); 0 until it is done.</summary>
public enum ItemState { Completed = 1 }
