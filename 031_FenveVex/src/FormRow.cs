/// <summary>A topic group as ArrayFilters.ToRows hands it on.</summary>
public struct FormRow
{
    public int edk; // start
    public System.Data.DataRowState edl;
    public int edm; // end
    public string edn; // label
}
