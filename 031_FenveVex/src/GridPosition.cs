/// <summary>
/// Plain pair of row and column numbers; both default to 0.
/// </summary>
public struct GridPosition
{
    public int Row;
    public int Column;

    public GridPosition(int p_Row = 0, int p_Column = 0)
    {
        this.Row = p_Row;
        this.Column = p_Column;
    }
}
