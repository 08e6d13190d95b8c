using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

///<remarks>
///usar nas classes que precisam de validação das caixas de texto
///</remarks>
public class ValidatedTextBox : TextBox
{
    #region [ campos privados ]
    /// <summary>
    /// Starts false, so a blank field only gets the required tint once SetRequired or
    /// ConfigureField turns this on.
    /// </summary>
    private bool isRequired;
    /// <summary>
    /// Exibe o indicador de idioma sempre que o campo recebe o foco.
    /// </summary>
    public static bool AlwaysShowHint;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool hintEnabled;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool hintFocused;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string originalText;
    /// <summary>
    /// Texto atual do componente.
    /// </summary>
    protected string currentText;
    /// <summary>
    /// Indicador do idioma de entrada.
    /// </summary>
    protected Label languageLabel;
    /// <summary>
    /// Tipo de validação aplicada ao texto do componente.
    /// </summary>
    private ValidationKind validationKind = ValidationKind.StringComum;
    #endregion

    #region [ campos globais públicos ]

    /// <summary>
    /// Column name for this field; when empty, ToKeyValuePair returns a default pair and
    /// LoadFromRow looks up an empty key.
    /// </summary>
    private string dbValue = string.Empty;
    /// <summary>
    /// Informa se o componente irá aplicar as alterações de cores diante de alterações
    /// </summary>
    public bool validationEnabled = true;
    /// <summary>
    /// Armazena o texto com o valor original da informação carregada na interface.
    /// </summary>
    protected string lastText = string.Empty;
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region [ construtor ]
    public ValidatedTextBox()
    {
        validationEnabled = true;
        InitializeComponent();
        // Must come after InitializeComponent, which creates languageLabel; before that the label
        // is null.
        SetupLanguageLabel();
    }
    public ValidatedTextBox(System.ComponentModel.IContainer container)
    {
        // The container owns the control from here on and disposes it with the others.
        container.Add(this);
        validationEnabled = true;
        InitializeComponent();
        SetupLanguageLabel();
    }
    #endregion

    #region [ getter/setter de campos privados ]
    /// <summary>
    /// Informa se o indicador de idioma está habilitado.
    /// </summary>
    public bool IsHintEnabled()
    { return hintEnabled; }
    /// <summary>
    /// Informa se o indicador de idioma está habilitado.
    /// </summary>
    public void SetHintEnabled(bool value)
    { hintEnabled = value; }
    /// <summary>
    /// Informa se o indicador de idioma é exibido ao receber o foco.
    /// </summary>
    public bool IsHintFocused()
    { return hintFocused; }
    /// <summary>
    /// Informa se o indicador de idioma é exibido ao receber o foco.
    /// </summary>
    public void SetHintFocused(bool value)
    { hintFocused = value; }
    /// <summary>
    /// Informa o tipo de objeto que está inserido no componente. 
    /// Para uso no select with.
    /// Default é string comum.
    /// </summary>
    /// <returns>Retorna o tipo de dado que existe no componente</returns>
    public ValidatedTextBox.ValidationKind GetValidationKind()
    {
        return validationKind;
    }
    /// <summary>
    /// Informa o tipo de objeto que está inserido no componente. 
    /// Para uso no select with.
    /// Default é string comum.
    /// </summary>
    public void SetValidationKind(ValidatedTextBox.ValidationKind kind)
    {
        validationKind = kind;
    }
    /// <summary>
    /// Armazena informação que foi carregada antes da alteração 
    /// pelo usuário para facilitar a validação na troca de registros.
    /// </summary>
    public string GetOriginalText()
    { return originalText; }
    /// <summary>
    /// Armazena informação que foi carregada antes da alteração 
    /// pelo usuário para facilitar a validação na troca de registros.
    /// </summary>
    public void SetOriginalText(string value)
    { originalText = value; }
    /// <summary>
    /// Informa o nome do campo presente no Table para nome da coluna select.
    /// </summary>
    public string GetDbValue()
    {
        return dbValue;
    }
    /// <summary>
    /// Informa o nome do campo presente no Table para nome da coluna select.
    /// </summary>
    public void SetDbValue(string value)
    {
        dbValue = value;
    }
    /// <summary>
    /// Informa se o campo é obrigatório.
    /// </summary>
    public bool IsRequired()
    {
        return isRequired;
    }
    /// <summary>
    /// Informa se o campo é obrigatório.
    /// </summary>
    public void SetRequired(bool value)
    {
        isRequired = value;
        UpdateBackColor();
    }
    /// <summary>
    /// Informação contida dentro da caixa de texto.
    /// </summary>
    public string GetCurrentText()
    {
        return currentText;
    }
    /// <summary>
    /// Informação contida dentro da caixa de texto.
    /// </summary>
    public void SetCurrentText(string value)
    {
        if (value == null)
            value = string.Empty;
        currentText = value;
        RefreshText();
        // lastText takes Text after RefreshText, so an override that formats the text stores the
        // formatted form, not the raw value.
        lastText = Text;
    }
    protected virtual void RefreshText()
    {
        this.Text = currentText;
    }
    #endregion

    #region [ métodos privados ]

    private void SetupLanguageLabel()
    {
        languageLabel.Visible = false;
        languageLabel.BackColor = Color.FromArgb(0x60, 0x83, 0xdb);
        Controls.Add(languageLabel);
        languageLabel.Text = StringTable.GetString(-1790042560);
        languageLabel.Font = this.Font;
        // Puts the label at the right edge using the bounds at construction; UpdateHintLayout
        // moves it again later.
        languageLabel.Left = this.Right - languageLabel.Width;
    }
    public void PlaceCaretAtMouse(MouseEventArgs mouse)
    {
        if (mouse == null)
            return;
        Point point = new Point(mouse.X, mouse.Y);
        int num = GetCharIndexFromPosition(point);
        // GetCharIndexFromPosition gives the nearest character; when the click lands more than 5
        // pixels right of that character's left edge, the caret goes after it.
        if (GetPositionFromCharIndex(num).X < point.X - 5)
            num++;
        SelectionStart = num;
        SelectionLength = 0;
    }
    #endregion

    #region [ métodos públicos ]

    /// <summary>
    /// Validação da área preenchida no campo da caixa de texto.
    /// </summary>
    /// <returns></returns>
    public bool IsValid()
    {
        // Checks the stored currentText, not Text, so typing that has not gone through
        // SetCurrentText is not validated here.
        string text = this.GetCurrentText();
        switch (this.GetValidationKind())
        {
            case ValidatedTextBox.ValidationKind.StringComum:
                return true;
            case ValidatedTextBox.ValidationKind.DataCalendario:
                DateTime result;
                // Accepts any date the current culture can parse; an empty string fails.
                return DateTime.TryParse(text, out result);
            case ValidatedTextBox.ValidationKind.StringDecimal:
                return text != string.Empty && StringUtils.IsDecimalText(text);
            case ValidatedTextBox.ValidationKind.StringDocumento:
                return text != string.Empty && ValidatedTextBox.IsValidDocumentNumber(text);
            default:
                return false;
        }
    }

    /// <summary>
    /// Length 10 uses one check digit and length 12 uses two; any other length or any non-decimal
    /// text fails.
    /// </summary>
    private static bool IsValidDocumentNumber(string text)
    {
        long num1 = 0L;
        long num2 = 0L;
        long num3;
        switch (text.Length)
        {
            case 10:
                num3 = 1L;
                break;
            case 12:
                num3 = 2L;
                break;
            default:
                return false;
        }
        if (!StringUtils.IsDecimalText(text))
            return false;
        if (num3 == 1L)
        {
            long[] numArray = new long[11]
            {
        31L,
        29L,
        23L,
        19L,
        17L,
        13L,
        7L,
        5L,
        3L,
        0L,
        0L
            };
            // Weights the first 9 digits by 31,29,23,19,17,13,7,5,3. The check digit is 11 minus
            // the sum mod 11, and 10 or 11 become 0. Example: a sum of 100 gives 100 mod 11 = 1,
            // so the digit is 10, which becomes 0.
            for (int index = 0; index < 9; ++index)
                num1 += (long)(text[index] - '0') * numArray[index];
            long num4 = 11L - num1 % 11L;
            long num5 = num4 <= 9L ? num4 : 0L;
            if (text[9].ToString() == num5.ToString())
                return true;
        }
        else
        {
            long[] numArray = new long[11]
            {
        41L,
        37L,
        31L,
        29L,
        23L,
        19L,
        17L,
        13L,
        7L,
        5L,
        3L
            };
            // The first check digit weights digits 1..10 by the table shifted one place (37..3);
            // the second weights them by 41..5 and adds the first check digit times 3.
            for (int index = 0; index < 10; ++index)
            {
                num1 += (long)(text[index] - '0') * numArray[index + 1];
                num2 += (long)(text[index] - '0') * numArray[index];
            }
            long num4 = 11L - num1 % 11L;
            long num5 = num4 <= 9L ? num4 : 0L;
            long num6 = 11L - (num2 + num5 * numArray[10]) % 11L;
            long num7 = num6 <= 9L ? num6 : 0L;
            // Both check digits are compared as one two-character string with positions 10 and 11.
            if (text.Substring(10, 2) == num5.ToString() + num7.ToString())
                return true;
        }
        return false;
    }
    /// <summary>
    /// Recupera o par de getNome/getValor para a inserção, atualiza pelo valor do input, conforme tipo de dado
    /// </summary>
    public KeyValuePair<string, object> ToKeyValuePair()
    {
        // A field without a column name gives default(KeyValuePair), with a null key, which the
        // caller must be able to skip.
        if ((object)this.GetDbValue() == null || this.GetDbValue().Length == 0)
            return new KeyValuePair<string, object>();
        else
            return new KeyValuePair<string, object>(this.GetDbValue(), this.GetCurrentText());
    }
    /// <summary>
    /// Caso o valor do elemento seja diferente do valor inicial, retorna verdadeiro
    /// </summary>
    public bool HasChanged()
    {
        return GetCurrentText() != GetOriginalText();
    }
    /// <summary>
    /// Aplica as cores nas caixas de texto referente ao texto que a caixa contém.
    /// </summary>
    public void UpdateBackColor()
    {
        if (!validationEnabled)
            return;
        // Text that is unchanged or empty never counts as an error; an empty required field gets
        // the info tint.
        if (this.GetCurrentText() == this.GetOriginalText() || this.GetCurrentText() == string.Empty)
        {
            if (GetCurrentText() == string.Empty && this.isRequired)
                this.BackColor = Palette.InfoTint;
            else
                this.BackColor = Palette.Plain;
        }
        else if (this.IsValid())
            this.BackColor = Palette.SuccessTint;
        else
            this.BackColor = Palette.ErrorTint;
    }
    /// <summary>
    /// Utilizado para aplicar a cor correta quando o usuário sai da caixa de texto.
    /// </summary>
    public void UpdateBackColorOnLeave()
    {
        if (!validationEnabled)
            return;
        // Leaving the field keeps an error tint already shown, including one set by MarkInvalid,
        // until new input recolours it.
        if (this.BackColor == Palette.ErrorTint)
            return;
        if (this.GetCurrentText() == this.GetOriginalText() || this.GetCurrentText() == string.Empty)
        {
            // Tests Text here but currentText above, so the two can disagree when they are out of
            // sync.
            if (this.Text == string.Empty && isRequired)
                this.BackColor = Palette.InfoTint;
            else
                this.BackColor = Palette.Plain;
        }
        else if (this.IsValid())
            this.BackColor = Palette.SuccessTint;
        else
            this.BackColor = Palette.ErrorTint;
    }
    public void MarkInvalid()
    {
        this.BackColor = Palette.ErrorTint;
    }
    /// <summary>
    /// Utilizado para aplicar o valor original, utilizado para quando a pesquisa poder gerar um novo registro.
    /// </summary>
    public void SetValue(string value)
    {
        // Original must be set first so that HasChanged is false right after loading and the
        // colour is plain.
        this.SetOriginalText(value);
        this.SetCurrentText(value);
        UpdateBackColor();
    }
    public virtual void ConfigureField(ValidationKind kind, bool required, long maxLength)
    {
        this.validationKind = kind;
        this.isRequired = required;
        // Values above int.MaxValue wrap when cast.
        this.MaxLength = (int)maxLength;
        UpdateBackColor();
    }
    public void LoadValue(DbConnection connection, string table, long id, string keyColumn)
    {
        this.SetValue(ExtControls.DBIO.GetStringField(ref connection, table, id, this.GetDbValue(), keyColumn));
    }
    public void LoadFromRow(PropertyBag row)
    {
        object value = row.TryGet(this.GetDbValue());
        // Missing keys leave the current value as it is; DB nulls clear it.
        if (value == null)
            return;
        this.SetValue(value == System.DBNull.Value ? string.Empty : value.ToString());
    }
    public bool CheckRequired()
    {
        if (!this.IsRequired())
            return true;
        if (this.GetCurrentText() == string.Empty)
        {
            // MarkInvalid is followed by UpdateBackColor, which replaces the error tint at once:
            // empty text gets the info tint.
            this.MarkInvalid();
            MessageService.ShowInfo(StringTable.GetString(-1790042549));
            UpdateBackColor();
            Focus();
            return false;
        }
        return true;
    }
    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        // Cuts pasted or assigned text down to MaxLength; setting Text raises this handler again.
        if (this.Text.Length > this.MaxLength)
            this.Text = this.Text.Substring(0, this.MaxLength);
        if (GetValidationKind() != ValidationKind.StringDecimal)
        {
            UpdateBackColor();
        }
        else
        {
            // For decimal fields the two listed separators become the culture's separator. The
            // caret is saved and restored because setting Text moves it.
            long selectionStart = this.SelectionStart;
            string numberDecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            this.Text = this.Text.Replace(StringTable.GetString(-1790398770), numberDecimalSeparator);
            this.Text = this.Text.Replace(StringTable.GetString(-1790397816), numberDecimalSeparator);
            this.SelectionStart = (int)selectionStart;
        }
    }
    protected virtual void UpdateHintLayout()
    {
        // The label shows the two-letter ISO code of the active keyboard layout, in upper case.
        string twoLetterIsoLanguageName = InputLanguage.CurrentInputLanguage.Culture.TwoLetterISOLanguageName;
        this.languageLabel.Font = new Font(new FontFamily(StringTable.GetString(-1790406819)), (float)9);
        this.languageLabel.Text = twoLetterIsoLanguageName.ToUpper();
        this.languageLabel.Width = StringUtils.MeasureTextWidthOnControl(this.languageLabel.Text, this.languageLabel.Font, this.languageLabel) + 4;
        if (this.Multiline)
        {
            // A multiline box puts the label at the bottom right, 18 pixels in from the edge.
            languageLabel.Left = this.Width - this.languageLabel.Width - 18;
            languageLabel.Height = languageLabel.Font.Height - 4;
            languageLabel.Top = this.Height - this.languageLabel.Height - 4;
        }
        else
        {
            this.languageLabel.Top = 0;
            this.languageLabel.Left = this.Width - this.languageLabel.Width;
            this.languageLabel.Height = this.Height - 4;
        }
        this.languageLabel.Left -= 4;
    }
    /// <summary>
    /// Bloqueia a colagem de textos com caracteres reservados e atualiza o indicador de idioma.
    /// </summary>
    protected override void WndProc(ref System.Windows.Forms.Message m)
    {
        // 0x302 is WM_PASTE. The paste is dropped when the clipboard holds no text or holds any of
        // the four blocked strings.
        if (m.Msg == 0x302 && (!System.Windows.Forms.Clipboard.ContainsText() || System.Windows.Forms.Clipboard.GetText().Contains(StringTable.GetString(-1790329720)) || System.Windows.Forms.Clipboard.GetText().Contains(StringTable.GetString(-1790329728)) || System.Windows.Forms.Clipboard.GetText().Contains(StringTable.GetString(-1790256666)) || System.Windows.Forms.Clipboard.GetText().Contains(StringTable.GetString(-1790256658))))
            return;
        base.WndProc(ref m);
        // 0x51 is WM_INPUTLANGCHANGE, so the label refreshes when the user switches keyboard
        // layout.
        if (m.Msg == 0x51)
            this.UpdateHintLayout();
    }
    protected void ShowHint()
    {
        this.UpdateHintLayout();
        this.languageLabel.Visible = true;
        this.languageLabel.BringToFront();
    }
    private void HandleEnter(object sender, System.EventArgs args)
    {
        // The hint shows only for plain-text and date fields that are editable, and only when this
        // box or the static switch asks for it.
        if ((this.IsHintFocused() || ValidatedTextBox.AlwaysShowHint) && (this.GetValidationKind() == ValidationKind.StringComum || this.GetValidationKind() == ValidationKind.DataCalendario) && !this.ReadOnly)
            this.ShowHint();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        languageLabel = new Label();
        this.SuspendLayout();
        languageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        languageLabel.BackColor = SystemColors.HotTrack;
        languageLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        languageLabel.ForeColor = Color.White;
        languageLabel.Location = new Point(0, 0);
        languageLabel.Margin = new Padding(0);
        languageLabel.Name = StringTable.GetString(-1790043714);
        languageLabel.Size = new Size(50, 23);
        languageLabel.TabIndex = 0;
        languageLabel.Text = StringTable.GetString(-1790043758);
        languageLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.KeyDown += (KeyEventHandler)((s, a) => UpdateBackColor());
        this.Leave += (EventHandler)((s, a) =>
        {
            UpdateBackColorOnLeave();
            languageLabel.Visible = false;
        });
        this.FontChanged += (EventHandler)((s, a) => UpdateHintLayout());
        this.KeyPress += (KeyPressEventHandler)((s, a) =>
        {
            if (a.KeyChar == '[' || a.KeyChar == ']' || a.KeyChar == '<' || a.KeyChar == '>')
                a.Handled = true;
        });
        this.Enter += new EventHandler(HandleEnter);
        this.ResumeLayout(false);
    }
    #endregion

    #region [ enums ]
    public enum ValidationKind
    {
        /// <summary>
        /// String Comum sem validação
        /// </summary>
        StringComum = 0,
        /// <summary>
        /// Data no formato calendário(2 barras), sendo dia de dias, mes de meses e ano de ano inteiros.
        /// </summary>
        DataCalendario = 1,
        /// <summary>
        /// String numérica decimal.
        /// </summary>
        StringDecimal = 2,
        /// <summary>
        /// String numérica de 10 ou 12 dígitos com dígitos verificadores.
        /// </summary>
        StringDocumento = 3,
    }
    #endregion
}
