/*
 * Runs ReportGenerator.GenerateReport on a BackgroundWorker once the window is shown, with
 * progress clamped to 0–100 for the bar. On completion it shows either the error message or the
 * report, then closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class ProgressForm : Form
{
    #region Переменные приложения
    private ReportGenerator reportGenerator;
    #region Компоненты управления Формой
    private IContainer components = null;
    private ProgressBar progressBar;
    private Label statusLabel;
    private BackgroundWorker worker;
    #endregion
    #endregion
    #region Конструктор
    public ProgressForm(ref ReportGenerator e)
    {
        reportGenerator = e;
        InitializeComponent();
    }
    #endregion
    #region// Методы //
    /// <summary>
    /// Runs after the worker ends; the window is hidden first so that the error box or report
    /// appears without it.
    /// </summary>
    private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        progressBar.Value = 100;
        Visible = false;
        if (e.Error != null)
        {
            MessageBox.Show(e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
            return;
        }
        reportGenerator.ShowReport();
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
    #endregion
    #region Управление режимами формы
    private void InitializeComponent()
    {
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.statusLabel = new System.Windows.Forms.Label();
        this.worker = new System.ComponentModel.BackgroundWorker();
        this.SuspendLayout();
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(12, 60);
        this.progressBar.Name = StringTable.GetString(-1790271636);
        this.progressBar.Size = new System.Drawing.Size(149, 23);
        this.progressBar.TabIndex = 0;
        // 
        // statusLabel
        // 
        this.statusLabel.AutoSize = true;
        this.statusLabel.Location = new System.Drawing.Point(12, 9);
        this.statusLabel.Name = StringTable.GetString(-1790274941);
        this.statusLabel.Size = new System.Drawing.Size(149, 30);
        this.statusLabel.TabIndex = 1;
        this.statusLabel.Text = StringTable.GetString(-1790034215);
        this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // worker
        // 
        this.worker.WorkerReportsProgress = true;
        this.worker.DoWork += delegate (object sender, DoWorkEventArgs e)
        {
            reportGenerator.GenerateReport(worker);
        };
        this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
        this.worker.ProgressChanged += new ProgressChangedEventHandler(delegate (object sender, ProgressChangedEventArgs e)
        {
            // процессы в общем не выполняются больше 100%
            if (e.ProgressPercentage >= 0 & e.ProgressPercentage <= 100) progressBar.Value = e.ProgressPercentage;
            if (e.ProgressPercentage > 100) progressBar.Value = 100;
            if (e.ProgressPercentage < 0) progressBar.Value = 0;
        });
        // 
        // ProgressForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(173, 132);
        this.ControlBox = false;
        this.Controls.Add(this.statusLabel);
        this.Controls.Add(this.progressBar);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Name = StringTable.GetString(-1790034316);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString(-1790374787);
        this.Shown += delegate (object s, EventArgs e)
        {
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.Value = 0;
            worker.RunWorkerAsync();
        };
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
