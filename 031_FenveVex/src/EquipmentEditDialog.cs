/*
 * Edits one equipment record. On Load the form moves to the mouse position, then LoadSettings
 * reads the record id, copy flag and quantity from settings and binds the model combo, and
 * FillControls fills the controls. For a new record the values come from settings; otherwise they
 * come from the stored record. SaveAndClose runs from both the OK button and the form shortcut. It
 * writes the controls back into the shared record, then inserts a row when recordId is 0 and
 * updates the row otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ExtControls;

/// <summary>
/// Диалог выбора оборудования.
/// </summary>
public sealed class EquipmentEditDialog : PersistentForm
{
    public PropertyBag settings = new PropertyBag();

    /// <summary>
    /// Stays false until LoadSettings ends, so the search box handler ignores text changes made
    /// before the model combo is bound.
    /// </summary>
    private bool initialized = false;
    /// <summary>
    /// recordId 0 means a new row; quantity is taken from settings, falls back to the loaded
    /// record's Quantity when that setting is 0, and is written back unchanged on save.
    /// </summary>
    private long recordId,
                 quantity;
    private bool copyMode;
    private ItemRecord record = new ItemRecord();

    internal ValidatedTextBox2 searchBox;
    internal SelectionComboBox modelCombo;
    internal System.Windows.Forms.Label searchLabel;
    internal System.Windows.Forms.Button browseModelButton;
    internal System.Windows.Forms.Label modelLabel;
    internal ValidatedTextBox2 priceBox;
    internal System.Windows.Forms.Label quantityLabel;
    internal ColoredNumericUpDown quantityBox;
    internal System.Windows.Forms.Button cancelButton;
    internal System.Windows.Forms.Button okButton;

    private System.ComponentModel.IContainer components = null;
    public EquipmentEditDialog()
    {
        InitializeComponent();
        AttachState(ref DBIO.MainConnection,
                    AppSettings2.AppContext.SessionId);
    }

    private void LoadSettings()
    {
        recordId = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790397433)), 0L);
        record.LoadRecord(recordId);

        record.RecordId = ItemRecord.GetNextId();
        copyMode = ValueConverter.ToBool(settings.Get(StringTable.GetString(-1790379545)));

        quantity = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790393277)), 0L);
        if (quantity == 0L) quantity = record.Quantity;

        // The model query differs only by provider, with one string for PostgreSQL and another for
        // every other provider; both bind the same key columns.
        if (DBIO.GetProviderKind(ref DBIO.MainConnection) == DatabaseKind.PostgreSql)
            modelCombo.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790133527),
                     true, true, true,
                     StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        else
            modelCombo.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790147301),
                     true, true, true,
                     StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

        // Название окна
        this.Text = (recordId != 0 && !copyMode) ? StringTable.GetString(-1790146679) :
                                                   StringTable.GetString(-1790146622);

        quantityBox.ConfigureRange(true, decimal.One, new decimal(9999));

        priceBox.ApplyConstraints(ValidatedTextBox2.InputKind.Decimal, false, 10);

        // With IsOpen(9L) false the OK button is disabled, and SaveAndClose checks the same
        // condition, so the shortcut cannot save either.
        if (!MovementReports.IsOpen(9L)) okButton.Enabled = false;

        initialized = true;
    }

    private void FillControls()
    {
        // For a new record, a missing or 0 quantity setting becomes 1: ToInt64 gives 0, so
        // SetDefault receives 1.
        if (recordId == 0)
        {
            priceBox.ResetValue(ValueConverter.ToDouble(
                       settings.Get(StringTable.GetString(-1790321886)), 0d).ToString());
            modelCombo.SetCurrentKey(ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790399010)), 0L));
            quantityBox.SetDefault((decimal)(
                       ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790426014)), 0L) == 0L ? 1L :
                       ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790426014)), 0L)));
        }
        else
        {
            // The model key is read from Cost and the count from Level, the same fields
            // SaveAndClose writes them to.
            record.LoadRecord(recordId);

            priceBox.ResetValue(record.Rate.ToString());
            modelCombo.SetCurrentKey(record.Cost);
            quantityBox.SetDefault((decimal)record.Level);

            // создать копию, чтобы при сохранении добавлялась запись, а не
            // изменяла та, что передана для чтения
            if (copyMode)
                recordId = 0;
        }
    }

    private void SaveAndClose(object e, EventArgs f)
    {
        // The shortcut calls this method directly, so the Enabled check keeps it in step with a
        // disabled OK button.
        if (!MovementReports.IsOpen(9L) || !okButton.Enabled) return;

        if (!modelCombo.ValidateSelection()) return;

        if (priceBox.Text.Length == 0) priceBox.Text = StringTable.GetString(-1790396692);

        if (!priceBox.IsValid())
        {
            priceBox.MarkInvalid();
            MessageService.ShowInformation(StringTable.GetString(-1790306182));
        }
        else
        {
            record.Kind = ItemKind.Equipment;
            record.Cost = modelCombo.GetSelectedKey();
            record.Rate = Convert.ToDouble(priceBox.Text);
            record.Level = Convert.ToInt32(quantityBox.Value);
            record.Quantity = quantity;

            // In copy mode, FillControls has already set recordId to 0, so the copy is inserted
            // under a new id and the source row is left as it was.
            if (recordId == 0L)
            {
                record.RecordId = ItemRecord.GetNextId();
                record.SaveRecord();
            }
            else record.UpdateRecord();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }

    private void BrowseModelButton_Click(object e, EventArgs f)
    {
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Модель_оборудования, ref modelCombo);
    }

    /// <summary>
    /// Освобождает ресурсы, занятые формой.
    /// </summary>
    /// <param name="e">Если значение true, освобождаются управляемые ресурсы;
    /// в противном случае - false.</param>
    protected override void Dispose(bool e)
    {
        if (e && components != null) { components.Dispose(); }
        base.Dispose(e);
    }
    /// <summary>
    /// The search box handler closes the model drop-down, reloads the list with a filter built from
    /// the typed text, and reopens it only when the search box raised the event.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquipmentEditDialog));
        this.searchBox = new ValidatedTextBox2(this.components);
        this.modelCombo = new SelectionComboBox(this.components);
        this.searchLabel = new System.Windows.Forms.Label();
        this.browseModelButton = new System.Windows.Forms.Button();
        this.modelLabel = new System.Windows.Forms.Label();
        this.priceBox = new ValidatedTextBox2(this.components);
        this.quantityLabel = new System.Windows.Forms.Label();
        this.quantityBox = new ColoredNumericUpDown(this.components);
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        System.Windows.Forms.Label priceLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.quantityBox)).BeginInit();
        this.SuspendLayout();
        // 
        // priceLabel
        // 
        priceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        priceLabel.AutoSize = true;
        priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        priceLabel.Location = new System.Drawing.Point(108, 63);
        priceLabel.Name = StringTable.GetString(-1790304322);
        priceLabel.Size = new System.Drawing.Size(135, 15);
        priceLabel.TabIndex = 18;
        priceLabel.Text = StringTable.GetString(-1790146734);
        // 
        // searchBox
        // 
        this.searchBox.AcceptsReturn = true;
        this.searchBox.SetInitialText(null);
        this.searchBox.SetForceHidden(false);
        this.searchBox.Location = new System.Drawing.Point(12, 27);
        this.searchBox.MaxLength = 50;
        this.searchBox.Name = StringTable.GetString(-1790146941);
        this.searchBox.SetDataKey(string.Empty);
        this.searchBox.Size = new System.Drawing.Size(93, 21);
        this.searchBox.TabIndex = 12;
        this.searchBox.TextChanged += new System.EventHandler((object e, EventArgs f) =>
        {
            if (!initialized) return;

            string filter = string.Empty;
            if (searchBox.Text.Length > 0)
                filter = TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790146753),
                                                    StringTable.GetString(-1790397364), 0L);
            modelCombo.DroppedDown = false;
            modelCombo.LoadItems(filter, false, StringTable.GetString(-1790399734));
            modelCombo.ShowDropDown(ReferenceEquals(e, searchBox));

            if (modelCombo.Items.Count > 0 && e is ValidatedTextBox2) ((ValidatedTextBox2)e).Cursor =
                System.Windows.Forms.Cursors.Default;
        });
        // 
        // modelCombo
        // 
        this.modelCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.modelCombo.BackColor = System.Drawing.Color.White;
        this.modelCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.modelCombo.DropDownWidth = 332;
        this.modelCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.modelCombo.Location = new System.Drawing.Point(111, 26);
        this.modelCombo.Margin = new System.Windows.Forms.Padding(0);
        this.modelCombo.MaxDropDownItems = 12;
        this.modelCombo.Name = StringTable.GetString(-1790146919);
        this.modelCombo.Size = new System.Drawing.Size(332, 22);
        this.modelCombo.TabIndex = 14;
        // 
        // searchLabel
        // 
        this.searchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new System.Drawing.Point(12, 9);
        this.searchLabel.Name = StringTable.GetString(-1790300747);
        this.searchLabel.Size = new System.Drawing.Size(52, 15);
        this.searchLabel.TabIndex = 11;
        this.searchLabel.Text = StringTable.GetString(-1790303731);
        // 
        // browseModelButton
        // 
        this.browseModelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.browseModelButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.browseModelButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap133()));
        this.browseModelButton.Location = new System.Drawing.Point(449, 25);
        this.browseModelButton.Name = StringTable.GetString(-1790146838);
        this.browseModelButton.Size = new System.Drawing.Size(24, 24);
        this.browseModelButton.TabIndex = 15;
        this.browseModelButton.Click += new System.EventHandler(this.BrowseModelButton_Click);
        // 
        // modelLabel
        // 
        this.modelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.modelLabel.AutoSize = true;
        this.modelLabel.Location = new System.Drawing.Point(108, 9);
        this.modelLabel.Name = StringTable.GetString(-1790408532);
        this.modelLabel.Size = new System.Drawing.Size(135, 15);
        this.modelLabel.TabIndex = 13;
        this.modelLabel.Text = StringTable.GetString(-1790364719);
        // 
        // priceBox
        // 
        this.priceBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.priceBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
        this.priceBox.SetInitialText(null);
        this.priceBox.SetForceHidden(false);
        this.priceBox.Location = new System.Drawing.Point(111, 80);
        this.priceBox.Name = StringTable.GetString(-1790305722);
        this.priceBox.SetDataKey(string.Empty);
        this.priceBox.Size = new System.Drawing.Size(132, 21);
        this.priceBox.TabIndex = 19;
        this.priceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // quantityLabel
        // 
        this.quantityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.Location = new System.Drawing.Point(12, 63);
        this.quantityLabel.Name = StringTable.GetString(-1790137384);
        this.quantityLabel.Size = new System.Drawing.Size(45, 15);
        this.quantityLabel.TabIndex = 16;
        this.quantityLabel.Text = StringTable.GetString(-1790353079);
        this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // quantityBox
        // 
        this.quantityBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.quantityBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
        this.quantityBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.quantityBox.Location = new System.Drawing.Point(12, 80);
        this.quantityBox.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
        this.quantityBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.quantityBox.Name = StringTable.GetString(-1790137659);
        this.quantityBox.Size = new System.Drawing.Size(93, 22);
        this.quantityBox.TabIndex = 17;
        this.quantityBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.quantityBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(392, 79);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new System.Drawing.Size(80, 25);
        this.cancelButton.TabIndex = 21;
        this.cancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Location = new System.Drawing.Point(306, 79);
        this.okButton.Name = StringTable.GetString(-1790274861);
        this.okButton.Size = new System.Drawing.Size(80, 25);
        this.okButton.TabIndex = 20;
        this.okButton.Text = StringTable.GetString(-1790275037);
        this.okButton.Click += new System.EventHandler(this.SaveAndClose);
        // 
        // EquipmentEditDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(492, 116);
        this.Controls.Add(this.searchBox);
        this.Controls.Add(this.modelCombo);
        this.Controls.Add(this.searchLabel);
        this.Controls.Add(this.browseModelButton);
        this.Controls.Add(this.modelLabel);
        this.Controls.Add(this.priceBox);
        this.Controls.Add(priceLabel);
        this.Controls.Add(this.quantityLabel);
        this.Controls.Add(this.quantityBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(900, 150);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(500, 150);
        this.Name = StringTable.GetString(-1790146878);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790146878);
        this.Load += new System.EventHandler((object e, EventArgs f) =>
        {
            this.Location = ControlHelpers.GetFormPosition(this, MousePosition);
            LoadSettings();
            FillControls();
        });
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveAndClose));
        ((System.ComponentModel.ISupportInitialize)(this.quantityBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
