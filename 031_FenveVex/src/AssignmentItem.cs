/// <summary>A record a dialog has saved, with the topic it belongs to, so the table can select it.</summary>
public struct AssignmentItem
{
    public long dnm; // record id
    public long dnn; // topic (job) id
}
