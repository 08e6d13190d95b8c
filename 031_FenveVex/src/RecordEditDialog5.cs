/*
 * Dialog for creating or editing one Schedule record. On load it positions itself at the cursor,
 * reads a record id and an add flag from Config, configures the controls, and then fills them with
 * defaults or with a loaded record. The OK button or the form shortcut copies the control values
 * back into the shared _schedule field and then either inserts or updates it. ЗагрузитьИД must run
 * before ЗагрузитьДанныеПоИД, because the second method branches on the id and flag set by the
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordEditDialog5 : PersistentForm
{
    /// <summary>
    /// The caller fills this before the form loads; it is read only in Form_Load.
    /// </summary>
    public   PropertyBag Config    = new PropertyBag();
    /// <summary>
    /// Shared by loading and saving, so an edit writes back the same object that was loaded.
    /// </summary>
    private  Schedule    _schedule = new Schedule();

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Zero selects the new-record path in both loading and saving.
    /// </summary>
    private long ИД;
    private bool Добавить;

    internal System.Windows.Forms.Button okButton;
    internal System.Windows.Forms.Button cancelButton;
    internal System.Windows.Forms.Label notesLabel;
    internal ValidatedTextBox2 notesTextBox;
    internal System.Windows.Forms.PictureBox infoIcon;
    internal System.Windows.Forms.Button formatButton;
    internal SelectionComboBox templateComboBox;
    internal System.Windows.Forms.Label templateLabel;
    internal ColoredNumericUpDown copiesBox;
    internal System.Windows.Forms.Label copiesLabel;
    internal ColoredNumericUpDown intervalBox;
    internal System.Windows.Forms.Label intervalLabel;
    internal ColoredNumericUpDown bottomBox;
    internal System.Windows.Forms.Label bottomLabel;
    internal ColoredNumericUpDown topBox;
    internal System.Windows.Forms.Label topLabel;
    internal ColoredNumericUpDown rightBox;
    internal System.Windows.Forms.Label rightLabel;
    internal ColoredNumericUpDown leftBox;
    internal System.Windows.Forms.Label leftLabel;
    private System.Windows.Forms.GroupBox grbCopies;
    private System.Windows.Forms.GroupBox grbVertical;
    private System.Windows.Forms.GroupBox grbHorizontal;
// ------------------------------------------------------------------------
public RecordEditDialog5()
{
    InitializeComponent();

    AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
}
private void Form_Load(object Sender, EventArgs Arg)
{
    Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

    ЗагрузитьИД();
    ЗагрузитьДанныеПоИД();
}
private void ЗагрузитьИД()
{
    // A missing or unconvertible value becomes 0, which opens the dialog as a new record.
    ИД          = ValueConverter.ToInt64(Config.Get(StringTable.GetString(-1790397433)), 0L);
    Добавить    = ValueConverter.ToBool(Config.Get(StringTable.GetString(-1790379545)));

    Text = (ИД == 0 || Добавить) ? StringTable.GetString(-1790088208) : StringTable.GetString(-1790088281);

    templateComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790088387), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

    copiesBox.ConfigureRange(true, decimal.One, new decimal(99));
    intervalBox.ConfigureRange(true, decimal.One, new decimal(99));

    notesTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 250L);
}
private void ЗагрузитьДанныеПоИД()
{
    if (ИД == 0)
    {
        // With no stored key the template defaults to key 5.
        templateComboBox.SetCurrentKey(Config.TryGet(StringTable.GetString(-1790394404)) == null
            ? 5L
            : ValueConverter.ToInt64(Config.TryGet(StringTable.GetString(-1790394404)), 0L));

        copiesBox.SetDefault(decimal.One);
        intervalBox.SetDefault(decimal.One);

        topBox.SetDefault(decimal.One);
        bottomBox.SetDefault(decimal.One);

        leftBox.SetDefault(decimal.One);
        rightBox.SetDefault(decimal.One);

        notesTextBox.ResetValue(ValueConverter.ToStringOrEmpty(Config.Get(StringTable.GetString(-1790397200))));
    }
    else
    {
        _schedule.LoadById(ИД);

        templateComboBox.SetCurrentKey(_schedule.Period);
        copiesBox.SetDefault((decimal)_schedule.Repeat);
        intervalBox.SetDefault((decimal)_schedule.Step);

        // Scale fields are stored as whole tenths, so a stored 15 shows as 1.5 in a one-decimal
        // box.
        topBox.SetDefault((decimal)_schedule.ScaleLow / 10);
        bottomBox.SetDefault((decimal)_schedule.ScaleMid / 10);

        leftBox.SetDefault((decimal)_schedule.ScaleHigh / 10);
        rightBox.SetDefault((decimal)_schedule.ScaleMax / 10);

        notesTextBox.ResetValue(_schedule.Note);

        // With the add flag, the loaded values act as a template but the id is reset, so saving
        // inserts a copy instead of overwriting.
        if (Добавить) ИД = 0;
    }

    if (ИД > 0)     okButton.Enabled            = true;
    // The template stays locked, so the saved Period is whatever was loaded or defaulted.
    templateComboBox.Enabled = false;
}
// ------------------------------------------------------------------------
private void Апплик_Нажато(object Отпр, EventArgs А)
{
    _schedule.Period = templateComboBox.GetSelectedKey();
    _schedule.Repeat = ValueConverter.ToInt32(copiesBox.Value, 0);
    _schedule.Step   = ValueConverter.ToInt64(intervalBox.Value, 0L);

    // This reverses the load scaling: 1.5 * 10 stores 15, and the box's single decimal place keeps
    // the result whole.
    _schedule.ScaleLow  = ValueConverter.ToInt64(topBox.Value * 10, 0L);
    _schedule.ScaleMid  = ValueConverter.ToInt64(bottomBox.Value * 10, 0L);

    _schedule.ScaleHigh = ValueConverter.ToInt64(leftBox.Value * 10, 0L);
    _schedule.ScaleMax  = ValueConverter.ToInt64(rightBox.Value * 10, 0L);

    _schedule.Note    = notesTextBox.Text;
    // EndDate is stamped on every save, while StartDate is set only when inserting.
    _schedule.EndDate = DateTime.Now;

    // ИД is tested after the possible reset at load, so copies take this insert path with a fresh
    // NextId.
    if (ИД == 0)
    {
        _schedule.Id        = Schedule.NextId();
        _schedule.StartDate = DateTime.Now;
        _schedule.Save(true, true);
    }
    else
    {
        _schedule.Update(true, false, true);
    }

    // Only a completed save returns OK; the cancel button returns Cancel through the form's
    // CancelButton.
    DialogResult = DialogResult.OK;
    Close();
}
// ------------------------------------------------------------------------
protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}

/// <summary>
/// Each scale box has one decimal place, a 0.1 step (scale flag 65536) and a 1 to 99 range. The
/// designer also wires Load and routes the shortcut to the same save handler as OK.
/// </summary>
private void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditDialog5));
    this.okButton = new System.Windows.Forms.Button();
    this.cancelButton = new System.Windows.Forms.Button();
    this.notesLabel = new System.Windows.Forms.Label();
    this.notesTextBox = new ValidatedTextBox2(this.components);
    this.infoIcon = new System.Windows.Forms.PictureBox();
    this.formatButton = new System.Windows.Forms.Button();
    this.templateComboBox = new SelectionComboBox(this.components);
    this.templateLabel = new System.Windows.Forms.Label();
    this.copiesBox = new ColoredNumericUpDown(this.components);
    this.copiesLabel = new System.Windows.Forms.Label();
    this.intervalBox = new ColoredNumericUpDown(this.components);
    this.intervalLabel = new System.Windows.Forms.Label();
    this.bottomBox = new ColoredNumericUpDown(this.components);
    this.bottomLabel = new System.Windows.Forms.Label();
    this.topBox = new ColoredNumericUpDown(this.components);
    this.topLabel = new System.Windows.Forms.Label();
    this.rightBox = new ColoredNumericUpDown(this.components);
    this.rightLabel = new System.Windows.Forms.Label();
    this.leftBox = new ColoredNumericUpDown(this.components);
    this.leftLabel = new System.Windows.Forms.Label();
    this.grbCopies = new System.Windows.Forms.GroupBox();
    this.grbVertical = new System.Windows.Forms.GroupBox();
    this.grbHorizontal = new System.Windows.Forms.GroupBox();
    ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.copiesBox)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.intervalBox)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.bottomBox)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.topBox)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.rightBox)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.leftBox)).BeginInit();
    this.grbCopies.SuspendLayout();
    this.grbVertical.SuspendLayout();
    this.grbHorizontal.SuspendLayout();
    this.SuspendLayout();
    // 
    // okButton
    // 
    this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.okButton.Location = new System.Drawing.Point(369, 232);
    this.okButton.Name = StringTable.GetString(-1790274861);
    this.okButton.Size = new System.Drawing.Size(80, 25);
    this.okButton.TabIndex = 8;
    this.okButton.Text = StringTable.GetString(-1790275037);
    this.okButton.Click += new System.EventHandler(this.Апплик_Нажато);
    // 
    // cancelButton
    // 
    this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.cancelButton.Location = new System.Drawing.Point(455, 232);
    this.cancelButton.Name = StringTable.GetString(-1790274567);
    this.cancelButton.Size = new System.Drawing.Size(80, 25);
    this.cancelButton.TabIndex = 9;
    this.cancelButton.Text = StringTable.GetString(-1790274611);
    // 
    // notesLabel
    // 
    this.notesLabel.AutoSize = true;
    this.notesLabel.Location = new System.Drawing.Point(12, 157);
    this.notesLabel.Name = StringTable.GetString(-1790274876);
    this.notesLabel.Size = new System.Drawing.Size(80, 15);
    this.notesLabel.TabIndex = 6;
    this.notesLabel.Text = StringTable.GetString(-1790365255);
    // 
    // notesTextBox
    // 
    this.notesTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.notesTextBox.BackColor = System.Drawing.Color.White;
    this.notesTextBox.SetInitialText(null);
    this.notesTextBox.SetForceHidden(false);
    this.notesTextBox.Location = new System.Drawing.Point(11, 175);
    this.notesTextBox.Multiline = true;
    this.notesTextBox.Name = StringTable.GetString(-1790274833);
    this.notesTextBox.SetDataKey(string.Empty);
    this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.notesTextBox.Size = new System.Drawing.Size(524, 49);
    this.notesTextBox.TabIndex = 7;
    // 
    // infoIcon
    // 
    this.infoIcon.Image = LocalizedResources.GetBitmap127();
    this.infoIcon.Location = new System.Drawing.Point(11, 12);
    this.infoIcon.Name = StringTable.GetString(-1790088340);
    this.infoIcon.Size = new System.Drawing.Size(16, 16);
    this.infoIcon.TabIndex = 84;
    this.infoIcon.TabStop = false;
    // 
    // formatButton
    // 
    this.formatButton.Enabled = false;
    this.formatButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
    this.formatButton.Image = LocalizedResources.GetBitmap133();
    this.formatButton.Location = new System.Drawing.Point(125, 29);
    this.formatButton.Name = StringTable.GetString(-1790088379);
    this.formatButton.Size = new System.Drawing.Size(24, 24);
    this.formatButton.TabIndex = 2;
    this.formatButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.formatButton.UseVisualStyleBackColor = true;
    this.formatButton.Click += new System.EventHandler((object Отпр, EventArgs А) =>
    {
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Формат_печати, ref this.templateComboBox);
    });
    // 
    // templateComboBox
    // 
    this.templateComboBox.BackColor = System.Drawing.Color.White;
    this.templateComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
    this.templateComboBox.DropDownWidth = 111;
    this.templateComboBox.Enabled = false;
    this.templateComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.templateComboBox.FormattingEnabled = true;
    this.templateComboBox.Location = new System.Drawing.Point(11, 30);
    this.templateComboBox.Margin = new System.Windows.Forms.Padding(0);
    this.templateComboBox.MaxDropDownItems = 20;
    this.templateComboBox.Name = StringTable.GetString(-1790088357);
    this.templateComboBox.Size = new System.Drawing.Size(111, 22);
    this.templateComboBox.TabIndex = 1;
    // 
    // templateLabel
    // 
    this.templateLabel.AutoSize = true;
    this.templateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.templateLabel.Location = new System.Drawing.Point(29, 12);
    this.templateLabel.Name = StringTable.GetString(-1790088529);
    this.templateLabel.Size = new System.Drawing.Size(93, 15);
    this.templateLabel.TabIndex = 0;
    this.templateLabel.Text = StringTable.GetString(-1790088575);
    // 
    // copiesBox
    // 
    this.copiesBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
    this.copiesBox.Location = new System.Drawing.Point(74, 21);
    this.copiesBox.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
    this.copiesBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.copiesBox.Name = StringTable.GetString(-1790088480);
    this.copiesBox.Size = new System.Drawing.Size(56, 21);
    this.copiesBox.TabIndex = 2;
    this.copiesBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.copiesBox.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
    // 
    // copiesLabel
    // 
    this.copiesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.copiesLabel.Location = new System.Drawing.Point(6, 24);
    this.copiesLabel.Name = StringTable.GetString(-1790304322);
    this.copiesLabel.Size = new System.Drawing.Size(136, 16);
    this.copiesLabel.TabIndex = 0;
    this.copiesLabel.Text = StringTable.GetString(-1790163373);
    this.copiesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // intervalBox
    // 
    this.intervalBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
    this.intervalBox.Location = new System.Drawing.Point(74, 48);
    this.intervalBox.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
    this.intervalBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.intervalBox.Name = StringTable.GetString(-1790088457);
    this.intervalBox.Size = new System.Drawing.Size(56, 21);
    this.intervalBox.TabIndex = 3;
    this.intervalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.intervalBox.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
    // 
    // intervalLabel
    // 
    this.intervalLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.intervalLabel.Location = new System.Drawing.Point(6, 49);
    this.intervalLabel.Name = StringTable.GetString(-1790274941);
    this.intervalLabel.Size = new System.Drawing.Size(136, 16);
    this.intervalLabel.TabIndex = 1;
    this.intervalLabel.Text = StringTable.GetString(-1790088502);
    this.intervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // bottomBox
    // 
    this.bottomBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
    this.bottomBox.DecimalPlaces = 1;
    this.bottomBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
    this.bottomBox.Location = new System.Drawing.Point(97, 48);
    this.bottomBox.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
    this.bottomBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.bottomBox.Name = StringTable.GetString(-1790088481);
    this.bottomBox.Size = new System.Drawing.Size(56, 21);
    this.bottomBox.TabIndex = 3;
    this.bottomBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.bottomBox.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
    // 
    // bottomLabel
    // 
    this.bottomLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.bottomLabel.Location = new System.Drawing.Point(6, 49);
    this.bottomLabel.Name = StringTable.GetString(-1790259615);
    this.bottomLabel.Size = new System.Drawing.Size(85, 16);
    this.bottomLabel.TabIndex = 1;
    this.bottomLabel.Text = StringTable.GetString(-1790088654);
    this.bottomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // topBox
    // 
    this.topBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
    this.topBox.DecimalPlaces = 1;
    this.topBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
    this.topBox.Location = new System.Drawing.Point(97, 21);
    this.topBox.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
    this.topBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.topBox.Name = StringTable.GetString(-1790088689);
    this.topBox.Size = new System.Drawing.Size(56, 21);
    this.topBox.TabIndex = 2;
    this.topBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.topBox.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
    // 
    // topLabel
    // 
    this.topLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.topLabel.Location = new System.Drawing.Point(6, 22);
    this.topLabel.Name = StringTable.GetString(-1790274729);
    this.topLabel.Size = new System.Drawing.Size(85, 16);
    this.topLabel.TabIndex = 0;
    this.topLabel.Text = StringTable.GetString(-1790088605);
    this.topLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // rightBox
    // 
    this.rightBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
    this.rightBox.DecimalPlaces = 1;
    this.rightBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
    this.rightBox.Location = new System.Drawing.Point(132, 48);
    this.rightBox.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
    this.rightBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.rightBox.Name = StringTable.GetString(-1790088580);
    this.rightBox.Size = new System.Drawing.Size(56, 21);
    this.rightBox.TabIndex = 3;
    this.rightBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.rightBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
    // 
    // rightLabel
    // 
    this.rightLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.rightLabel.Location = new System.Drawing.Point(6, 49);
    this.rightLabel.Name = StringTable.GetString(-1790274787);
    this.rightLabel.Size = new System.Drawing.Size(130, 16);
    this.rightLabel.TabIndex = 1;
    this.rightLabel.Text = StringTable.GetString(-1790088623);
    this.rightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // leftBox
    // 
    this.leftBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
    this.leftBox.DecimalPlaces = 1;
    this.leftBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
    this.leftBox.Location = new System.Drawing.Point(132, 21);
    this.leftBox.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
    this.leftBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.leftBox.Name = StringTable.GetString(-1790085706);
    this.leftBox.Size = new System.Drawing.Size(56, 21);
    this.leftBox.TabIndex = 2;
    this.leftBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.leftBox.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
    // 
    // leftLabel
    // 
    this.leftLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.leftLabel.Location = new System.Drawing.Point(6, 22);
    this.leftLabel.Name = StringTable.GetString(-1790274594);
    this.leftLabel.Size = new System.Drawing.Size(130, 16);
    this.leftLabel.TabIndex = 0;
    this.leftLabel.Text = StringTable.GetString(-1790085749);
    this.leftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // grbCopies
    // 
    this.grbCopies.Controls.Add(this.copiesBox);
    this.grbCopies.Controls.Add(this.intervalBox);
    this.grbCopies.Controls.Add(this.copiesLabel);
    this.grbCopies.Controls.Add(this.intervalLabel);
    this.grbCopies.Location = new System.Drawing.Point(11, 67);
    this.grbCopies.Name = StringTable.GetString(-1790260881);
    this.grbCopies.Size = new System.Drawing.Size(144, 78);
    this.grbCopies.TabIndex = 3;
    this.grbCopies.TabStop = false;
    this.grbCopies.Text = StringTable.GetString(-1790085644);
    // 
    // grbVertical
    // 
    this.grbVertical.Controls.Add(this.topBox);
    this.grbVertical.Controls.Add(this.bottomBox);
    this.grbVertical.Controls.Add(this.topLabel);
    this.grbVertical.Controls.Add(this.bottomLabel);
    this.grbVertical.Location = new System.Drawing.Point(161, 67);
    this.grbVertical.Name = StringTable.GetString(-1790234324);
    this.grbVertical.Size = new System.Drawing.Size(168, 78);
    this.grbVertical.TabIndex = 4;
    this.grbVertical.TabStop = false;
    this.grbVertical.Text = StringTable.GetString(-1790085853);
    // 
    // grbHorizontal
    // 
    this.grbHorizontal.Controls.Add(this.leftBox);
    this.grbHorizontal.Controls.Add(this.rightBox);
    this.grbHorizontal.Controls.Add(this.leftLabel);
    this.grbHorizontal.Controls.Add(this.rightLabel);
    this.grbHorizontal.Location = new System.Drawing.Point(335, 67);
    this.grbHorizontal.Name = StringTable.GetString(-1790234426);
    this.grbHorizontal.Size = new System.Drawing.Size(200, 78);
    this.grbHorizontal.TabIndex = 5;
    this.grbHorizontal.TabStop = false;
    this.grbHorizontal.Text = StringTable.GetString(-1790085868);
    // 
    // RecordEditDialog5
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.cancelButton;
    this.ClientSize = new System.Drawing.Size(547, 268);
    this.Controls.Add(this.grbHorizontal);
    this.Controls.Add(this.grbVertical);
    this.Controls.Add(this.grbCopies);
    this.Controls.Add(this.infoIcon);
    this.Controls.Add(this.formatButton);
    this.Controls.Add(this.templateComboBox);
    this.Controls.Add(this.templateLabel);
    this.Controls.Add(this.okButton);
    this.Controls.Add(this.cancelButton);
    this.Controls.Add(this.notesLabel);
    this.Controls.Add(this.notesTextBox);
    this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
    this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = StringTable.GetString(-1790085821);
    this.ShowInTaskbar = false;
    this.Text = StringTable.GetString(-1790085821);
    this.Load += new System.EventHandler(this.Form_Load);
    this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.Апплик_Нажато));
    ((System.ComponentModel.ISupportInitialize)(this.infoIcon)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.copiesBox)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.intervalBox)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.bottomBox)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.topBox)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.rightBox)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.leftBox)).EndInit();
    this.grbCopies.ResumeLayout(false);
    this.grbVertical.ResumeLayout(false);
    this.grbHorizontal.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();

}

} // public sealed class RecordEditDialog5
