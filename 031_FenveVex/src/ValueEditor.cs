/*
 * A user control for typing a template expression and previewing what it yields on database rows.
 * Setup supplies the bag of known symbols, the query and a mapper, and SetText loads the starting
 * text. Each text change rechecks the input. The text needs at least one known character and equal
 * counts of each bracket pair; otherwise the error box replaces the list. Valid text is parsed,
 * the query is read again, and each mapped row is resolved into a list entry.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using ExtControls;

public sealed class ValueEditor : System.Windows.Forms.UserControl
{
	#region Data

	public ValueEditor()
	{
		InitializeComponent();
	}

    /// <summary>
    /// Set only in txtStr_TextChanged; it stays false until the text first changes.
    /// </summary>
    private bool isValid = false;

    private RecordSync.RecordMapper mapper;
    /// <summary>
    /// Reset to true on every text change and set to false when exactly six known characters are
    /// present; txtStr_KeyDown returns early for a known key only while this is true.
    /// </summary>
    public bool AcceptKeys = true;
    private PropertyBag parameters = new PropertyBag();
    private string query = string.Empty;

	#endregion
	#region Methods

    private static int CountChar(char symbol, string text)
	{
        string tempString = text;
        int tempCount = 0;
        for (int i = 0; i < tempString.Length; i++)
			if (tempString[i] == symbol) tempCount++;
		return tempCount;
	}

    /// <summary>
    /// Counts each character whose one-character string has a non-null entry in known, repeats
    /// included: "aab" with a and b known gives 3.
    /// </summary>
    private static int CountKnown(string text, PropertyBag known)
	{
        string tempString = text;
        int tempCount = 0;
        for (int i = 0; i < tempString.Length; i++)
            if (known.Get(tempString[i].ToString()) != null) tempCount++;
		return tempCount;
	}

	public string GetValue()
	{
        return this.txtStr.Text;
	}

	/// <summary> 
	/// Геттер / Сеттер для текста контрола.
	/// </summary>
	public override string Text
	{
		get
		{
			return this.txtStr.Text;
		}
		set
		{
			this.txtStr.Text = value;
		}
	}

	/// <summary>
	/// Returns the outcome of the expression checks in txtStr_TextChanged, whereas CheckInput asks
	/// the text box itself.
	/// </summary>
	public bool IsValid()
	{
        return isValid;
	}

    public bool CheckInput()
	{
        return this.txtStr.IsValid();
	}

    public bool IsModified()
    {
        return this.txtStr.HasChanged();
    }

    /// <summary>
    /// The text the box was loaded with by SetText.
    /// </summary>
    public string OriginalValue()
    {
        return this.txtStr.GetInitialText();
    }

    public void Setup(PropertyBag parameters, string query, RecordSync.RecordMapper mapper)
    {
        this.mapper = mapper;
        this.parameters = parameters;
        this.query = query;
    }
    /// <summary>
    /// caption goes to the label above the box; defaultText is used only when text leaves the box
    /// empty.
    /// </summary>
    public void SetText(string text, string defaultText, string caption)
	{
        this.lblErrorStr.Text = caption;
        this.txtStr.ResetValue(text);

        if (this.txtStr.Text == string.Empty) this.txtStr.ResetValue(defaultText);
    }

	#endregion

	#region Events
    private void txtStr_TextChanged(object sender, EventArgs e)
    {
        // State is reset first, so a failed check below shows only its own message, appended after
        // the fixed opening text.
        this.AcceptKeys = true;

        this.lvData.Clear();

        this.txtStr.UpdateBackColor();

        //Делаем видимым список
        this.lvData.Visible = true;
        this.txtErrorStrMess.Visible = false;

        //Очищаем само сообщение
        this.txtErrorStrMess.Clear();
        this.txtErrorStrMess.AppendText(StringTable.GetString(-1790407511));

        string tempStr = this.txtStr.Text;
        //Проверяем строку на неверные символы
        if (CountKnown(tempStr, this.parameters) == 0)
        {
            this.txtStr.MarkInvalid();
            //Скрываем список и делаем видимой ошибку
            this.lvData.Visible = false;
            this.txtErrorStrMess.Visible = true;
            //Выводим сообщение
            this.txtErrorStrMess.AppendText(StringTable.GetString(-1790407490));
            isValid = false;
            return;
        }

        // Exactly six, not at least six: with seven or more known characters, AcceptKeys stays
        // true.
        if (CountKnown(tempStr, this.parameters) == 6)
        {
            this.AcceptKeys = false;
        }

        //Проверяем скобки
        if (
            CountChar('(', tempStr) != CountChar(')', tempStr) ||
            CountChar('[', tempStr) != CountChar(']', tempStr) ||
            CountChar('{', tempStr) != CountChar('}', tempStr)
           )
        {
            // Only counts are compared, not order, so ")(" passes as balanced.
            this.txtStr.MarkInvalid();
            //Скрываем список и делаем видимой ошибку
            this.lvData.Visible = false;
            this.txtErrorStrMess.Visible = true;
            //Выводим сообщение
            this.txtErrorStrMess.AppendText(StringTable.GetString(-1790407485));
            isValid = false;
            return;
        }

        ExpressionTemplate tempCalc = new ExpressionTemplate(this.parameters);

        // Разбираем шаблон
        tempCalc.Parse(tempStr, true);

        //Получаем строки
        PropertyBag[] pars;
        // The query is run again on every text change; nothing is cached.
        pars = DBIO.ReadRecords(ref DBIO.MainConnection, this.query, true, true);


        //Выводим значения
        for (int i = 0; i < pars.Length; i++)
		{
            // mapper turns each row into the form ResolveCurrent takes; blank results are skipped
            // and do not count toward the limit.
            string tempResultSum = tempCalc.ResolveCurrent(this.mapper(pars[i]));
            // Пустые значения пропускаем
            if (tempResultSum.Trim() == string.Empty) continue;
            // Выводим
            this.lvData.Items.Add(tempResultSum);
            // Checked after each add, so the list holds at most 16 entries: the 16th makes Count
            // 16, which is over 15.
            if (this.lvData.Items.Count > 15) break;
		} // for

        isValid = true;
        return;
    }


    private void txtStr_KeyDown(object sender, KeyEventArgs e)
    {
        // A key whose lowercased character is a known symbol returns here while AcceptKeys is
        // true; the culture used for lowercasing comes from StringTable.
        if (this.parameters.Get(Convert.ToChar(e.KeyValue).ToString().ToLower(new System.Globalization.CultureInfo(StringTable.GetString(-1790407586)))) != null && this.AcceptKeys) return;

        if (!(e.KeyCode != Keys.Delete   &&
            e.KeyCode != Keys.Left     &&
            e.KeyCode != Keys.Right    &&
            e.KeyCode != Keys.Space    &&
            e.KeyCode != Keys.Back     &&
            e.KeyCode != Keys.OemOpenBrackets &&
            e.KeyCode != Keys.OemCloseBrackets &&
            e.KeyCode != Keys.OemMinus &&
            !(e.KeyCode == Keys.OemSemicolon  && e.Shift) &&
            !(e.KeyCode == Keys.D0 && e.Shift) &&
            !(e.KeyCode == Keys.D9 && e.Shift) &&
            e.KeyValue != 190) ||
            e.KeyValue == 188
          )
        {
        }
    }


    #endregion

    #region Члены IDisposable

	protected override void Dispose(bool disposing)
	{
		if (disposing && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	#endregion

	#region Код, автоматически созданный конструктором компонентов

	
	/// <summary>
	/// Требуется переменная конструктора.
	/// </summary>
	private IContainer components = null;

	
	/// <summary>
	/// Обязательный метод для поддержки конструктора - не изменяйте
	/// содержимое данного метода при помощи редактора кода.
	/// </summary>
	private void InitializeComponent()
	{
		this.txtErrorStrMess = new System.Windows.Forms.TextBox();
		this.lblErrorStr = new System.Windows.Forms.Label();
		this.txtStr = new ValidatedTextBox2();
		this.lvData = new System.Windows.Forms.ListView();
		this.lblError = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// txtErrorStrMess
		// 
		this.txtErrorStrMess.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
					| AnchorStyles.Left)
					| AnchorStyles.Right));
		this.txtErrorStrMess.BackColor = System.Drawing.Color.White;
		this.txtErrorStrMess.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtErrorStrMess.Enabled = false;
		this.txtErrorStrMess.ForeColor = System.Drawing.Color.Red;
		this.txtErrorStrMess.HideSelection = false;
		this.txtErrorStrMess.Location = new System.Drawing.Point(0, 73);
		this.txtErrorStrMess.Multiline = true;
		this.txtErrorStrMess.Name = StringTable.GetString(-1790406743);
		this.txtErrorStrMess.Size = new System.Drawing.Size(506, 238);
		this.txtErrorStrMess.TabIndex = 19;
		this.txtErrorStrMess.Text = StringTable.GetString(-1790406772);
		this.txtErrorStrMess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// lblErrorStr
		// 
		this.lblErrorStr.AutoSize = true;
		this.lblErrorStr.Location = new System.Drawing.Point(-3, 0);
		this.lblErrorStr.Name = StringTable.GetString(-1790406681);
		this.lblErrorStr.Size = new System.Drawing.Size(178, 15);
		this.lblErrorStr.TabIndex = 18;
		this.lblErrorStr.Text = StringTable.GetString(-1790406667);
		// 
		// txtStr
		// 
		this.txtStr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
					| AnchorStyles.Right));
		this.txtStr.Location = new System.Drawing.Point(0, 18);
		this.txtStr.Name = StringTable.GetString(-1790406866);
		this.txtStr.Size = new System.Drawing.Size(506, 21);
		this.txtStr.TabIndex = 15;
		this.txtStr.TextChanged += new System.EventHandler(this.txtStr_TextChanged);
		this.txtStr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStr_KeyDown);
		
		// 
		// lvData
		// 
		this.lvData.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
					| AnchorStyles.Left) 
					| AnchorStyles.Right));
		this.lvData.Location = new System.Drawing.Point(0, 73);
		this.lvData.MultiSelect = false;
		this.lvData.Name = StringTable.GetString(-1790406892);
		this.lvData.Scrollable = false;
		this.lvData.Size = new System.Drawing.Size(506, 238);
		this.lvData.TabIndex = 16;
		this.lvData.TileSize = new System.Drawing.Size(446, 20);
		this.lvData.UseCompatibleStateImageBehavior = false;
		this.lvData.View = System.Windows.Forms.View.Tile;
		
		// 
		// lblError
		// 
		this.lblError.AutoSize = true;
		this.lblError.Location = new System.Drawing.Point(-3, 54);
		this.lblError.Name = StringTable.GetString(-1790406802);
		this.lblError.Size = new System.Drawing.Size(92, 15);
		this.lblError.TabIndex = 17;
		this.lblError.Text = StringTable.GetString(-1790406788);
		// 
		// ValueEditor
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.txtErrorStrMess);
		this.Controls.Add(this.lblErrorStr);
		this.Controls.Add(this.txtStr);
		this.Controls.Add(this.lvData);
		this.Controls.Add(this.lblError);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.Name = StringTable.GetString(-1790406999);
		this.Size = new System.Drawing.Size(510, 311);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	/// <summary>
	/// txtErrorStrMess and lvData share the same location and size, so TextChanged switches between
	/// them by toggling Visible.
	/// </summary>
	private System.Windows.Forms.TextBox txtErrorStrMess;
	private System.Windows.Forms.Label lblErrorStr;
	private ValidatedTextBox2 txtStr;
	private System.Windows.Forms.ListView lvData;
	private System.Windows.Forms.Label lblError;

	#endregion
}
