/*
 * Read-only grid column whose cells use ColorBoxCell as their template.
 */
using System.Windows.Forms;

public sealed class TemplateColumn:DataGridViewColumn
{
	public TemplateColumn(){CellTemplate=new ColorBoxCell();this.ReadOnly=true;}
}
