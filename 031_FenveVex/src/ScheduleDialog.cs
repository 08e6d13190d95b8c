/*
 * Edits one Item's name and text, driven by the public Parameters bag that the caller fills before
 * showing the dialog. On load, InitControls reads the record id and the correction flag, and
 * FillControls then acts on them. A zero id means a new item. A nonzero id loads that item, and
 * for a correction the id is then cleared so that saving inserts a copy instead of updating. The
 * name is checked silently on each edit and with a message on save.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using ExtControls;

public sealed class ScheduleDialog : PersistentForm
{

	#region Members
	public PropertyBag Parameters = new PropertyBag();
	private long recordId;
    private bool isCorrection;
	/// <summary>
	/// One instance per dialog: FillControls loads it, and btnSave_Click fills it and then saves or
	/// updates the same object.
	/// </summary>
	private Item item = new Item();
	#endregion

	public ScheduleDialog()
	{
		InitializeComponent();
		this.AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	#region Methods
    private void ScheduleDialog_Load(object sender, EventArgs e)
    {
        this.Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
        // Must run before FillControls, which depends on the recordId and isCorrection values set
        // here.
        InitControls();
        FillControls();
    }

    private void InitControls()
    {
        //Определяем текущую запись
        recordId = ValueConverter.ToInt64(Parameters.TryGet(StringTable.GetString(-1790397433)), 0);
        //Если корректировка
        isCorrection = ValueConverter.ToBool(Parameters.TryGet(StringTable.GetString(-1790379545)));

        // Runs before FillControls clears recordId, so a correction gets the same title as a new
        // record.
        this.Text = (this.recordId == 0 || this.isCorrection) ? StringTable.GetString(-1790074397) : StringTable.GetString(-1790074460);

        this.txtName.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50);
        this.txtDesc.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 1000);

        if (!MovementReports.IsOpen(118)) this.btnSave.Enabled = false;
    }
    /// <summary>
    /// Перекладываем в текст введённые данные
    /// </summary>
    private void FillControls()
	{
        if (this.recordId == 0)
        {
            this.txtName.ResetValue(string.Empty);
            this.txtDesc.ResetValue(string.Empty);
        }
        else
        {
            // The load happens before recordId is cleared, so a correction carries over the old
            // name and text.
            this.item.Load(this.recordId);
            this.txtName.ResetValue(this.item.Name);
            this.txtDesc.ResetValue(this.item.Content);
            // Если корректировка, обнуляем ид записи
            if (this.isCorrection) this.recordId = 0;                                   
        }
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
        // Repeats the gate from InitControls, because the shortcut registered in
        // InitializeComponent calls this method directly even while the button is disabled.
        if (!MovementReports.IsOpen(118) || !this.btnSave.Enabled) return;
        if (!this.txtName.Validate()) return;
        // Passes the current recordId, which is 0 for both new records and corrections.
        if (!DBIO.ValidateTextInputWithPrompt(txtName, StringTable.GetString(-1790393082), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790073628), string.Empty, false, ValidationMode.ShowMessage)) return;
        item.Name = this.txtName.Text;
        item.Content = this.txtDesc.Text;
        // Zero covers new records and corrections alike; only plain edits reach Update.
        if (this.recordId == 0)
        {
            item.Id = Item.NextId();
			item.Save();
        }
        else
        {
            item.Update();
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleDialog));
        this.txtDesc = new ValidatedTextBox2(this.components);
        this.lblName = new System.Windows.Forms.Label();
        this.txtName = new ValidatedTextBox2(this.components);
        this.btnSave = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.ImeMode = ImeMode.NoControl;
        label1.Location = new System.Drawing.Point(12, 65);
        label1.Name = StringTable.GetString(-1790408532);
        label1.Size = new System.Drawing.Size(80, 15);
        label1.TabIndex = 6;
        label1.Text = StringTable.GetString(-1790365255);
        // 
        // txtDesc
        // 
        this.txtDesc.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
        this.txtDesc.SetDataType(ValidatedTextBox2.InputKind.Text);
        this.txtDesc.SetInitialText(null);
        this.txtDesc.SetForceHidden(false);
        this.txtDesc.Location = new System.Drawing.Point(12, 82);
        this.txtDesc.MaxLength = 1000;
        this.txtDesc.Multiline = true;
        this.txtDesc.Name = StringTable.GetString(-1790274833);
        this.txtDesc.SetDataKey(StringTable.GetString(-1790397200));
        this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtDesc.Size = new System.Drawing.Size(398, 193);
        this.txtDesc.TabIndex = 7;
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Location = new System.Drawing.Point(12, 9);
        this.lblName.Name = StringTable.GetString(-1790274876);
        this.lblName.Size = new System.Drawing.Size(63, 15);
        this.lblName.TabIndex = 4;
        this.lblName.Text = StringTable.GetString(-1790368182);
        // 
        // txtName
        // 
        this.txtName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
        this.txtName.SetDataType(ValidatedTextBox2.InputKind.Text);
        this.txtName.SetInitialText(null);
        this.txtName.SetForceHidden(false);
        this.txtName.Location = new System.Drawing.Point(12, 26);
        this.txtName.Name = StringTable.GetString(-1790259540);
        this.txtName.SetDataKey(string.Empty);
        this.txtName.Size = new System.Drawing.Size(398, 21);
        this.txtName.TabIndex = 5;
        this.txtName.TextChanged += new System.EventHandler((object txtsender, EventArgs txte) =>
        {
            DBIO.ValidateTextInputWithPrompt(this.txtName, StringTable.GetString(-1790393082), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790073628), string.Empty, false, ValidationMode.Silent);
        });
        // 
        // btnSave
        // 
        this.btnSave.Anchor = (((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right)));
        this.btnSave.Location = new System.Drawing.Point(244, 287);
        this.btnSave.Name = StringTable.GetString(-1790274861);
        this.btnSave.Size = new System.Drawing.Size(80, 25);
        this.btnSave.TabIndex = 8;
        this.btnSave.Text = StringTable.GetString(-1790275037);
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = (((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right)));
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(330, 287);
        this.btnCancel.Name = StringTable.GetString(-1790274567);
        this.btnCancel.Size = new System.Drawing.Size(80, 25);
        this.btnCancel.TabIndex = 9;
        this.btnCancel.Text = StringTable.GetString(-1790274611);
        // 
        // ScheduleDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(422, 323);
        this.Controls.Add(this.txtDesc);
        this.Controls.Add(label1);
        this.Controls.Add(this.lblName);
        this.Controls.Add(this.txtName);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.btnCancel);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(800, 600);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(350, 330);
        this.Name = StringTable.GetString(-1790074402);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790074577);
        this.Load += new System.EventHandler(this.ScheduleDialog_Load);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.btnSave_Click));
        this.ResumeLayout(false);
        this.PerformLayout();
    }

	internal ValidatedTextBox2 txtDesc;
	internal System.Windows.Forms.Label lblName;
	internal ValidatedTextBox2 txtName;
	internal System.Windows.Forms.Button btnSave;
	internal System.Windows.Forms.Button btnCancel;

	#endregion
}
