/*
 * Dialog that runs the caller's work delegate on a BackgroundWorker once shown and shows its
 * reported progress in a bar. The delegate gets the worker, so it can call ReportProgress. If the
 * work throws, the message is shown and the form closes with DialogResult.Abort. Otherwise the bar
 * is filled and the form closes on the timer's first tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ProgressForm : Form
{
    public delegate void WorkHandler(BackgroundWorker worker);

    public WorkHandler work;
    private BackgroundWorker _worker;
    private ProgressBarControl _progressBar;
    private System.Windows.Forms.Timer _closeTimer;
    private IContainer components = null;

    public ProgressForm()
    {
        InitializeComponent();
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams _params = base.CreateParams;
            // ORs the bit in so the styles set by the base class are kept.
            _params.ClassStyle = _params.ClassStyle | 0x200;
            return _params;
        }
    }

    private void _closeTimer_Tick(object sender, EventArgs e)
    {
        _closeTimer.Stop();
        Close();
    }

    private void _worker_DoWork(object sender, DoWorkEventArgs e)
    {
        if (work == null)
            Close();
        // Runs on the worker thread, so the delegate reaches the UI only through ReportProgress.
        work(_worker);
    }

    private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // Out-of-range percentages are clamped: 130 shows as 100 and -5 as 0.
        if (e.ProgressPercentage >= 0 && e.ProgressPercentage <= 100)
            _progressBar.SetValue(e.ProgressPercentage);
        else if (e.ProgressPercentage > 100)
            _progressBar.SetValue(100f);
        else
            _progressBar.SetValue(0f);
    }

    private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        if (e.Error != null)
        {
            MessageBox.Show(this, e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            DialogResult = DialogResult.Abort;
            Close();
            return;
        }
        _progressBar.SetValue(100f);
        // The close waits for the first tick of this timer, whose interval keeps the Timer
        // default.
        _closeTimer.Start();
    }

    private void ProgressForm_Shown(object sender, EventArgs e)
    {
        _worker.RunWorkerAsync();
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
        this._worker = new System.ComponentModel.BackgroundWorker();
        this._closeTimer = new System.Windows.Forms.Timer(this.components);
        this._progressBar = new ProgressBarControl();
        this.SuspendLayout();
        // 
        // _worker
        // 
        this._worker.WorkerReportsProgress = true;
        this._worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._worker_DoWork);
        this._worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._worker_ProgressChanged);
        this._worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._worker_RunWorkerCompleted);
        // 
        // _closeTimer
        // 
        this._closeTimer.Tick += new System.EventHandler(this._closeTimer_Tick);
        // 
        // _progressBar
        // 
        this._progressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this._progressBar.SetCaption(StringResolver.Resolve(-495849164));
        this._progressBar.SetRoundness(16);
        this._progressBar.SetBarColor(System.Drawing.Color.ForestGreen);
        this._progressBar.Location = new System.Drawing.Point(8, 8);
        this._progressBar.Margin = new System.Windows.Forms.Padding(0);
        this._progressBar.Name = StringResolver.Resolve(-495890952);
        this._progressBar.SetValue(0f);
        this._progressBar.SetCaptionVisible(false);
        this._progressBar.Size = new System.Drawing.Size(368, 25);
        this._progressBar.TabIndex = 3;
        // 
        // ProgressForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.ClientSize = new System.Drawing.Size(384, 41);
        this.Controls.Add(this._progressBar);
        this.Font = new System.Drawing.Font(StringResolver.Resolve(-495891331), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.Resolve(-495888551))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-495877925);
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringResolver.Resolve(-495877964);
        this.Shown += new System.EventHandler(this.ProgressForm_Shown);
        this.ResumeLayout(false);
    }
}
