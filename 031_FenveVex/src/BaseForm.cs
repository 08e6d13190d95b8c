/*
 * An empty form whose only logic is the standard disposal of its components container.
 */
using System.Windows.Forms;

public sealed class BaseForm : Form {
	private System.ComponentModel.IContainer components = null;

	public BaseForm() {
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}

		base.Dispose(disposing);
	}
}
