/*
 * A DataGridView with double buffering enabled.
 */
using System.Windows.Forms;

public sealed class DoubleBufferedGrid : DataGridView
{

    public DoubleBufferedGrid()
    {
        //親クラスのプロパティを初期化

        this.DoubleBuffered = true;

    }
}
