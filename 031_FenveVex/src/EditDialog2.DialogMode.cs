public sealed partial class EditDialog2
{
    public enum DialogMode { Add, Apply, Edit, Load }
}
