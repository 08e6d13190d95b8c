/*
 * Shows a small window that, on load, reads the source and target paths from Parameters and starts
 * a BackgroundWorker. The worker repeatedly asks PageFetcher for the next key from the source and
 * appends any error records to a shared log. It reports a running count to ProgressChanged, which
 * updates two labels on the UI thread. When the worker finishes, the completion handler appends
 * any exception message, saves the log to the target path and closes the form. Closing the form or
 * pressing the button asks the worker to cancel first. Parameters must be filled before the form
 * is shown, because Load starts the work.
 */
using System;

using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using ExtControls;

public sealed class ProgressDialog : PersistentForm
{
    string sourcePath;
    string targetPath;
    internal Label InputPathLabel;
    internal Button StopButton;
    BackgroundWorker backgroundWorker1;
    Label label2;
    Label label3;
    Label label4;

	/// <summary>
	/// Filled by the caller before the form is shown, since StartProcessing reads the source and
	/// target entries from it on load.
	/// </summary>
	public PropertyBag Parameters = new PropertyBag();
  /// <summary>
  /// Log built up by the worker and the handlers, then written to targetPath when the worker
  /// completes.
  /// </summary>
  StringBuilder lo = new StringBuilder();
 	IContainer components = null;

  public ProgressDialog()
  {
    InitializeComponent();
    this.AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.USERS);
  }

  //load

  void ProgressDialog_Load(object sender, EventArgs e)
  {
    this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
    StartProcessing();
   }


  //служебка
  //регион: служебка
  void StartProcessing()
  {
           //расшифровка таблиц и полей, вывод на экран
    this.sourcePath = ValueConverter.ToStringOrEmpty(this.Parameters.TryGet("табл_источник"));
    this.targetPath = ValueConverter.ToStringOrEmpty(this.Parameters.TryGet("табл_приемник"));

		InputPathLabel.Text = "Таблица (источник): " + this.sourcePath;
		// Shows only the part after the last backslash, so "C:\out\log.txt" shows "log.txt"; with
		// no backslash, LastIndexOf gives -1 and the whole path is shown.
		label2.Text = "Таблица (приемник): " + targetPath.Substring(this.targetPath.LastIndexOf('\\') + 1);

		lo.AppendLine("FenveVex (" + AppSettings2.GetVersion() + ")");
          //остальная часть файла для сообщений об ошибках
		lo.AppendLine(string.Empty);

		// Keeps a second run from starting while one is still active.
		if (!this.backgroundWorker1.IsBusy)
			this.backgroundWorker1.RunWorkerAsync();
  }
  //закрытый регион:  служебка

  //регион: рабочие процедуры
  void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
  {
    string thisKey;
    string thisStruct;
    BackgroundWorker worker = sender as BackgroundWorker;
    ScanProgress beanProgress = new ScanProgress();
      beanProgress.cTables = 0;
      beanProgress.cFields = 0;
    //цикл: вычисление следующего ключа
    thisKey = "1234567y";
    thisStruct = String.Empty;

    while (thisKey != null)
    {
      string lastKey = thisKey;

      bool errorRecord;
      // thisKey is passed by ref so that the call can advance it, while lastKey keeps the value
      // from before the call.
      object errorDescr = PageFetcher.SNMPSets(out errorRecord, ref thisKey,
        this.sourcePath, StringTable.GetString(-1790361807));

      //ищем поинтер на последнюю страницу
      if ((thisKey == null) || (thisKey == string.Empty) || (StringUtils.CompareVersions(lastKey, thisKey)  >= 0))
      {
        // Stops when the key is null or empty or no longer compares above the previous one, so a
        // key that stops advancing cannot loop forever; returning ends DoWork normally, and the
        // completion handler still saves the log.
        return;
      }

        //цикл: считывание страниц
        if (worker.CancellationPending)
        {
          lo.AppendLine("Операция отменена!");
          e.Cancel = true;
          // The log is still saved afterwards, because the completion handler does not check for
          // cancellation.
          break;
        }

                  //содержимое таблицы на текущем ключе
        if (errorRecord)
        {
          thisStruct = thisKey + ": ошибка обработки записей, описание ошибки: " + ValueConverter.ToStringOrEmpty(errorDescr);
          lo.AppendLine(thisStruct);
        }
          //вывод на экран кол-ва таблиц,строк
         beanProgress.cTables ++ ;
         // thisStruct holds the most recent error line, or is empty before any error, so pages
         // before the first error add 0.
         beanProgress.cFields += thisStruct.Length;
          // The same ScanProgress object is passed each time, and ProgressChanged reads it on the
          // UI thread.
          worker.ReportProgress(0, beanProgress);
   } //конец цикла
   }

  void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
  {
    ScanProgress userState = (ScanProgress)e.UserState;
		label3.Text = "Обработано страниц: " + userState.cTables.ToString();
		label4.Text = "Обработано строк: " + userState.cFields.ToString();
  }
  //закрытый регион: рабочие процедуры

  //регион: завершение
  void ProgressDialog_FormClosing(object sender, FormClosingEventArgs e)
  {
      CancelWork();
      }

  void CancelWork()
  {
    // This is only a request: DoWork notices it at its next CancellationPending check.
    if (this.backgroundWorker1.WorkerSupportsCancellation)
       this.backgroundWorker1.CancelAsync();
 	}
  //закрытый регион: завершение

  //конструктор компонентов формы
  //регион: конструктор компонентов формы
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Besides the layout, this wires the worker's events: the completion handler appends any error,
  /// saves the log through PageFetcher.SaveToFile and closes the form, while the button cancels and
  /// then closes.
  /// </summary>
  void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
    this.label2 = new System.Windows.Forms.Label();
    this.InputPathLabel = new System.Windows.Forms.Label();
    this.StopButton = new System.Windows.Forms.Button();
    this.label3 = new System.Windows.Forms.Label();
    this.label4 = new System.Windows.Forms.Label();
    this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
    this.SuspendLayout();

    this.label2.AutoSize = true;
    this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.label2.Location = new System.Drawing.Point(12, 37);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(75, 15);
    this.label2.TabIndex = 6;
    this.label2.Text = "label2";

    this.InputPathLabel.AutoSize = true;
    this.InputPathLabel.Location = new System.Drawing.Point(12, 9);
    this.InputPathLabel.Name = "label1";
    this.InputPathLabel.Size = new System.Drawing.Size(88, 15);
    this.InputPathLabel.TabIndex = 4;
    this.InputPathLabel.Text = "Таблица (источник): ";

    this.StopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.StopButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.StopButton.Location = new System.Drawing.Point(398, 127);
    this.StopButton.Name = "button1";
    this.StopButton.Size = new System.Drawing.Size(80, 25);
    this.StopButton.TabIndex = 9;
    this.StopButton.Text = "Закрыть";
    this.StopButton.Click += delegate
    {
      this.CancelWork();
      this.Close();
    };

    this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.label3.AutoSize = true;
    this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.label3.Location = new System.Drawing.Point(12, 65);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(99, 15);
    this.label3.TabIndex = 6;
    this.label3.Text = "label3";

    this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.label4.AutoSize = true;
    this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.label4.Location = new System.Drawing.Point(12, 93);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(94, 15);
    this.label4.TabIndex = 6;
    this.label4.Text = "label4";

    this.backgroundWorker1.WorkerReportsProgress = true;
    this.backgroundWorker1.WorkerSupportsCancellation = true;
    this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
    this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
    this.backgroundWorker1.RunWorkerCompleted += delegate(object a, RunWorkerCompletedEventArgs b)
    {
      if (b.Error != null)
        lo.AppendLine("Операция прервана, описание ошибки: " + b.Error.Message);
      PageFetcher.SaveToFile(targetPath, lo);
      this.Close();
    };

    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.StopButton;
    this.ClientSize = new System.Drawing.Size(490, 163);
    this.Controls.Add(this.label4);
    this.Controls.Add(this.label3);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.InputPathLabel);
    this.Controls.Add(this.StopButton);
    this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.KeyPreview = true;
    this.MaximizeBox = false;
    this.MaximumSize = new System.Drawing.Size(800, 600);
    this.MinimizeBox = false;
    this.Name = "ExportCatalogUser";
    this.ShowInTaskbar = false;
    this.Text = "Экспорт отчетов";
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ProgressDialog_FormClosing);
    this.Load += new System.EventHandler(ProgressDialog_Load);
    this.ResumeLayout(false);
    this.PerformLayout();

  }
  //закрытый регион: конструктор компонентов формы

  class ScanProgress
  {
    public int cTables;
    public int cFields;
  }
}
