/// <summary>
/// AppSettings2.AppContext, the signed-in user: its callers read the user's id under these names
/// (the window-state owner, the link key, the audit owner); all of them are Id.
/// </summary>
public partial struct ParameterSet2
{
    public long oyv { get { return Id; } }
    public long oyx { get { return Id; } }
    public long UserId { get { return Id; } }
    public long CurrentUserId { get { return Id; } }
    public long SessionId { get { return Id; } }
    public long StateId { get { return Id; } }
    public long FormStateId { get { return Id; } }
    public long CurrentStateId { get { return Id; } }
    public long CurrentId { get { return Id; } }
    public long defaultLoginUser { get { return Id; } }
    public long ProgramId { get { return Id; } }
    public long USERS { get { return Id; } }
    public long StatusListId { get { return Id; } }
    public long ProcessId { get { return Id; } }
}
