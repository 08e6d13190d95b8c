/*
 * Holds four separate pieces of UI and data code. A grid column caches the largest number found in
 * its cells. A small topmost notice window shows one message and closes when clicked or on Leave.
 * An XML serializer hook recognizes one element and hands reading to a typed reader. A static
 * store builds SQL text for one table from string-table fragments and numeric ids, then runs it
 * through ExtControls.DBIO on the shared MainConnection.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

public sealed class MaxValueColumn : System.Windows.Forms.DataGridViewColumn
{
    /// <summary>
    /// Starts at 0 and only grows, so it stays 0 when every cell is zero or negative.
    /// </summary>
    public long
        MaxValue;
    /// <summary>
    /// RefreshMaxValue clears this after one full scan, and nothing here sets it back, so later
    /// calls return at once and keep the cached MaxValue.
    /// </summary>
    private bool
        refreshPending = true;

    public MaxValueColumn()
    {
        CellTemplate = new PercentCell();
        ReadOnly = true;
    }

    public void
        RefreshMaxValue()
    {
        if (!refreshPending)
            return;
        // The column's display position is used as the cell index in each row.
        int
            columnIndex = DisplayIndex;
        for (int
            i = 0; i < DataGridView.Rows.Count; i++)
        {
            DataGridViewRow
                row = DataGridView.Rows[i];
            // Example: cells holding 3, 12 and 7 leave MaxValue at 12.
            MaxValue = Math.Max(MaxValue, Convert.ToInt64(row.Cells[columnIndex].Value));
        }
        refreshPending = false;
    }
}
public sealed class NoticeForm : Form
{
    private Label messageLabel;
    private System.ComponentModel.IContainer components = null;

    public NoticeForm()
    {
        InitializeComponent();
    }

    public string GetMessage()
    {
        return messageLabel.Text;
    }

    public void SetMessage(string message)
    {
        messageLabel.Text = message;
    }

    public void FitToLabel()
    {
        // Leaves a 5-pixel margin right of and below the label. It runs on Shown, after the
        // AutoSize label has measured its text.
        Width = messageLabel.Right + 5;
        Height = messageLabel.Bottom + 5;
    }

    /// <summary>
    /// Wired to both the label's Click and the form's Leave, so either one closes the notice.
    /// </summary>
    private void CloseHandler(object sender, EventArgs args)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        messageLabel = new Label();
        SuspendLayout();
        messageLabel.AutoSize = true;
        messageLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
        messageLabel.Location = new System.Drawing.Point(4, 3);
        messageLabel.Name = StringTable.GetString(-1790274941);
        messageLabel.Size = new System.Drawing.Size(53, 15);
        messageLabel.TabIndex = 1;
        messageLabel.Text = StringTable.GetString(-1790044745);
        messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        messageLabel.Click += new EventHandler(CloseHandler);
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.SystemColors.Info;
        ClientSize = new System.Drawing.Size(81, 26);
        ControlBox = false;
        Controls.Add(messageLabel);
        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetString(-1790044919);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
        TopMost = true;
        #region Lambda
        Shown += new System.EventHandler((@sender, @args) =>
        {
            FitToLabel();
        });
        #endregion
        Leave += new EventHandler(CloseHandler);
        #region Lambda
        MouseClick += new System.Windows.Forms.MouseEventHandler((@sender, @args) =>
        {
            Close();
        });
        #endregion
        ResumeLayout(false);
        PerformLayout();
    }
}
public sealed class XmlDeserializerExtension : EntrySerializerBase
{
    public XmlDeserializerExtension()
    {
    }

    public override bool CanDeserialize(System.Xml.XmlReader reader)
    {
        // Returns true only when the reader is on a start element with this local name and
        // namespace.
        return (((reader.IsStartElement(StringTable.GetString(-1790033038), StringTable.GetString(-1790032550)))));
    }

    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
    {
        // The cast throws InvalidCastException if the reader is not a PsXmlSerializationReader.
        return (((object)(((PsXmlSerializationReader)(object)(reader)).ReadObjectList10())));
    }
}
public static class RecordStore
{
    /// <summary>
    /// Read once when the type initializes, then shared by every query below.
    /// </summary>
    private static string tableName = StringTable.GetString(-1790425512);

    public static void CreateTables()
    {
        string[]
            statements = new string[4];
        // The four statements run as one script. The flag passed as true goes straight through to
        // DBIO.
        statements[0] = StringTable.GetString(-1790348140) + tableName;
        statements[1] = StringTable.GetString(-1790367654) + tableName;
        statements[2] = StringTable.GetString(-1790366799) + tableName + StringTable.GetString(-1790366846);
        statements[3] = StringTable.GetString(-1790366749);
        ExtControls.DBIO.ExecuteScript(ref ExtControls.DBIO.MainConnection, statements, true);
    }

    public static void DeleteRecord(long id)
    {
        string[]
            statements = new string[4];
        // The same first two prefixes as CreateTables, each narrowed by an id condition, followed
        // by the same last two statements.
        statements[0] = StringTable.GetString(-1790348140) + tableName + StringTable.GetString(-1790348078) + id.ToString();
        statements[1] = StringTable.GetString(-1790367654) + tableName + StringTable.GetString(-1790366724) + id.ToString();
        statements[2] = StringTable.GetString(-1790366799) + tableName + StringTable.GetString(-1790366846);
        statements[3] = StringTable.GetString(-1790366749);
        ExtControls.DBIO.ExecuteScript(ref ExtControls.DBIO.MainConnection, statements, true);
    }

    public static PropertyBag[] GetRecords(long id)
    {
        // An empty filter makes this the unfiltered form of GetRecordsFiltered.
        return GetRecordsFiltered(id, string.Empty);
    }

    public static PropertyBag[] GetRecordsFiltered(long id, string filter)
    {
        string
            sql = StringTable.GetString(-1790348241) + tableName + StringTable.GetString(-1790348190) + tableName + StringTable.GetString(-1790348223) + tableName + StringTable.GetString(-1790367071) + id.ToString() + StringTable.GetString(-1790397752);
        // Places the caller's filter into the named slot in the query, with an empty string as the
        // default.
        sql = TemplateText.SetNamedParameter(sql, filter, string.Empty);
        return (ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, sql, true, true));
    }

    public static long CountRecords(long id)
    {
        // Uses the same id condition fragment as DeleteById.
        return ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, tableName, StringTable.GetString(-1790426703) + id.ToString(), true);
    }

    public static PropertyBag[] GetChildren(long id)
    {
        return GetChildrenFiltered(id, string.Empty);
    }

    public static PropertyBag[] GetChildrenFiltered(long id, string filter)
    {
        string
            sql = StringTable.GetString(-1790347358) + id.ToString() + StringTable.GetString(-1790347416);
        sql = TemplateText.SetNamedParameter(sql, filter, string.Empty);
        return (ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, sql, true, true));
    }

    public static void InsertRecord(long first, long second, long third)
    {
        PropertyBag
            values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399010), first);
        values.Set(StringTable.GetString(-1790319386), second);
        values.Set(StringTable.GetString(-1790426014), third);
        ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, tableName, values, true);
    }

    public static void DeleteBetween(long first, long second)
    {
        // Uses the same two-bound condition as ExistsBetween, so a true result there means this
        // call has rows to remove.
        ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, tableName, StringTable.GetString(-1790422913) + first.ToString() + StringTable.GetString(-1790393897) + second.ToString(), true);
    }

    public static void DeleteById(long id)
    {
        ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, tableName, StringTable.GetString(-1790426703) + id.ToString(), true);
    }

    public static bool ExistsBetween(long first, long second)
    {
        // Any count above zero counts as existing, so duplicate rows still give true.
        return (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, tableName, StringTable.GetString(-1790422913) + first.ToString() + StringTable.GetString(-1790393897) + second.ToString(), true) > 0L);
    }
}
