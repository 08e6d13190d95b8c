/*
 * Remembers a resizable form's size in a database row keyed by the form's Name and a request id,
 * and exposes a thread-safe shortcut event. AttachState must be called first: it hooks key and
 * closing events, stores the connection and id, then restores the saved size and sets the
 * location. On close, SaveWindowBounds writes the size back using the same table and field keys
 * that RestoreWindowBounds reads.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
public class PersistentForm : Form
{
	public delegate void ShortcutPressedHandler(System.Object lkSender, System.EventArgs lkEventArgs);
	/// <summary>
	/// Both are set only by AttachState and are used for every load and save.
	/// </summary>
	private DbConnection lkoDBConnection;
	private long lkRequestID;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private ShortcutPressedHandler lkOnFormKey;
	public PersistentForm()
	{
	}
	/// <summary>
	/// Lock-free subscription: if another thread changes lkOnFormKey between the read and
	/// CompareExchange, the exchange fails and the loop retries with the newer list.
	/// </summary>
	public void AddShortcutPressed(ShortcutPressedHandler lkHandler)
	{
		ShortcutPressedHandler tmpHandler;
		ShortcutPressedHandler tmpComparand = lkOnFormKey;
		do
		{
			tmpHandler = tmpComparand;
			ShortcutPressedHandler tmpValue = (ShortcutPressedHandler)System.Delegate.Combine(tmpHandler, lkHandler);
			tmpComparand = System.Threading.Interlocked.CompareExchange(ref lkOnFormKey, tmpValue, tmpHandler);
		} while (tmpComparand != tmpHandler);
	}
	/// <summary>
	/// Same retry pattern as AddShortcutPressed; removing a handler that was never added leaves the
	/// list unchanged.
	/// </summary>
	public void RemoveShortcutPressed(ShortcutPressedHandler lkHandler)
	{
		ShortcutPressedHandler lkOnFormKeyLocal = lkOnFormKey;
		ShortcutPressedHandler tmpHandler;
		ShortcutPressedHandler tmpComparand = lkOnFormKeyLocal;
		do
		{
			tmpHandler = tmpComparand;
			ShortcutPressedHandler tmpValue = (ShortcutPressedHandler)System.Delegate.Remove(tmpHandler, lkHandler);
			tmpComparand = System.Threading.Interlocked.CompareExchange(ref lkOnFormKey, tmpValue, tmpHandler);
		} while (tmpComparand != tmpHandler);
	}
	public void RaiseShortcutPressed()
	{
		// Copying to a local keeps a concurrent removal from nulling the field between the check
		// and the call.
		ShortcutPressedHandler lkOnFormKeyLocal = lkOnFormKey;
		if ((lkOnFormKeyLocal != null)) lkOnFormKeyLocal(this, new System.EventArgs());
	}
	public void AttachState(ref DbConnection lkFormConnection, long lkFormRequestID)
	{
		// Events are wired before the fields are set, and the fields are set before
		// RestoreWindowBounds, which reads them.
		lkFormInitialization();
		lkoDBConnection = lkFormConnection;
		lkRequestID = lkFormRequestID;
		RestoreWindowBounds();
	}
	public void RestoreWindowBounds()
	{
		if ((FormBorderStyle != FormBorderStyle.Sizable)) return;
		PropertyBag tmpPropertyBag = DatabaseHelper.LoadRecordByClause(ref lkoDBConnection, StringTable.GetString(-1789941736), StringTable.GetString(-1790409410) + Name + StringTable.GetString(-1789941650) + lkRequestID.ToString());
		int lkClientSizeWidth = ValueConverter.ToInt32(tmpPropertyBag.Get(StringTable.GetString(-1790396704)), 0);
		int lkClientSizeHeight = ValueConverter.ToInt32(tmpPropertyBag.Get(StringTable.GetString(-1790396779)), 0);
		// A saved 800x600 with MinimumSize 300x200 and MaximumSize 0x0 is applied, since zero
		// maximum means no limit. A missing value converts to 0 and keeps the designer size.
		// Location is set either way.
		if (((lkClientSizeWidth != 0) && (lkClientSizeHeight != 0)) && ((lkClientSizeWidth >= MinimumSize.Width) && (lkClientSizeHeight >= MinimumSize.Height)) && ((MaximumSize.Width == 0) || (lkClientSizeWidth <= MaximumSize.Width)) && ((MaximumSize.Height == 0) || (lkClientSizeHeight <= MaximumSize.Height))) Size = new Size(lkClientSizeWidth, lkClientSizeHeight);
		Location = ControlHelpers.GetFormPosition(this, MousePosition);
	}
	public void SaveWindowBounds()
	{
		if ((FormBorderStyle != FormBorderStyle.Sizable)) return;
		PropertyBag lkKeyHashtable = new PropertyBag();
		lkKeyHashtable.Set(StringTable.GetString(-1790399734), Name);
		lkKeyHashtable.Set(StringTable.GetString(-1790407702), lkRequestID);
		PropertyBag lkValueHashtable = new PropertyBag();
		lkValueHashtable.Set(StringTable.GetString(-1790399734), Name);
		lkValueHashtable.Set(StringTable.GetString(-1790407702), lkRequestID);
		// When maximized or minimized, RestoreBounds holds the normal size, so that is what gets
		// saved.
		Size lkSaveSize = (WindowState == FormWindowState.Normal) ? Size : RestoreBounds.Size;
		lkValueHashtable.Set(StringTable.GetString(-1790396704), lkSaveSize.Width);
		lkValueHashtable.Set(StringTable.GetString(-1790396779), lkSaveSize.Height);
		// The key bag matches the row by name and request id; the value bag repeats them so an
		// inserted row has them too.
		DatabaseHelper.UpsertRecord(ref lkoDBConnection, StringTable.GetString(-1789941736), lkKeyHashtable, lkValueHashtable, false);
	}
	private void lkFormInitialization()
	{
		this.SuspendLayout();
		KeyPreview = true;
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PersistentForm_FormClosing);
		KeyDown += (lkSender, lkEventArgs) => {
			ShortcutPressedHandler lkOnFormKeyLocal = lkOnFormKey;
			// KeyPreview lets the form see keys before its child controls; the shortcut fires only
			// when HandleEnterKey returns true.
			if (ControlHelpers.HandleEnterKey(this, lkEventArgs) && lkOnFormKeyLocal != null) lkOnFormKeyLocal(lkSender, new System.EventArgs());
		};
		this.ResumeLayout(false);
	}
	private void PersistentForm_FormClosing(System.Object lkSender, FormClosingEventArgs lkEventArgs)
	{
		SaveWindowBounds();
	}
}
