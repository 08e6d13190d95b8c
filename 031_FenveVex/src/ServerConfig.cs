/*
 * Holds report-server connection settings, a grid button cell that can look disabled, and a file
 * picker dialog. ServerConfig keeps nine settings behind get and set pairs and can fill them from
 * settings reached through a database connection. Host, timeout, secure flag, database and,
 * optionally, user name come from one encrypted semicolon-separated value, and the other four from
 * their own entries. DisabledAwareButtonCell draws a greyed push button when its flag is cleared.
 * FilePickerForm asks for one path, offers a browse button that opens the matching system dialog,
 * remembers the accepted path in a registry value, and in save mode confirms before overwriting an
 * existing file.
 */
using System;
using ExtControls;

#pragma warning disable 1591

/////////////////////////////////////////////////////////////////////////////////
// A package containing server settings to run the reports.
/////////////////////////////////////////////////////////////////////////////////

public sealed class ServerConfig {
    /// <summary>
    /// These defaults hold until LoadFromConnection or a setter changes them; timeout starts at 25.
    /// </summary>
    private string host = string.Empty ;
    private long timeout = 25L ;
    private bool secure = false ;
    private string database = string.Empty ;
    private string userName = string.Empty ;
    private string password = string.Empty ;
    private string charset = string.Empty ;
    private string schema = string.Empty ;
    private string alias = string.Empty ;

    public ServerConfig () {
    }

    public string GetHost () {
        return host ;
    }

    public void SetHost (string val) {
        host = val ;
    }

    public long GetTimeout () {
        return timeout ;
    }

    public void SetTimeout (long val) {
        timeout = val ;
    }

    public bool GetSecure () {
        return secure ;
    }

    public void SetSecure (bool val) {
        secure = val ;
    }

    public string GetDatabase () {
        return database ;
    }

    public void SetDatabase(string val) {
        database = val;
    }

    public string GetUserName() {
        return userName ;
    }

    public void SetUserName(string val) {
        userName = val;
    }

    public string GetPassword() {
        return password ;
    }

    public void SetPassword(string val) {
        password = val;
    }
    public string GetCharset() {
        return charset ;
    }

    public void SetCharset(string val) {
        charset = val;
    }

    public string GetSchema() {
        return schema ;
    }

    public void SetSchema(string val) {
        schema = val;
    }

    public string GetAlias() {
        return alias ;
    }

    public void SetAlias(string val) {
        alias = val;
    }

    public void LoadFromConnection(ref System.Data.Common.DbConnection con) {
        // The combined setting is decrypted only when it is not empty; an empty one splits into a
        // single empty part and matches neither branch below, leaving those fields as they were.
        string rw = DBIO.GetSettingText(ref con, StringTable.GetString(-1789987715));
        if (rw.Length > 0) rw = CryptoHelper.DecryptText(rw, StringTable.GetString(-1790403480));
        string[] spltd = rw.Split(new Char[] {';'}) ;
        // Five parts fill host, timeout, secure, database and user name in that order. Four parts
        // fill all but user name, which keeps its earlier value. Any other count leaves all five
        // unchanged; e.g. a value with five semicolons gives six parts and is ignored.
        if (spltd.Length == 5) {
            host = spltd[0] ;
            timeout = ValueConverter.ToInt64(spltd[1], 0) ;
            secure = ValueConverter.ToBool(spltd[2]) ;
            database = spltd[3] ;
            userName = spltd[4] ;
        } else if (spltd.Length == 4) {
            host = spltd[0] ;
            timeout = ValueConverter.ToInt64(spltd[1], 0) ;
            secure = ValueConverter.ToBool(spltd[2]) ;
            database = spltd[3] ;
        }
        // A timeout that is missing, or that ToInt64 cannot read and so returns its fallback 0
        // for, becomes 25; an explicit 0 is treated the same way.
        if (timeout == 0) timeout = 25;
        // The other four settings are read as stored, each from its own entry, with no decryption.
        password = DBIO.GetSettingText(ref con, StringTable.GetString(-1789987823));
        charset = DBIO.GetSettingText(ref con, StringTable.GetString(-1789987737));
        schema = DBIO.GetSettingText(ref con, StringTable.GetString(-1790260584));
        alias = DBIO.GetSettingText(ref con, StringTable.GetString(-1790260493));
    }
}

/////////////////////////////////////////////////////////////////////////////////
// Datagrid button with enabling or disabling control.
/////////////////////////////////////////////////////////////////////////////////

public sealed class DisabledAwareButtonCell : System.Windows.Forms.DataGridViewButtonCell {
    /// <summary>
    /// True draws the standard button and false a disabled-looking one. Only Paint and Clone read
    /// the flag, so clicks still go through the base cell.
    /// </summary>
    private bool renderNormally;

    public DisabledAwareButtonCell() : base() {
        renderNormally = true;
    }

    public bool GetRenderNormally()
        {return renderNormally;}

    public void SetRenderNormally(bool state)
        {renderNormally = state;}

    /// <summary>
    /// A grid makes new cells by cloning a template cell, and base.Clone does not know this field,
    /// so the flag is copied onto the clone here.
    /// </summary>
    public override object Clone() {
        DisabledAwareButtonCell newCell = (DisabledAwareButtonCell)base.Clone();
        newCell.SetRenderNormally(this.GetRenderNormally());
        return newCell;
    }

    protected override void Paint (System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds,
            int rowIndex, System.Windows.Forms.DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, System.Windows.Forms.DataGridViewCellStyle cellStyle,
            System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle,
            System.Windows.Forms.DataGridViewPaintParts paintParts) {
        // Disabled look: the background and border are drawn only when paintParts asks for them,
        // then a disabled push button is drawn inside the border with its text in GrayText.
        if (!renderNormally) {
            if ((paintParts & System.Windows.Forms.DataGridViewPaintParts.Background) ==
                    System.Windows.Forms.DataGridViewPaintParts.Background) {
                System.Drawing.SolidBrush cellBrush = new System.Drawing.SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(cellBrush, cellBounds);
                cellBrush.Dispose();
            }
            if ((paintParts & System.Windows.Forms.DataGridViewPaintParts.Border) == System.Windows.Forms.DataGridViewPaintParts.Border)
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            // The button area is the cell less its border widths; e.g. a 100 by 22 cell with left
            // and top 0 and right and bottom 1 gives a 99 by 21 rectangle at the same origin.
            System.Drawing.Rectangle middle = cellBounds;
            System.Drawing.Rectangle widths = BorderWidths(advancedBorderStyle);
            middle.X += widths.X;
            middle.Y += widths.Y;
            middle.Height -= widths.Height;
            middle.Width -= widths.Width;
            System.Windows.Forms.ButtonRenderer.DrawButton(graphics, middle, System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
            // Text comes from the cell's FormattedValue property, not the formattedValue argument,
            // is drawn only when it is a string, and uses the grid's font.
            if (FormattedValue is string) {
                System.Windows.Forms.TextRenderer.DrawText(graphics, (string)FormattedValue, DataGridView.Font, middle, System.Drawing.SystemColors.GrayText);
            }
        } else {
            // With the flag set, the base cell paints everything as usual.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
}

/////////////////////////////////////////////////////////////////////////////////
// A dialog form used for selecting a file to open or to save to.
/////////////////////////////////////////////////////////////////////////////////

public sealed class FilePickerForm : System.Windows.Forms.Form {
    /// <summary>
    /// Set SaveMode before showing the form: Form_Load reads it for the title and
    /// BrowseButton_Click for the dialog type. SelectedPath holds the accepted path after the form
    /// closes with OK.
    /// </summary>
    public bool SaveMode = false ;
    public string SelectedPath = string.Empty;
    private System.Windows.Forms.Label Notice;
    private System.Windows.Forms.Button ButtonCancel;
    private System.Windows.Forms.Button ButtonApply;
    private System.Windows.Forms.Button ButtonBrowse;
    private ValidatedTextBox2 TextFilePath;

    private System.ComponentModel.IContainer components = null;

    public FilePickerForm() {
        Initialize();
        // Constraints are applied after Initialize, because the text box exists only once it has
        // run.
        TextFilePath.ApplyConstraints (ValidatedTextBox2.InputKind.Text, true, 1000L);
    }

    private void Form_Load(object sender, System.EventArgs e) {
        // Places the form relative to the mouse pointer and pre-fills the path with the value last
        // stored under the registry key that SaveButton_Click writes.
        Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
        Text = SaveMode ? StringTable.GetString(-1790100486) : StringTable.GetString(-1790100603);
        TextFilePath.Text = RegistryStore.GetString(StringTable.GetString(-1790100685));
    }

    private void SaveButton_Click(object sender, System.EventArgs e) {
        // Nothing happens when the box fails validation. In save mode an existing file needs a Yes
        // answer, and No leaves the dialog open for another path.
        if (!TextFilePath.Validate ())
            return ;
        SelectedPath = TextFilePath.Text;
        if (SaveMode && System.IO.File.Exists(SelectedPath)) if (MessageService.AskYesNo(StringTable.GetString(-1790100732))
                == System.Windows.Forms.DialogResult.No) return;
        // The path is stored only once it is accepted, so a cancelled dialog does not change what
        // the next one pre-fills.
        RegistryStore.SetValue2(StringTable.GetString(-1790100685), SelectedPath, false);
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void BrowseButton_Click(object sender, System.EventArgs e) {
        // both have basically the same type of selection dialog
        if (SaveMode) {
            System.Windows.Forms.SaveFileDialog sfPopup =
                    new System.Windows.Forms.SaveFileDialog();
            sfPopup.Filter = StringTable.GetString(-1790404317);
            // FilterIndex counts from 1, so 2 picks the second pair in the filter string.
            sfPopup.FilterIndex = 2;
            sfPopup.RestoreDirectory = true;
            // The save dialog takes the typed text as it stands; the open dialog below takes it
            // only when it names an existing file.
            sfPopup.FileName = TextFilePath.Text;
            if (sfPopup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                TextFilePath.Text = sfPopup.FileName;
        } else {
            System.Windows.Forms.OpenFileDialog ofPopup =
                    new System.Windows.Forms.OpenFileDialog();
            ofPopup.Filter = StringTable.GetString(-1790404317);
            ofPopup.FilterIndex = 2;
            ofPopup.RestoreDirectory = true;
            if (TextFilePath.Text != string.Empty
                    && System.IO.File.Exists(TextFilePath.Text))
                ofPopup.FileName = TextFilePath.Text;
            if (ofPopup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                TextFilePath.Text = ofPopup.FileName;
        }
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Apply runs SaveButton_Click and Browse opens a file dialog. Cancel carries
    /// DialogResult.Cancel and is the form's CancelButton, so Escape also closes with Cancel.
    /// </summary>
    private void Initialize() {
        this.components = new System.ComponentModel.Container();
        this.Notice = new System.Windows.Forms.Label();
        this.ButtonCancel = new System.Windows.Forms.Button();
        this.ButtonApply = new System.Windows.Forms.Button();
        this.ButtonBrowse = new System.Windows.Forms.Button();
        this.TextFilePath = new ValidatedTextBox2(components);
        this.SuspendLayout();

        this.Notice.AutoSize = true;
        this.Notice.Location = new System.Drawing.Point(12, 9);
        this.Notice.Name = StringTable.GetString(-1790259615);
        this.Notice.Size = new System.Drawing.Size(80, 15);
        this.Notice.TabIndex = 0;
        this.Notice.Text = StringTable.GetString(-1790274910);

        this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Right));
        this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.ButtonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.ButtonCancel.Location = new System.Drawing.Point(470, 64);
        this.ButtonCancel.Name = StringTable.GetString(-1790274567);
        this.ButtonCancel.Size = new System.Drawing.Size(80, 25);
        this.ButtonCancel.TabIndex = 4;
        this.ButtonCancel.Text = StringTable.GetString(-1790274611);
        this.ButtonCancel.UseVisualStyleBackColor = true;

        this.ButtonApply.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Right));
        this.ButtonApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.ButtonApply.Location = new System.Drawing.Point(384, 64);
        this.ButtonApply.Name = StringTable.GetString(-1790274861);
        this.ButtonApply.Size = new System.Drawing.Size(80, 25);
        this.ButtonApply.TabIndex = 3;
        this.ButtonApply.Text = StringTable.GetString(-1790285737);
        this.ButtonApply.UseVisualStyleBackColor = true;
        this.ButtonApply.Click += new System.EventHandler(this.SaveButton_Click);

        this.ButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right));
        this.ButtonBrowse.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
        this.ButtonBrowse.Location = new System.Drawing.Point(525, 24);
        this.ButtonBrowse.Name = StringTable.GetString(-1790129572);
        this.ButtonBrowse.Size = new System.Drawing.Size(25, 25);
        this.ButtonBrowse.TabIndex = 2;
        this.ButtonBrowse.Text = StringTable.GetString(-1790275002);
        this.ButtonBrowse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.ButtonBrowse.UseVisualStyleBackColor = true;
        this.ButtonBrowse.Click += new System.EventHandler(this.BrowseButton_Click);

        this.TextFilePath.Anchor = ((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right);
        this.TextFilePath.BackColor = System.Drawing.Color.White;
        this.TextFilePath.SetInitialText(null);
        this.TextFilePath.SetForceHidden (false);
        this.TextFilePath.Location = new System.Drawing.Point(12, 26);
        this.TextFilePath.MaxLength = 255;
        this.TextFilePath.Name = StringTable.GetString(-1790275030);
        this.TextFilePath.SetDataKey (string.Empty);
        this.TextFilePath.Size = new System.Drawing.Size(507, 21);
        this.TextFilePath.TabIndex = 1;

        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = ButtonCancel;
        this.ClientSize = new System.Drawing.Size(562, 101);
        this.Controls.Add(this.ButtonBrowse);
        this.Controls.Add(this.ButtonCancel);
        this.Controls.Add(this.TextFilePath);
        this.Controls.Add(this.ButtonApply);
        this.Controls.Add(this.Notice);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        // The height cap of 140 keeps the form from growing taller, while the width can grow up to
        // 1000.
        this.MaximumSize = new System.Drawing.Size(1000, 140);
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790100801);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790100603);
        this.Load += new System.EventHandler(this.Form_Load);
        // KeyPreview lets the form see keys first; when HandleEnterKey returns true, the path is
        // accepted just as the Apply button would accept it.
        this.KeyDown += delegate (Object sender, System.Windows.Forms.KeyEventArgs e) {
            if (ControlHelpers.HandleEnterKey(this, e)) SaveButton_Click(new Object(),
                    new System.EventArgs());
        };
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

#pragma warning restore 1591
