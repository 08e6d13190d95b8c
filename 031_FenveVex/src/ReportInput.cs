/// <summary>What ReportGenerator and ReportViewerForm2 fill a report from.</summary>
public struct ReportInput
{
    public long niw; // model id, 0 when the report has no model choice
    public long nix; // report id
    public object niy; // the value the report is opened with
    public PropertyBag nja; // component addresses by priority, null to keep their own
    public PropertyBag njc; // report variables
    public string njd; // parameter passed to the field handlers
    public string nje; // author
    public long njf; // id passed to the field handlers
    public FieldHandlers njg;

    /// <summary>Handlers called by name for a component's address (qye[i] names qyd[i]).</summary>
    public struct FieldHandlers
    {
        public StatusCallback[] qyd;
        public string[] qye;
    }
}
