/*
 * Copies text to the clipboard and returns false after showing the error when the clipboard call
 * throws. Empty text copies nothing and still counts as success.
 */
using ExtControls;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public static class ClipboardHelper {
	public static bool CopyToClipboard(string sClipText) {
		try {
			if (sClipText != string.Empty) {
				Clipboard.SetText(sClipText);
			}
		} catch (ExternalException ex) {
			_ = MessageBox.Show(ex.Message, StringTable.GetString(-1789997049), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}

		return true;
	}
}
