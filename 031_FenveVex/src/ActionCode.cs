/// <summary>
/// The report RecordDialogs.ShowEditor opens; the value is the report's id (ActionPanel also
/// casts a selected report id to it).
/// </summary>
public enum ActionCode { Repair, SendMail, OpenExpense }
