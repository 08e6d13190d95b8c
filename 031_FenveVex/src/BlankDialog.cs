/*
 * An empty persisted form whose only code releases its component container on disposal.
 */
using System.ComponentModel;
using System.Windows.Forms;

public sealed class BlankDialog : PersistentForm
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
