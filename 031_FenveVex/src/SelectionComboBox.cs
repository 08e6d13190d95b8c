/*
 * Converts values to and from raw bytes, and defines three Windows Forms pieces: a combo box that
 * keeps a database key beside each shown text, a login dialog and a confirmation dialog. The combo
 * box holds two parallel arrays, keys and texts, which LoadItems, AddItem and ClearItems keep
 * aligned with Items, so a SelectedIndex maps to a key. Bind stores the connection, query and
 * column names that LoadItems later uses, so Bind must come before a load. SetCurrentKey records
 * the starting key and index that RefreshAppearance and HasSelectionChanged compare against.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public static class BinaryConverter
{
	/// <summary>
	/// Marshals the value into a temporary unmanaged buffer sized by Marshal.SizeOf, copies it out,
	/// and frees the buffer in finally even when marshaling throws; null gives an empty array.
	/// </summary>
	public static byte[] StructToBytes(object value)
	{
		byte[] array;
		if (value == null)
		{
			array = new byte[0];
		}
		else
		{
			int num = Marshal.SizeOf(value);
			IntPtr intPtr = Marshal.AllocHGlobal(num);
			try
			{
				Marshal.StructureToPtr(value, intPtr, true);
				byte[] array2 = new byte[num];
				Marshal.Copy(intPtr, array2, 0, num);
				array = array2;
			}
			finally
			{
				Marshal.FreeHGlobal(intPtr);
			}
		}
		return array;
	}

	public static byte[] StringToUtf8Bytes(string text)
	{
		byte[] array;
		if (text == null)
		{
			array = new byte[0];
		}
		else
		{
			Encoding uTF8 = Encoding.UTF8;
			array = uTF8.GetBytes(text);
		}
		return array;
	}

	/// <summary>
	/// Copies the bytes into unmanaged memory and reads an instance of type from it; a null array
	/// returns a plain new object, not an instance of type.
	/// </summary>
	public static object BytesToStruct(byte[] data, Type type)
	{
		object obj;
		if (data == null)
		{
			obj = new object();
		}
		else
		{
			IntPtr intPtr = Marshal.AllocHGlobal(data.Length);
			try
			{
				Marshal.Copy(data, 0, intPtr, data.Length);
				obj = Marshal.PtrToStructure(intPtr, type);
			}
			finally
			{
				Marshal.FreeHGlobal(intPtr);
			}
		}
		return obj;
	}
}

[Designer(typeof(OverlayTextBoxDesigner))]
public sealed class SelectionComboBox : ComboBox
{
	/// <summary>
	/// Key recorded by SetCurrentKey; RefreshAppearance tints the box when the selected key differs
	/// from it.
	/// </summary>
	public long CurrentKey;

	public string DisplayColumn;

	/// <summary>
	/// When false, LoadItems skips rows whose key converts to a negative Int32.
	/// </summary>
	public bool AllowNegativeKeys = true;

	/// <summary>
	/// True when index 0 is an unset-sentinel placeholder row; it changes the enable rules in
	/// LoadItems, SelectFirstItem and ShowDropDown.
	/// </summary>
	public bool HasPlaceholderItem;

	/// <summary>
	/// While false, RefreshDropHeight does nothing, including the calls made from the constructors.
	/// </summary>
	public bool ShowHeightHint;

	public bool AllowNoSelection;

	public bool HighlightState = true;

	private DbConnection connection;

	/// <summary>
	/// Index of CurrentKey in keys when SetCurrentKey ran, or -1.
	/// </summary>
	private int originalIndex;

	private string query;

	private string keyColumn = StringTable.GetString(-1790399220);

	private bool required;

	/// <summary>
	/// keys[i] and texts[i] describe Items[i]; the methods here that add or clear items update all
	/// three together.
	/// </summary>
	private long[] keys = new long[0];

	private string[] texts = new string[0];

	private IContainer components = null;

	public SelectionComboBox()
	{
		this.InitializeComponent();
		this.RefreshDropHeight();
	}

	public SelectionComboBox(IContainer container)
	{
		container.Add(this);
		this.InitializeComponent();
		this.RefreshDropHeight();
	}

	public bool HasRequiredFlag()
	{
		return this.required;
	}

	public void SetRequiredFlag(bool value)
	{
		this.required = value;
		this.RefreshAppearance();
	}

	/// <summary>
	/// False for no selection, an index past keys, a zero key or the placeholder sentinel, so a
	/// placeholder row never counts as a choice.
	/// </summary>
	public bool HasValidSelection()
	{
		bool result;
		if (this.SelectedIndex == -1 || this.keys == null || this.SelectedIndex >= this.keys.Length)
		{
			result = false;
		}
		else if (this.keys[this.SelectedIndex] == 0L || this.keys[this.SelectedIndex] == Sentinels.GetUnsetValue())
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Forces DropDownList so only listed texts can be picked. With loadNow false the list stays as
	/// it was and only the colours are refreshed.
	/// </summary>
	public void Bind(ref DbConnection connection, string query, bool required, bool addPlaceholder, bool loadNow, string displayColumn, string keyColumn)
	{
		this.RefreshDropHeight();
		this.DropDownStyle = ComboBoxStyle.DropDownList;
		this.connection = connection;
		this.query = query;
		this.DisplayColumn = displayColumn;
		this.keyColumn = keyColumn;
		this.required = required;
		if (loadNow)
		{
			this.LoadItems(string.Empty, addPlaceholder, this.DisplayColumn);
		}
		else
		{
			this.RefreshAppearance();
		}
	}

	/// <summary>
	/// Rebuilds keys, texts and Items from the query with filter substituted in, then reselects the
	/// previously selected key. On a query failure the error is reported, the list emptied and the
	/// box disabled.
	/// </summary>
	public void LoadItems(string filter, bool addPlaceholder, string displayColumn)
	{
		// Captured before the arrays are reset, since GetSelectedKey reads them.
		long num = this.GetSelectedKey();
		int num2 = -1;
		this.HasPlaceholderItem = addPlaceholder;
		this.keys = new long[0];
		this.texts = new string[0];
		DbCommand command = DatabaseHelper.CreateCommand(ref this.connection, TemplateText.SetNamedParameter(this.query, filter, string.Empty));
		DbDataReader dbDataReader;
		try
		{
			dbDataReader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			DatabaseHelper.HandleDbException(ex, true, StringTable.GetString(-1790043701));
			this.Items.Clear();
			this.Enabled = false;
			return;
		}
		if (this.HasPlaceholderItem)
		{
			ArrayUtils.Append(ref this.keys, Sentinels.GetUnsetValue(), true);
			ArrayUtils.Append(ref this.texts, string.Empty, true);
		}
		while (dbDataReader.Read())
		{
			// Null keys are dropped; a negative key is kept only with AllowNegativeKeys, and its
			// text gets a StringTable prefix that SelectFromTexts also matches.
			if ((dbDataReader[this.keyColumn] != DBNull.Value) && (this.AllowNegativeKeys || ValueConverter.ToInt32(dbDataReader[this.keyColumn], 0) >= 0))
			{
				ArrayUtils.Append(ref this.keys, ValueConverter.ToInt64(dbDataReader[this.keyColumn], 0L), true);
				ArrayUtils.Append(ref this.texts, ((ValueConverter.ToInt32(dbDataReader[this.keyColumn], 0) < 0) ? StringTable.GetString(-1790071228) : string.Empty) + ValueConverter.ToStringOrEmpty(dbDataReader[displayColumn]), true);
				// If the previous key repeats, the last match wins. E.g. previous key 7 with rows
				// 3, 7, 9 after a placeholder gives index 2.
				if (this.keys[this.keys.Length - 1] == num)
				{
					num2 = this.keys.Length - 1;
				}
			}
		}
		dbDataReader.Close();
		this.Items.Clear();
		int num3 = this.texts.Length - 1;
		for (int i = 0; i <= num3; i++)
		{
			this.Items.Add(this.texts[i]);
		}
		// Needs a real row: keys {unset} alone gives false, keys {unset, 5} gives true, and an
		// empty result gives false.
		this.Enabled = (this.keys.Length > 1 || (this.keys.Length == 1 && !this.HasPlaceholderItem));
		if (this.Enabled && (num2 >= 0))
		{
			this.SelectedIndex = num2;
		}
		this.RefreshAppearance();
	}

	public void SelectIndex(int index)
	{
		this.SelectedIndex = index;
	}

	public void Reload(string filter)
	{
		this.LoadItems(filter, this.HasPlaceholderItem, this.DisplayColumn);
		this.RefreshDropHeight();
	}

	private int MeasureMaxItemWidth()
	{
		int result = 0;
		Graphics graphics = this.CreateGraphics();
		foreach (object current in this.Items)
		{
			int num = StringUtils.MeasureTextWidthOnGraphics(current.ToString(), this.Font, ref graphics);
			result = ((num <= result) ? result : num);
		}
		return result;
	}

	/// <summary>
	/// Widest text with a floor of 25, plus 25; e.g. texts 80 px wide give 105, an empty list gives
	/// 50.
	/// </summary>
	public void FitWidthToItems()
	{
		int num = this.MeasureMaxItemWidth();
		if (num < 25)
		{
			num = 25;
		}
		this.Width = checked (num + 25);
	}

	/// <summary>
	/// Returns -1 when absent, which SelectKey passes to SelectedIndex and so clears the selection.
	/// </summary>
	public int FindKeyIndex(long key)
	{
		return Array.IndexOf(this.keys, key);
	}

	public void SelectKey(long key)
	{
		if (this.keys.Length != 0)
		{
			this.SelectedIndex = this.FindKeyIndex(key);
		}
		this.RefreshAppearance();
	}

	public void SelectFirstItem()
	{
		this.Enabled = (this.keys.Length > 1 || (this.keys.Length == 1 && !this.HasPlaceholderItem));
		if (this.Enabled)
		{
			this.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Sets the baseline for colouring and change detection, then selects that key; with no keys
	/// loaded originalIndex becomes -1.
	/// </summary>
	public void SetCurrentKey(long key)
	{
		this.CurrentKey = key;
		if (this.keys.Length != 0)
		{
			this.originalIndex = this.FindKeyIndex(key);
		}
		else
		{
			this.originalIndex = -1;
		}
		this.SelectKey(key);
	}

	/// <summary>
	/// Uses the Items position as the keys index, relying on the arrays staying aligned; unknown
	/// text does nothing.
	/// </summary>
	public void SelectByText(string text)
	{
		int num = this.Items.IndexOf(text);
		if (num >= 0)
		{
			this.SetCurrentKey(this.keys[num]);
		}
	}

	/// <summary>
	/// E.g. originalIndex 2 and SelectedIndex 2 gives false. With AllowNoSelection, an empty
	/// selection never counts as a change.
	/// </summary>
	public bool HasSelectionChanged()
	{
		bool result;
		if ((this.SelectedIndex == -1) && this.AllowNoSelection)
		{
			result = false;
		}
		else
		{
			result = (this.SelectedIndex != this.originalIndex);
		}
		return result;
	}

	/// <summary>
	/// Empty required box gets the info tint, a key differing from CurrentKey the success tint,
	/// otherwise plain. Runs on every index change and on Leave; changing the selection here would
	/// re-enter through SelectedIndexChanged.
	/// </summary>
	public void RefreshAppearance()
	{
		if (this.HighlightState)
		{
			// Empty Text takes this branch even with a nonzero CurrentKey, so a cleared box never
			// shows the changed tint.
			if (this.GetSelectedKey() == this.CurrentKey || this.Text == string.Empty)
			{
				if (this.Text == string.Empty && this.HasRequiredFlag())
				{
					this.BackColor = Palette.InfoTint;
				}
				else
				{
					this.BackColor = Palette.Plain;
				}
			}
			else
			{
				this.BackColor = Palette.SuccessTint;
			}
		}
		this.RefreshDropHeight();
	}

	public void MarkInvalid()
	{
		this.BackColor = Palette.ErrorTint;
	}

	/// <summary>
	/// Returns 0 for no selection, an out-of-range index or the placeholder, so callers treat 0 as
	/// no key.
	/// </summary>
	public long GetSelectedKey()
	{
		long result;
		if (((this.SelectedIndex != -1) && this.keys != null) && this.SelectedIndex < this.keys.Length)
		{
			if (this.keys[this.SelectedIndex] == Sentinels.GetUnsetValue())
			{
				result = 0L;
			}
			else
			{
				result = this.keys[this.SelectedIndex];
			}
		}
		else
		{
			result = 0L;
		}
		return result;
	}

	/// <summary>
	/// Unlike GetSelectedKey, the placeholder sentinel is returned as is.
	/// </summary>
	public long GetKeyAt(int index)
	{
		long result;
		if (((index != -1) && this.keys != null) && index < this.keys.Length)
		{
			result = this.keys[index];
		}
		else
		{
			result = 0L;
		}
		return result;
	}

	/// <summary>
	/// For a required empty box it marks the box, brings its TabPage forward if it sits on one,
	/// shows a message, focuses it and returns false.
	/// </summary>
	public bool ValidateSelection()
	{
		bool result;
		if (this.HasRequiredFlag() && this.Text == string.Empty)
		{
			this.MarkInvalid();
			if (this.Parent is TabPage)
			{
				TabPage tabPage = (TabPage)this.Parent;
				((TabControl)tabPage.Parent).SelectedTab = tabPage;
			}
			MessageService.ShowInfo(StringTable.GetString(-1790043833));
			this.RefreshAppearance();
			this.Focus();
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	private void SelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.RefreshAppearance();
	}

	protected override void OnDropDown(EventArgs e)
	{
		base.OnDropDown(e);
		if (this.Parent != null)
		{
			this.Parent.Cursor = Cursors.Default;
		}
	}

	public void AddItem(string text, long key)
	{
		ArrayUtils.Append(ref this.keys, key, false);
		ArrayUtils.Append(ref this.texts, text, false);
		this.Items.Add(text);
	}

	/// <summary>
	/// Enables the box if any key exists and, when asked, opens the list unless exactly one row
	/// exists; a lone row, or a placeholder plus one row, is selected automatically.
	/// </summary>
	public void ShowDropDown(bool dropDown)
	{
		this.Enabled = (this.keys.Length != 0);
		if (this.keys.Length != 0)
		{
			Application.DoEvents();
			this.DroppedDown = ((this.keys.Length != 1 || (this.keys.Length == 2 && this.HasPlaceholderItem)) && dropDown);
			if (this.keys.Length == 1)
			{
				this.SelectedIndex = 0;
			}
			else if (this.keys.Length == 2 && this.HasPlaceholderItem)
			{
				this.SelectedIndex = 1;
			}
		}
		this.RefreshAppearance();
	}

	/// <summary>
	/// Selects the first item matching a pair of adjacent words joined by a StringTable separator,
	/// else a single word, case-insensitively with or without the negative-key prefix; matched
	/// words are removed from values so a later call on the same array skips them.
	/// </summary>
	public void SelectFromTexts(ref string[] values)
	{
		checked
		{
			int num = values.Length - 1;
			for (int i = 0; i <= num; i++)
			{
				if (i < values.Length - 1)
				{
					int num2 = this.texts.Length - 1;
					for (int j = 0; j <= num2; j++)
					{
						if ((values[i] + StringTable.GetString(-1790408778) + values[i + 1]).ToLower() == this.texts[j].ToLower() || (StringTable.GetString(-1790071228) + values[i] + StringTable.GetString(-1790408778) + values[i + 1]).ToLower() == this.texts[j].ToLower())
						{
							this.SelectedIndex = j;
							this.RefreshAppearance();
							// Removing at i twice drops both words of the pair, since the second
							// shifts into position i.
							ArrayUtils.RemoveAt(ref values, i);
							ArrayUtils.RemoveAt(ref values, i);
							return;
						}
					}
				}
				int num3 = this.texts.Length - 1;
				for (int k = 0; k <= num3; k++)
				{
					if (values[i].ToLower() == this.texts[k].ToLower() || StringTable.GetString(-1790071228) + values[i].ToLower() == this.texts[k].ToLower())
					{
						this.SelectedIndex = k;
						this.RefreshAppearance();
						ArrayUtils.RemoveAt(ref values, i);
						return;
					}
				}
			}
		}
	}

	/// <summary>
	/// Sends message 339 through DefWndProc, reaching the native control without this class's
	/// WndProc; reading Handle creates the window if needed.
	/// </summary>
	public void RefreshDropHeight()
	{
		if (this.ShowHeightHint)
		{
			int num = 15;
			Message message = Message.Create(this.Handle, 339, new IntPtr(-1), new IntPtr(num));
			this.DefWndProc(ref message);
		}
	}

	/// <summary>
	/// Enabled and HasPlaceholderItem are left unchanged.
	/// </summary>
	public void ClearItems()
	{
		this.Items.Clear();
		this.keys = new long[0];
		this.texts = new string[0];
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// OwnerDrawFixed makes the DrawItem handler paint every row, selected rows in white.
	/// SizeChanged keeps the drop-down as wide as the box.
	/// </summary>
	private void InitializeComponent()
	{
		this.SuspendLayout();
		this.DrawMode = DrawMode.OwnerDrawFixed;
		this.Margin = new Padding(0);
		DrawItem += new DrawItemEventHandler(delegate(object sender, DrawItemEventArgs args)
		{
			if (args.Index >= 0)
			{
				if (this.Items.Count > args.Index)
				{
					args.DrawBackground();
					if ((args.State & DrawItemState.Selected) == DrawItemState.Selected)
					{
						args.Graphics.DrawString(this.Items[args.Index].ToString(), args.Font, new SolidBrush(Color.White), args.Bounds, StringFormat.GenericDefault);
					}
					else
					{
						args.Graphics.DrawString(this.Items[args.Index].ToString(), args.Font, new SolidBrush(this.ForeColor), args.Bounds, StringFormat.GenericDefault);
					}
					args.DrawFocusRectangle();
				}
			}
		});
		this.SelectedIndexChanged += new EventHandler(this.SelectionComboBox_SelectedIndexChanged);
		this.SizeChanged += new EventHandler(delegate(object sender, EventArgs args)
		{
			if (this.Width > 0)
			{
				this.DropDownWidth = this.Width;
			}
		});
		this.Leave += new EventHandler(delegate(object sender, EventArgs args)
		{
			this.RefreshAppearance();
		});
		this.ResumeLayout(false);
	}
}

/// <summary>
/// On OK, resolves the typed name to an id, optionally checks that id again, compares the password
/// field with a value looked up for it, and on success saves the name, sets SelectedUserId and
/// closes with OK.
/// </summary>
public sealed class LoginForm : Form
{
	/// <summary>
	/// When true, OK also requires DbLookup.FindIdByKey to find the id.
	/// </summary>
	public bool CheckActiveUser;

	public long SelectedUserId;

	private DbConnection connection;

	private string userSource;

	private ResourceManager resources;

	private IContainer components;

	private ValidatedTextBox2 userNameTextBox;

	private ValidatedTextBox2 passwordTextBox;

	private Label label1;

	private Label label2;

	private Button cancelButton;

	private Button okButton;

	internal PictureBox userIcon;

	internal PictureBox keyIcon;

	public LoginForm(ref DbConnection connection, string userSource, ValidatedTextBox2.EditMode editMode)
	{
		this.resources = new ResourceManager(StringTable.GetString(-1790047288), Assembly.GetExecutingAssembly());
		this.CheckActiveUser = true;
		this.InitializeComponent();
		this.userNameTextBox.SetIndicatorMode(editMode);
		this.passwordTextBox.SetIndicatorMode(editMode);
		this.connection = connection;
		this.userSource = userSource;
	}

	/// <summary>
	/// Prefills the name saved by the last successful OK; the Shown handler then focuses the
	/// password box if a name is present.
	/// </summary>
	private void LoginForm_Load(object sender, EventArgs e)
	{
		this.userNameTextBox.Text = RegistryStore.GetString(StringTable.GetString(-1790421196));
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		if (this.userNameTextBox.Validate())
		{
			long num = DbLookup.FindIdByText(ref this.connection, this.userSource, this.userNameTextBox.Text);
			// Zero means no row matched the name.
			if (num == 0)
			{
				this.userNameTextBox.MarkInvalid();
				MessageService.ShowError(this.resources.GetString(StringTable.GetString(-1790047732)));
				this.userNameTextBox.Focus();
			}
			else
			{
				if (this.CheckActiveUser)
				{
					if (DbLookup.FindIdByKey(ref this.connection, this.userSource, num) == 0)
					{
						this.userNameTextBox.MarkInvalid();
						MessageService.ShowError(this.resources.GetString(StringTable.GetString(-1790047585)));
						this.userNameTextBox.Focus();
						return;
					}
				}
				string text = DbLookup.GetNameById(ref this.connection, this.userSource, num);
				if (text != this.passwordTextBox.Text)
				{
					this.passwordTextBox.MarkInvalid();
					MessageService.ShowError(this.resources.GetString(StringTable.GetString(-1790044768)));
					this.passwordTextBox.Clear();
					this.passwordTextBox.Focus();
				}
				else
				{
					// Saved only after a full match, so a failed attempt never replaces the
					// remembered name.
					RegistryStore.SetValue2(StringTable.GetString(-1790421196), this.userNameTextBox.Text, false);
					this.SelectedUserId = num;
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// AcceptButton and CancelButton map Enter to OK and Escape to the cancel button, whose
	/// DialogResult closes the form with Cancel.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
		this.label1 = new Label();
		this.label2 = new Label();
		this.cancelButton = new Button();
		this.okButton = new Button();
		this.passwordTextBox = new ValidatedTextBox2(this.components);
		this.userNameTextBox = new ValidatedTextBox2(this.components);
		this.userIcon = new PictureBox();
		this.keyIcon = new PictureBox();
		((ISupportInitialize)this.userIcon).BeginInit();
		((ISupportInitialize)this.keyIcon).BeginInit();
		this.SuspendLayout();
		resources.ApplyResources(this.label1, StringTable.GetString(-1790274941));
		this.label1.Name = StringTable.GetString(-1790274941);
		resources.ApplyResources(this.label2, StringTable.GetString(-1790233645));
		this.label2.Name = StringTable.GetString(-1790233645);
		resources.ApplyResources(this.cancelButton, StringTable.GetString(-1790274567));
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Name = StringTable.GetString(-1790274567);
		this.cancelButton.UseVisualStyleBackColor = true;
		resources.ApplyResources(this.okButton, StringTable.GetString(-1790274861));
		this.okButton.Name = StringTable.GetString(-1790274861);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.OkButton_Click);
		resources.ApplyResources(this.passwordTextBox, StringTable.GetString(-1790308149));
		this.passwordTextBox.BackColor = Color.FromArgb(225, 240, 255);
		this.passwordTextBox.SetInitialText(null);
		this.passwordTextBox.SetForceHidden(false);
		this.passwordTextBox.SetShowClearButton(true);
		this.passwordTextBox.Name = StringTable.GetString(-1790308149);
		this.passwordTextBox.SetDataKey(string.Empty);
		this.passwordTextBox.UseSystemPasswordChar = true;
		resources.ApplyResources(this.userNameTextBox, StringTable.GetString(-1790306529));
		this.userNameTextBox.BackColor = Color.FromArgb(225, 240, 255);
		this.userNameTextBox.SetInitialText(null);
		this.userNameTextBox.SetForceHidden(false);
		this.userNameTextBox.SetShowClearButton(true);
		this.userNameTextBox.Name = StringTable.GetString(-1790306529);
		this.userNameTextBox.SetDataKey(string.Empty);
		this.userNameTextBox.Enter += new EventHandler(delegate(object sender, EventArgs args)
		{
			this.userNameTextBox.SelectionStart = 0;
			this.userNameTextBox.SelectionLength = this.userNameTextBox.TextLength;
		});
		resources.ApplyResources(this.userIcon, StringTable.GetString(-1790134176));
		this.userIcon.Image = (Image)LocalizedResources2.GetBitmapResource87();
		this.userIcon.Name = StringTable.GetString(-1790134176);
		this.userIcon.TabStop = false;
		resources.ApplyResources(this.keyIcon, StringTable.GetString(-1790306756));
		this.keyIcon.Image = (Image)LocalizedResources2.GetBitmapResource48();
		this.keyIcon.Name = StringTable.GetString(-1790306756);
		this.keyIcon.TabStop = false;
		this.AcceptButton = this.okButton;
		resources.ApplyResources(this, StringTable.GetString(-1790379615));
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = this.cancelButton;
		this.Controls.Add(this.keyIcon);
		this.Controls.Add(this.userIcon);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.passwordTextBox);
		this.Controls.Add(this.userNameTextBox);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetString(-1790020153);
		this.ShowInTaskbar = false;
		this.TopMost = true;
		this.Load += new EventHandler(this.LoginForm_Load);
		this.Shown += new EventHandler(delegate(object sender, EventArgs args)
		{
			if (this.userNameTextBox.Text == string.Empty)
			{
				this.userNameTextBox.Focus();
			}
			else
			{
				this.passwordTextBox.Focus();
			}
		});
		((ISupportInitialize)this.userIcon).EndInit();
		((ISupportInitialize)this.keyIcon).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}

/// <summary>
/// Message dialog with one OK button and a check box; the caller reads DontShowAgain after it
/// closes.
/// </summary>
public sealed class ConfirmDialog2 : Form
{
	/// <summary>
	/// Copied from the check box only when OK is clicked.
	/// </summary>
	public bool DontShowAgain;

	private IContainer components = null;

	private Label messageLabel;

	private Button okButton;

	private CheckBox dontShowAgainCheckBox;

	private PictureBox iconPictureBox;

	public ConfirmDialog2()
	{
		this.InitializeComponent();
	}

	public string GetMessage()
	{
		return this.messageLabel.Text;
	}

	public void SetMessage(string message)
	{
		this.messageLabel.Text = message;
	}

	/// <summary>
	/// Lays out around the auto-sized label; e.g. a label ending at x 290 and y 40 gives width 310
	/// and check box top 62. Called on Shown, once the label has sized itself.
	/// </summary>
	public void FitToContent()
	{
		this.Width = checked (this.messageLabel.Right + 20);
		this.dontShowAgainCheckBox.Top = this.messageLabel.Bottom + 22;
		this.okButton.Top = this.dontShowAgainCheckBox.Bottom + 5;
		this.Height = checked (this.okButton.Bottom + 15);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Design sizes are a starting point that FitToContent replaces; MinimumSize 320 by 116 stops
	/// it shrinking further.
	/// </summary>
	private void InitializeComponent()
	{
		this.messageLabel = new Label();
		this.okButton = new Button();
		this.dontShowAgainCheckBox = new CheckBox();
		this.iconPictureBox = new PictureBox();
		((ISupportInitialize)this.iconPictureBox).BeginInit();
		this.SuspendLayout();
		this.messageLabel.AutoSize = true;
		this.messageLabel.Font = new Font(StringTable.GetString(-1790406819), 9f);
		this.messageLabel.Location = new Point(47, 9);
		this.messageLabel.Name = StringTable.GetString(-1790274941);
		this.messageLabel.Size = new Size(53, 15);
		this.messageLabel.TabIndex = 0;
		this.messageLabel.Text = StringTable.GetString(-1790044745);
		this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.okButton.Anchor = AnchorStyles.None;
		this.okButton.Font = new Font(StringTable.GetString(-1790406819), 9f);
		this.okButton.Location = new Point(120, 78);
		this.okButton.Name = StringTable.GetString(-1790044795);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = StringTable.GetString(-1790275037);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(delegate(object sender, EventArgs args)
		{
			this.DontShowAgain = this.dontShowAgainCheckBox.Checked;
			this.DialogResult = DialogResult.OK;
		});
		this.dontShowAgainCheckBox.Anchor = AnchorStyles.None;
		this.dontShowAgainCheckBox.AutoSize = true;
		this.dontShowAgainCheckBox.Font = new Font(StringTable.GetString(-1790406819), 9f);
		this.dontShowAgainCheckBox.Location = new Point(8, 53);
		this.dontShowAgainCheckBox.Name = StringTable.GetString(-1790044779);
		this.dontShowAgainCheckBox.Size = new Size(246, 19);
		this.dontShowAgainCheckBox.TabIndex = 2;
		this.dontShowAgainCheckBox.Text = StringTable.GetString(-1790044699);
		this.dontShowAgainCheckBox.UseVisualStyleBackColor = true;
		this.iconPictureBox.Image = (Image)LocalizedResources2.GetBitmapResource47();
		this.iconPictureBox.Location = new Point(8, 9);
		this.iconPictureBox.Name = StringTable.GetString(-1790306756);
		this.iconPictureBox.Size = new Size(33, 38);
		this.iconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this.iconPictureBox.TabIndex = 3;
		this.iconPictureBox.TabStop = false;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(314, 110);
		this.ControlBox = false;
		this.Controls.Add(this.iconPictureBox);
		this.Controls.Add(this.dontShowAgainCheckBox);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.messageLabel);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new Size(320, 116);
		this.Name = StringTable.GetString(-1790044882);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterScreen;
		this.Text = StringTable.GetString(-1790044882);
		this.TopMost = true;
		this.Shown += new EventHandler(delegate(object sender, EventArgs args)
		{
			this.FitToContent();
		});
		((ISupportInitialize)this.iconPictureBox).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
