/*
 * A WinForms text box that checks its text against a chosen input kind and colours its background
 * to match: plain when unchanged or empty, a hint tint when required but empty, a success tint
 * when valid and an error tint when invalid. Inside its bounds it hosts a language indicator label
 * and a small clear button. Key, mouse and focus handlers all call UpdateIndicators, which places
 * and shows these two children from the caret position. The text stored through ResetValue or
 * LoadFromSource is the baseline for HasChanged and for the colour rules. In suppressed mode, text
 * captured on Enter is written back on every change, so edits revert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Runtime.InteropServices;

public partial class ValidatedTextBox2 : TextBox
{
	/// <summary>
	/// Set when the box is at least twice the label's height. When true, the clear button stays at
	/// the right edge instead of moving beside a visible label.
	/// </summary>
	bool isRequired;
	bool isTall;
	/// <summary>
	/// While set, Enter copies Text into suppressedText and the TextChanged handler writes it back.
	/// </summary>
	bool suppressed;
	/// <summary>
	/// Static, so it is shared by every instance. In Auto mode it decides whether the language
	/// label can show; this class only reads it.
	/// </summary>
	public static bool CapsLockOn = false;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool forceHidden;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string initialText;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ClickCallback stateChanged;

	protected Label LanguageLabel;
	
	private PictureBox clearButton;

	[DllImport("user32.dll", SetLastError = true)]
	private static extern long GetLastError();

	[DllImport("user32.dll", SetLastError = true)]
	private static extern bool SetCaretPos(int x, int y);

	[DllImport("user32.dll")]
	public static extern bool GetCaretPos(out Point lpPoint);

	[DllImport("User32.dll")]
	private static extern bool LockWindowUpdate(IntPtr hWnd);


	/// <summary>
	/// Selects the check in IsValid and the message in Validate, and decides whether the label and
	/// the clear button may appear.
	/// </summary>
	private InputKind dataType = InputKind.Text;
	private EditMode indicatorMode = EditMode.Auto;

	private string dataKey = string.Empty;
	private string suppressedText = string.Empty;

	private bool showClearButton = true;
	private bool clearAllowed = true;

	public bool ValidationEnabled = true;

	private System.ComponentModel.IContainer components = null;


	/// <summary>
	/// InitializeComponent must run first, because InitLanguageLabel and InitClearButton use the
	/// child controls it creates.
	/// </summary>
	public ValidatedTextBox2()
	{
		ValidationEnabled = true;

		InitializeComponent();
		InitLanguageLabel();

		InitClearButton();
	}


	public ValidatedTextBox2(System.ComponentModel.IContainer oContainer)
	{
		// The box registers itself with the container before any initialization, so a null
		// container throws here.
		oContainer.Add(this);
		
		ValidationEnabled = true;

		InitializeComponent();
		InitLanguageLabel();
		
		InitClearButton();
	}	

	public bool GetForceHidden()
	{
		return forceHidden;
	}

	public void SetForceHidden(bool value)
	{
		forceHidden = value;
	}
	
	public EditMode GetIndicatorMode()
	{
		return indicatorMode;
	}

	public void SetIndicatorMode(EditMode value)
	{
		indicatorMode = value;
	}

	public bool GetShowClearButton()
	{
		return showClearButton;
	}

	/// <summary>
	/// Shows the button at once, whatever the text or input kind; the next UpdateIndicators or
	/// MouseMove recomputes its visibility.
	/// </summary>
	public void SetShowClearButton(bool value)
	{
		this.showClearButton = value;
		clearButton.Visible = showClearButton;
	}

	public bool GetClearAllowed()
	{
		return clearAllowed;
	}

	public void SetClearAllowed(bool value)
	{
		clearAllowed = value;
		// The button shows only if clearing is allowed, the text is non-empty and the kind is
		// Text, GoogleAccount, Email, Date or Phone. The negated chain is true exactly for the
		// first four; Phone is added separately.
		this.clearButton.Visible = clearAllowed && Text.Length > 0 && (!(dataType != InputKind.Text && dataType != InputKind.GoogleAccount && dataType != InputKind.Email && dataType != InputKind.Date) || dataType == InputKind.Phone);
	}	

	public InputKind GetDataType()
	{
		return dataType;
	}

	public void SetDataType(InputKind value)
	{
		dataType = value;		
	}
	
	public string GetInitialText()
	{
		return this.initialText;
	}
	
	public void SetInitialText(string value)
	{
		this.initialText = value;
	}

	public string GetDataKey()
	{
		return dataKey;
	}

	public void SetDataKey(string value)
	{
		dataKey = value;
	}
	
	public bool IsRequired()
	{
		return isRequired;
	}

	public void SetRequired(bool value)
	{
		isRequired = value;
        // Recolours at once, so an empty field that becomes required turns InfoTint.
        UpdateBackColor();
	}

	public bool IsSuppressed()
	{
		return suppressed;
	}

	public void SetSuppressed(bool value)
	{
		suppressed = value;
	}

	/// <summary>
	/// Lock-free add: it combines the handler with a snapshot of the list, and CompareExchange
	/// retries if another thread replaced the field in between, so concurrent adds are not lost.
	/// </summary>
	public void AddStateChanged(ClickCallback value)
	{
		ClickCallback current;
		ClickCallback updated;
		do
		{
			current = stateChanged;
			updated = (ClickCallback)System.Delegate.Combine(current, value);
		}
		while (Interlocked.CompareExchange(ref stateChanged, updated, current) != current);
	}

	public void RemoveStateChanged(ClickCallback value)
	{
		ClickCallback current;
		ClickCallback updated;
		do
		{
			current = stateChanged;
			updated = (ClickCallback)System.Delegate.Remove(current, value);
		}
		while (Interlocked.CompareExchange(ref stateChanged, updated, current) != current);
	}


	/// <summary>
	/// Does nothing when no handler is attached.
	/// </summary>
	public void RaiseStateChanged()
	{
		stateChanged?.Invoke(this, new EventArgs());
	}

	private void InitLanguageLabel()
	{
		LanguageLabel.Visible = false;
		LanguageLabel.BackColor = Palette.LightAccent;

		Controls.Add(LanguageLabel);
		
		LanguageLabel.Text = "FX";
		LanguageLabel.Font = this.Font;
		// UpdateLanguageLabel later sets Left again, this time from Width.
		LanguageLabel.Left = this.Right - LanguageLabel.Width;

		// Example: Height 46 with the designer label height 23 gives 2.0, so the box counts as
		// tall.
		isTall = ((float) Height / (float) LanguageLabel.Height >= 2);		
	}


	private void InitClearButton()
	{
		Controls.Add(clearButton);

		// Example: Width 200 with a vertical scrollbar gives 200 - 16 - 4 - 18 = 162.
		clearButton.Left = Width - clearButton.Width - 4 - (ScrollBars == System.Windows.Forms.ScrollBars.Vertical ? 18 : 0);
		clearButton.Top = 0;	
		clearButton.BringToFront();
	}

	/// <summary>
	/// GetCharIndexFromPosition gives the nearest character. If that character's left edge is more
	/// than 5px left of the click, the caret goes after it. Example: a character at x=40 and a
	/// click at x=50 gives 40 &lt; 45, so the index is incremented.
	/// </summary>
	public void MoveCaretToMouse(System.Windows.Forms.MouseEventArgs e)
	{
		if (e == null)
			return;

		var pt = new Point(e.X, e.Y);
		var test = GetCharIndexFromPosition(pt);
		if (GetPositionFromCharIndex(test).X < pt.X - 5)
			test++;
		SelectionStart = test;
		SelectionLength = 0;
	}

	public bool IsValid()
	{
		string value = this.Text;

		switch (this.GetDataType())
		{
			case ValidatedTextBox2.InputKind.Text:
				//Texte, on ne control rien de spécial
				return true;
			case ValidatedTextBox2.InputKind.Date:
				//DateTime
				DateTime result;
				// An empty string fails TryParse, so an empty Date is invalid. Parsing uses the
				// current culture.
				return DateTime.TryParse(value, out result);
			case ValidatedTextBox2.InputKind.Decimal:
				//Double
				return (value != string.Empty && StringUtils.IsDecimalText(value));
			case ValidatedTextBox2.InputKind.Int32:
				//Int32
				return (value != string.Empty && StringUtils.IsIntegerText(value) && Convert.ToInt64(value) >= Int32.MinValue && Convert.ToInt64(value) <= Int32.MaxValue);
			case ValidatedTextBox2.InputKind.UInt16:
				//UInt16
				return (value != string.Empty && StringUtils.IsIntegerText(value) && Convert.ToInt64(value) >= 0 && Convert.ToInt64(value) <= UInt16.MaxValue);
			case ValidatedTextBox2.InputKind.UInt32:
				//UInt32
				return (value != string.Empty && StringUtils.IsIntegerText(value) && Convert.ToInt64(value) >= 0 && Convert.ToInt64(value) <= UInt32.MaxValue);
			case ValidatedTextBox2.InputKind.UInt64:
				//UInt64
				ulong uint64Value;
				// Uses ulong.TryParse, because values above long.MaxValue cannot go through
				// Convert.ToInt64.
				return (value != string.Empty && StringUtils.IsIntegerText(value) && !value.Contains(".") && ulong.TryParse(value, out uint64Value));
			case ValidatedTextBox2.InputKind.Email:
				//Email
				return (value != string.Empty && StringUtils.IsEmailAddress(value.Trim()));
			case ValidatedTextBox2.InputKind.GoogleAccount:
				//Pseudo Google adwords
				return StringUtils.IsEmailAddress(value);
			case ValidatedTextBox2.InputKind.Numeric:
				//Numeric
				return (value != string.Empty && StringUtils.IsVersionText(value.Trim()));
			case ValidatedTextBox2.InputKind.Phone:
				//Phone
				return (value != string.Empty && StringUtils.MatchesPattern(value.Trim()));
			default:
				//C'est PAS CENSÉ ARRIVÉ ICI !
				return false;
		}


	}

	/// <summary>
	/// Passing false makes UpdateIndicators hide both the label and the clear button.
	/// </summary>
	private void OnLeaveHandler(Object sender, EventArgs e)
	{
		RefreshBackColorOnLeave();
		this.LanguageLabel.Visible = false;
		UpdateIndicators(false);
	}

	/// <summary>
	/// Returns the default pair (null key, null value) when the data key is null or empty.
	/// Otherwise it returns the key with the current text.
	/// </summary>
	public KeyValuePair<string,object> ToKeyValuePair()
	{
		KeyValuePair<string, object> curObj;

		curObj = new KeyValuePair<string, object>();		
		if (GetDataKey() == null)
			return curObj;
		else if (GetDataKey().Length == 0)
			return curObj;

		curObj = new KeyValuePair<string, object>(GetDataKey(), Text);
		return curObj;

	}

	/// <summary>
	/// A null baseline with empty text counts as unchanged. Any other null baseline compares
	/// unequal, so "a" against null counts as changed.
	/// </summary>
	public bool HasChanged()
	{
		if (GetInitialText() == null && Text == string.Empty)
			return false;
		else
			return (Text != GetInitialText());
	}
	
	/// <summary>
	/// Text that equals the baseline is never coloured as valid or invalid. So a value loaded
	/// through ResetValue stays Plain even when IsValid would reject it.
	/// </summary>
	public void UpdateBackColor()
	{
		if(!ValidationEnabled){
			this.BackColor = Palette.Plain;
			return;
		}
		
		if (Text == GetInitialText() || Text == string.Empty)
		{
			if (Text == string.Empty && isRequired)
				BackColor = Palette.InfoTint;
			else
				BackColor = Palette.Plain;
		}
		else if (IsValid())
			BackColor = Palette.SuccessTint;
		else
			BackColor = Palette.ErrorTint;
	}

	/// <summary>
	/// Uses the same rules as UpdateBackColor, with two differences: an ErrorTint already set stays
	/// in place, and nothing is reset when validation is disabled.
	/// </summary>
	public void RefreshBackColorOnLeave()
	{
		if(!ValidationEnabled)
			return;
			
		if (BackColor == Palette.ErrorTint)
			return;
		
		if (Text == GetInitialText() || Text == string.Empty)
		{
			if (Text == string.Empty && isRequired)
				BackColor = Palette.InfoTint;
			else
				BackColor = Palette.Plain;
		}
		else if (IsValid())
			BackColor = Palette.SuccessTint;
		else
			BackColor = Palette.ErrorTint;
	}

	public void MarkInvalid()
	{
		this.BackColor = Palette.ErrorTint;
	}

	/// <summary>
	/// The baseline is set before Text, so the recolour in TextChanged already sees Text equal to
	/// it.
	/// </summary>
	public void ResetValue(string value)
	{
		SetInitialText(value);
	    Text = value;
		UpdateBackColor();
	}

    /// <summary>
    /// isNull is stored as isRequired exactly as passed, and maxlength is narrowed to int.
    /// </summary>
    public virtual void ApplyConstraints(InputKind value, bool isNull, long maxlength)
    {
        dataType = value;
        isRequired = isNull;
        MaxLength = (int)maxlength;
        UpdateBackColor();
    }

    /// <summary>
    /// A null or DBNull value leaves the box as it is. Otherwise the value's ToString becomes both
    /// the text and the baseline.
    /// </summary>
    public void LoadFromSource(PropertyBag value)
	{			
		var result = value.TryGet(GetDataKey());
		if (result != DBNull.Value && result != null )
			ResetValue(result.ToString());
	}

	#region Validation

	/// <summary>
	/// An optional field always passes, and a required one passes only when it is non-empty and
	/// valid. On failure it selects the enclosing tab, marks the box and shows a message. The final
	/// colour comes from UpdateBackColor: InfoTint when empty, ErrorTint when changed and invalid.
	/// It then takes focus.
	/// </summary>
	public bool Validate()
	{
		if (!isRequired)
			return true;

		if (Text != string.Empty && IsValid())
			return true;

		// Assumes a TabPage parent sits directly inside a TabControl.
		if (this.Parent is TabPage)
		{
			TabPage parentTab = (TabPage)this.Parent;
			TabControl ParTab = (TabControl)parentTab.Parent;
			ParTab.SelectedTab = parentTab;
		}

		MarkInvalid();

		// Numeric has no message, so a failing Numeric field only gets the colour change and
		// focus.
		if (GetDataType() == ValidatedTextBox2.InputKind.Text)
			MessageService.ShowInfo("Saisie obligatoire");
		else if (GetDataType() == ValidatedTextBox2.InputKind.Decimal || GetDataType() == ValidatedTextBox2.InputKind.Int32
			 || GetDataType() == ValidatedTextBox2.InputKind.UInt16 || GetDataType() == ValidatedTextBox2.InputKind.UInt32 || GetDataType() == ValidatedTextBox2.InputKind.UInt64)
			MessageService.ShowInfo("Saisie obligatoire avec un chiffre");
		else if (GetDataType() == ValidatedTextBox2.InputKind.Email)
			MessageService.ShowInfo("Saisie obligatoire avec un email valide");
		else if (GetDataType() == ValidatedTextBox2.InputKind.Date)
			MessageService.ShowInfo("Saisie obligatoire avec une date valide");
		else if (GetDataType() == ValidatedTextBox2.InputKind.GoogleAccount)
			MessageService.ShowInfo("Saisie obligatoire avec un pseudo Google");
		else if (GetDataType() == ValidatedTextBox2.InputKind.Phone)
			MessageService.ShowInfo("Saisie obligatoire avec un numéro de téléphone valide");

		UpdateBackColor();

		Focus();

		return false;
	}

	#endregion

	

	/// <summary>
	/// Swallows '.' or ',' when the text already contains the culture's decimal separator. The
	/// TextChanged handler converts both characters to that separator.
	/// </summary>
	private void OnKeyPressHandler(Object sender, KeyPressEventArgs e)
	{
		if (GetDataType() == ValidatedTextBox2.InputKind.Decimal)
		{
			string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			//Valeur numérique
			if ((Char.ToString(e.KeyChar) == "." || Char.ToString(e.KeyChar) == ",") && Text.IndexOf(decimalSeparator) >= 0)
			{
				e.Handled = true;
			}
		}
	}

	/// <summary>
	/// Ctrl+Backspace deletes the selection, or else the word before the caret.
	/// </summary>
	private void OnKeyDownHandler(Object sender, KeyEventArgs e)
	{
		if ((e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.Back)) 
		{
			// Window updates stay locked while Text is assigned and the caret moves, and
			// UnlockUpdate releases them at the end.
			LockUpdate();
			var oldPos = SelectionStart;
			e.SuppressKeyPress = true; 
			if (SelectionLength > 0)
			{
				oldPos = SelectionStart;
				Text = Text.Substring(0, SelectionStart) + Text.Substring(SelectionStart + SelectionLength);
			} 
			else if(SelectionStart > 0) {
				int strLength = 1;
				// Scans backward from the character before the caret, and the nearest delimiter of
				// all those listed wins through Math.Max.
				oldPos = Text.LastIndexOf(' ', SelectionStart - 1);
				oldPos = Math.Max(oldPos, Text.LastIndexOf(',', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('-', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf(':', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf(';', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('.', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('?', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('!', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('@', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('(', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf(')', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('\"', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('«', SelectionStart - 1));
				oldPos = Math.Max(oldPos, Text.LastIndexOf('»', SelectionStart - 1));
				// A newline is two characters, so strLength becomes 2 when it is the nearest
				// delimiter.
				int tmp = Text.LastIndexOf(Environment.NewLine, SelectionStart - 1);

				if (tmp > oldPos)
				{
					oldPos = tmp;
					strLength = 2;
				}
				
				// With no delimiter found, everything before the caret is deleted and the caret
				// goes to 0.
				if (oldPos == -1)
				{
					Text = Text.Substring(SelectionStart);
					oldPos = 0;
				}
				else if (oldPos > -1) 
				{
					// The delimiter is kept unless it sits right before the caret. Example: in
					// "foo bar" with the caret at 7, the space is at 3, 3+1 < 7, so the result is
					// "foo " with the caret at 4. Pressing again at 4 deletes the space, leaving
					// "foo".
					if (oldPos + strLength < SelectionStart)
						oldPos += strLength;
					Text = Text.Substring(0, oldPos) + Text.Substring(SelectionStart);
				}
			}

			SelectionStart = oldPos;
			SelectionLength = 0;

			ScrollToCaret();
			UnlockUpdate();
		}

		// Runs on every key down, not only on Ctrl+Backspace.
		UpdateIndicators(true);
        UpdateBackColor();
	}


	private void OnKeyUpHandler(Object sender, KeyEventArgs e)
	{
		UpdateIndicators(true);
	}

	private void OnMouseUpHandler(Object sender, MouseEventArgs e)
	{
		UpdateIndicators(true);
	}

	/// <summary>
	/// The label needs Always mode, or Auto with CapsLockOn; the kind Text or GoogleAccount; an
	/// editable, unsuppressed box; and show. It also needs the caret outside the label's area: in a
	/// multiline box, not in the bottom-right corner; in a single line, more than 10px left of the
	/// label.
	/// </summary>
	private void UpdateIndicators(bool show)
	{
		Point point;
		GetCaretPos(out point);

		LanguageLabel.Visible = ((indicatorMode == EditMode.Always || (indicatorMode == EditMode.Auto && CapsLockOn)) && (dataType == ValidatedTextBox2.InputKind.Text || dataType == ValidatedTextBox2.InputKind.GoogleAccount)
				  	  && !ReadOnly && !suppressed) && show && ((Multiline && !(point.Y > (this.Height - (LanguageLabel.Height * 2))
					  && point.X > (this.Width - LanguageLabel.Width - 40))) || (!Multiline && point.X < (this.Width - LanguageLabel.Width - 10)));
		
		
		if(!isTall && LanguageLabel.Visible)
			clearButton.Location = new Point(LanguageLabel.Location.X - clearButton.Width, clearButton.Location.Y);
		else
			clearButton.Location = new Point(ClientSize.Width - clearButton.Width, clearButton.Location.Y);

		// In a short box the caret must be at least 10px left of the button. In a tall box, any
		// caret below y=1 is enough.
		clearButton.Visible = (showClearButton && (dataType == InputKind.Text || dataType == InputKind.GoogleAccount || dataType == InputKind.Date
				  || dataType == InputKind.Email || dataType == InputKind.Phone) && !ReadOnly && Text.Length > 0) && show 
				  && ((isTall && point.Y > 1) || (point.X <= (clearButton.Location.X - 10)));
	}



	/// <summary>
	/// Shows the two-letter ISO code of the current input language. If reading it throws, the label
	/// is hidden and gets empty text. Multiline boxes put a 17px label at the bottom right, clear
	/// of a vertical scrollbar; single-line boxes put it at the top at full height minus 4.
	/// </summary>
	protected virtual void UpdateLanguageLabel()
	{		
		string strVal = string.Empty;

		try{
			strVal = InputLanguage.CurrentInputLanguage.Culture.TwoLetterISOLanguageName;
		}catch{ if(LanguageLabel.Visible) LanguageLabel.Visible = false; }
		
		LanguageLabel.Text = strVal.ToUpper();
		LanguageLabel.Width = StringUtils.MeasureTextWidthOnControl(LanguageLabel.Text, LanguageLabel.Font, LanguageLabel) + 4;

		if (Multiline)
		{
			LanguageLabel.Left = Width - LanguageLabel.Width - 4 - (ScrollBars == ScrollBars.Vertical ? 18 : 0);
			LanguageLabel.Height = 17;
			LanguageLabel.Top = Height - LanguageLabel.Height - 4;
		}
		else
		{
			LanguageLabel.Left = Width - LanguageLabel.Width - 4;
			LanguageLabel.Height = Height - 4;
			LanguageLabel.Top = 0;
		}
	}

	protected override void WndProc(ref Message m)
	{
		// The base handler runs first, so the control processes the message before the label is
		// refreshed.
		base.WndProc(ref m);
		if (m.Msg == 0x51 /*WM_INPUTLANGCHANGE*/)
			UpdateLanguageLabel();
	}

	private void OnEnterHandler(Object sender, EventArgs e)
	{
		// A suppressed box only takes its snapshot and skips the indicators.
		if (suppressed)
		{
			suppressedText = this.Text;
			return;
		}

		UpdateLanguageLabel();
		UpdateIndicators(true);
	}

	public void LockUpdate()
	{
		LockWindowUpdate(this.Handle);
	}
	
	public void UnlockUpdate()
	{
		// IntPtr.Zero releases whichever window is currently locked.
		LockWindowUpdate(IntPtr.Zero);
	}

	private void ClearButton_Click(Object sender, EventArgs e)
	{
		// Raised before clearing, so it fires even when clearing is not allowed. Clearing goes
		// through TextChanged, which recolours the box.
		RaiseStateChanged();
		if (clearAllowed) {
			this.Text = string.Empty;
			clearButton.Visible = false;
		}
		if(!this.Focused && this.CanFocus && !this.ReadOnly)
			this.Focus();
	}

	private void ClearButton_MouseEnter(Object sender, EventArgs e)
	{			
		clearButton.Image = ImageResources.GetImage13();
	}

	private void ClearButton_MouseLeave(Object sender, EventArgs e)
	{
		clearButton.Image = ImageResources.GetImage12();
		// The button hides only when the box is unfocused and the cursor is outside its client
		// area.
		if (!this.Focused && !ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
			clearButton.Visible = false;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}


	/// <summary>
	/// Creates the two child controls and wires every handler. The TextChanged handler restores the
	/// snapshot in suppressed mode, trims the text to MaxLength and normalizes decimal separators
	/// while keeping the caret, then recolours. Each Text assignment inside it raises TextChanged
	/// again, which then runs with text that is already normalized.
	/// </summary>
	private void InitializeComponent()
	{
		this.LanguageLabel = new System.Windows.Forms.Label();
		this.clearButton = new System.Windows.Forms.PictureBox();
		((System.ComponentModel.ISupportInitialize)(this.clearButton)).BeginInit();
		this.SuspendLayout();

		this.LanguageLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.LanguageLabel.BackColor = System.Drawing.SystemColors.HotTrack;
		this.LanguageLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.LanguageLabel.ForeColor = System.Drawing.Color.White;
		this.LanguageLabel.Location = new System.Drawing.Point(0, 0);
		this.LanguageLabel.Margin = new System.Windows.Forms.Padding(0);
		this.LanguageLabel.Name = Environment.NewLine;
		this.LanguageLabel.Size = new System.Drawing.Size(50, 23);
		this.LanguageLabel.TabIndex = 0;
		this.LanguageLabel.Text = "EN";
		this.LanguageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.LanguageLabel.Visible = false;

		this.clearButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.clearButton.BackColor = System.Drawing.Color.Transparent;
		this.clearButton.Cursor = System.Windows.Forms.Cursors.Arrow;
		this.clearButton.Image = ImageResources.GetImage12();
		this.clearButton.Location = new System.Drawing.Point(0, 0);
		this.clearButton.Name = "Configuration";
		this.clearButton.Size = new System.Drawing.Size(16, 16);
		this.clearButton.TabIndex = 0;
		this.clearButton.TabStop = false;
		this.clearButton.Visible = false;
		this.clearButton.Click += new System.EventHandler(ClearButton_Click);
		this.clearButton.MouseEnter += new System.EventHandler(ClearButton_MouseEnter);
		this.clearButton.MouseLeave += new System.EventHandler(ClearButton_MouseLeave);
		this.ClientSizeChanged += new System.EventHandler((object sender, EventArgs e) =>
		{
			UpdateLanguageLabel();
			isTall = Height >= (LanguageLabel.Height * 2);
		});
		this.FontChanged += new System.EventHandler((object sender, EventArgs e) =>
		{
			LanguageLabel.Font = this.Font;
			UpdateLanguageLabel();
		});
		this.TextChanged += new System.EventHandler((object sender, EventArgs e) =>
		{
			if (suppressed)
			{
				this.Text = suppressedText;
				return;
			}

			if (Text.Length > MaxLength)
				Text = Text.Substring(0, MaxLength);

			if (GetDataType() == ValidatedTextBox2.InputKind.Decimal)
			{
				//Valeur numérique
				long slStart = SelectionStart;
				string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
				Text = Text.Replace(".", decimalSeparator);
				Text = Text.Replace(",", decimalSeparator);
				SelectionStart = (int)slStart;
			}

			// Mise à jour de la couleur du textbox
			UpdateBackColor();
		});
		this.Enter += new System.EventHandler(OnEnterHandler);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDownHandler);
		this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnKeyPressHandler);
		this.KeyUp += new System.Windows.Forms.KeyEventHandler(OnKeyUpHandler);
		this.Leave += new System.EventHandler(OnLeaveHandler);
		this.MouseLeave += new System.EventHandler((object sender, EventArgs e) =>
		{
			if (this.Focused || ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
				return;

			clearButton.Visible = false;
		});
		this.MouseMove += new MouseEventHandler((object sender, MouseEventArgs e) =>
		{
			if (!Focused)
				clearButton.Visible = showClearButton && (dataType == InputKind.Text || dataType == InputKind.GoogleAccount || dataType == InputKind.Date
					|| dataType == InputKind.Email || dataType == InputKind.Phone) && !ReadOnly && Text.Length > 0;
		});
		this.MouseUp += new MouseEventHandler(OnMouseUpHandler);
		((System.ComponentModel.ISupportInitialize)(this.clearButton)).EndInit();
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Same shape as EventHandler; it is the type of the state-changed list.
	/// </summary>
	public delegate void ClickCallback(object sender, EventArgs e);
}
