using System;
using System.Windows.Forms;

public sealed class ProgressDialog3: Form
{
	#region フィールド

	public WorkHandler WorkAction;

	public delegate void WorkHandler(System.ComponentModel.BackgroundWorker p_Worker);

	#region Component Designer generated code

	private System.ComponentModel.IContainer components = null;
    private System.ComponentModel.BackgroundWorker bgwHWInfo;
    private DualProgressBar _CntBarUp;
    private Timer timer1;

	#endregion
	#endregion

	#region メソッド

	/// <summary>初期化</summary>
	public ProgressDialog3()
	{		
		InitializeComponent();
	}

	/// <summary>プロパティの再定義</summary>
	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams cp = base.CreateParams;
			// 窓枠の [閉じる] ボタンを無効化する
			cp.ClassStyle = cp.ClassStyle | 0x200;	// CP_NOCLOSE(0x200)
			return cp;
		}
	}
			
	/// <summary>DoWorkハンドラ</summary>
    private void mtdDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
        if (this.WorkAction == null) this.Close();
        this.WorkAction(this.bgwHWInfo);
    }

    /// <summary>RunWorkerCompletedハンドラ</summary>
    private void bgwHWInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        if (e.Error != null)
        {
            MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.DialogResult = DialogResult.Abort;
            this.Close();
            return;
        }
        this._CntBarUp.SetPrimaryValue(100F);
        this.timer1.Start();
    }

    /// <summary>Timer tickイベントハンドラ</summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        this.timer1.Stop();
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog3));
        this.bgwHWInfo = new System.ComponentModel.BackgroundWorker();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this._CntBarUp = new DualProgressBar();
        this.SuspendLayout();
        // 
        // bgwHWInfo
        // 
        this.bgwHWInfo.WorkerReportsProgress = true;
        this.bgwHWInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mtdDoWork);
        this.bgwHWInfo.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler((object ff, System.ComponentModel.ProgressChangedEventArgs eg) => { if (eg.ProgressPercentage >= 0 && eg.ProgressPercentage <= 100) this._CntBarUp.SetPrimaryValue(eg.ProgressPercentage); else if (eg.ProgressPercentage > 100) this._CntBarUp.SetPrimaryValue(100F); else this._CntBarUp.SetPrimaryValue(0F); });
        this.bgwHWInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwHWInfo_RunWorkerCompleted);
        // 
        // timer1
        // 
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // _CntBarUp
        // 
        this._CntBarUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this._CntBarUp.SetCaption(StringTable.GetString(-1790271718));
        this._CntBarUp.SetCaptionHeight(16);
        this._CntBarUp.SetPrimaryColor(System.Drawing.Color.ForestGreen);
        this._CntBarUp.Location = new System.Drawing.Point(8, 8);
        this._CntBarUp.Margin = new System.Windows.Forms.Padding(0);
        this._CntBarUp.Name = StringTable.GetString(-1790271636);
        this._CntBarUp.SetPrimaryValue(0F);
        this._CntBarUp.SetCaptionVisible(false);
        this._CntBarUp.Size = new System.Drawing.Size(368, 25);
        this._CntBarUp.TabIndex = 3;
        // 
        // ProgressDialog3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.ClientSize = new System.Drawing.Size(384, 41);
        this.Controls.Add(this._CntBarUp);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1789937557);
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString(-1789937538);
        this.Shown += new System.EventHandler((object ff, EventArgs eg) => { this.bgwHWInfo.RunWorkerAsync(); });
        this.ResumeLayout(false);

    }
	#endregion
}
