/*
 * An empty standard form whose only code releases its component container when disposed.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed class BlankForm2 : Form
{
	private IContainer components;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
