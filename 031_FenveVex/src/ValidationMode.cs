/// <summary>
/// What DBIO.ValidateTextInputWithPrompt does when the value is already taken: Confirm asks and
/// goes on when the user agrees, Inform shows the message, None only marks the box. The other
/// names are the ones the callers use for the same three ways.
/// </summary>
public enum ValidationMode
{
    None,
    Inform,
    Confirm,
    Silent = None, Strict = None, Highlight = None, Block = None, Full = None, sin = None,
    Unique = None, Item1 = None, Item3 = None, Visible = None, OnSave = None, OnInput = None,
    OnChange = None, CheckDupTrimAreaCode = None, RefreshCheckSelfUsage = None,
    ShowMessage = Inform, Notify = Inform, Message = Inform, Warn = Inform, Warning = Inform, Report = Inform,
    Prompt = Confirm, Interactive = Confirm
}
