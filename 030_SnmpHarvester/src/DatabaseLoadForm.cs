/*
 * Form that, once shown, opens a server database connection from its public fields and reports the
 * result. The caller sets serverName, databaseName, userName, password, trustedConnection and
 * optionally connection before showing it. The Shown handler builds a ServerDatabaseConnector that
 * writes its progress into the read-only text box. On success the connection is registered with
 * DBIO as a server database and the form later closes with DialogResult.Yes. On failure it closes
 * at once with DialogResult.No.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using ExtCtrls;

public sealed class DatabaseLoadForm : Form
{
    public string serverName;
    public string databaseName;
    public string userName;
    public string password;
    public bool trustedConnection;
    private TextBox _txtLog;
    public DbConnector.ConnectionInfo connection = null;
    private System.ComponentModel.IContainer components = null;

    public DatabaseLoadForm()
    {
        InitializeComponent();
    }

    private void DatabaseLoadForm_Shown(object sender, EventArgs e)
    {
        DateTime _now = DateTime.Now;
        // The tick difference times only the Open call.
        long _start = _now.Ticks;
        ServerDatabaseConnector _connector = new ServerDatabaseConnector() { Output = _txtLog, ServerName = serverName, DatabaseName = databaseName, UserName = userName, Password = password, TrustedConnection = trustedConnection };
        DbConnection _conn = _connector.Open(connection);
        _now = DateTime.Now;
        long _end = _now.Ticks;
        TimeSpan _elapsed = new TimeSpan(_end - _start);

        if (_conn != null)
        {
            DBIO.SetConnection(ref _conn);
            DBIO.SetDatabaseKind(DatabaseKind.Server);
            GC.Collect();

            // The format is picked by the largest nonzero unit: seconds only, minutes and seconds,
            // or hours, minutes and seconds. Below an hour the sub-second part is the first digit
            // of the millisecond count, so 2 s 347 ms gives 2 and 3.
            if (_elapsed.Hours == 0)
            {
                if (_elapsed.Minutes == 0)
                    _txtLog.AppendText(StringResolver.Resolve(-495888105) + _elapsed.Seconds.ToString() + StringResolver.Resolve(-495888935) + _elapsed.Milliseconds.ToString().Substring(0, 1) + StringResolver.Resolve(-495887912));
                else
                    _txtLog.AppendText(StringResolver.Resolve(-495888105) + _elapsed.Minutes.ToString() + StringResolver.Resolve(-495887921) + _elapsed.Seconds.ToString() + StringResolver.Resolve(-495888935) + _elapsed.Milliseconds.ToString().Substring(0, 1) + StringResolver.Resolve(-495887912));
            }
            else
                _txtLog.AppendText(StringResolver.Resolve(-495888105) + _elapsed.Hours.ToString() + StringResolver.Resolve(-495887938) + _elapsed.Minutes.ToString() + StringResolver.Resolve(-495887921) + _elapsed.Seconds.ToString() + StringResolver.Resolve(-495887963));

            // Waits 50 seconds before closing, using a timer so the form stays responsive
            // during that time.
            Timer _closeTimer = new Timer();
            _closeTimer.Interval = 50000;
            _closeTimer.Tick += (s, a) =>
            {
                // Stopping and disposing in the first tick makes the close happen only once.
                _closeTimer.Stop();
                _closeTimer.Dispose();
                DialogResult = DialogResult.Yes;
                Close();
            };
            _closeTimer.Start();
        }
        else
        {
            DialogResult = DialogResult.No;
            Close();
        }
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
        this._txtLog = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // _txtLog
        // 
        this._txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
        this._txtLog.Location = new System.Drawing.Point(0, 0);
        this._txtLog.Multiline = true;
        this._txtLog.Name = StringResolver.Resolve(-495887958);
        this._txtLog.ReadOnly = true;
        this._txtLog.Size = new System.Drawing.Size(394, 217);
        this._txtLog.TabIndex = 0;
        // 
        // DatabaseLoadForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(394, 217);
        this.ControlBox = false;
        this.Controls.Add(this._txtLog);
        this.Font = new System.Drawing.Font(StringResolver.Resolve(-495891331), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-495887972);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.Resolve(-495887987);
        this.Shown += new System.EventHandler(this.DatabaseLoadForm_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
