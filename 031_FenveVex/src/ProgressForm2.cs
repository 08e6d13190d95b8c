using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using ExtControls;
// ReSharper disable BadBracesSpacing
//track progres dlg

public sealed class ProgressForm2 : PersistentForm
{   private Button btn_CncTrk;
    private Label lbl_Msg;
    private ProgressBar pgb_track;
    private long toklen;
    private long tokstat;
    private SearchWorker ncc1;
    private IContainer components = null;

    ///<summary>Показва статус лента за изпълнение в потока</summary>
    public ProgressForm2(string VarTitle, string VarOldName, bool VarPushOld, long VarTokLen)
    {   InitializeComponent();
        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
        toklen = VarTokLen;
        ncc1 = new SearchWorker(VarTitle, VarOldName, VarPushOld);
        // The worker reports from its own thread, so each handler moves its UI work to the form's
        // thread with BeginInvoke.
        ncc1.AddProgressListener(new EventHandler<ProgressInfo>(ZIUpdateProgress));
        ncc1.AddCompletedListener(new EventHandler<EventArgs>(
            delegate
            {   tokstat = ncc1.GetMatchId();
                // Fills the bar, then pauses twice for one second each so the final state stays
                // visible. DoEvents repaints during the sleeps, and the UI thread is blocked for
                // about two seconds.
                BeginInvoke((MethodInvoker) (() =>
                { pgb_track.Value = pgb_track.Maximum;
                    Application.DoEvents();
                    Thread.Sleep(1000);
                    lbl_Msg.Text = @"ڑڑڑڑ";
                    Application.DoEvents();
                    Thread.Sleep(1000);
                    Close();
                })); //bgIn
            }));        //AddCompletedListener
    }   //ProgressForm2
    //_____spec function

    public long GetResultCount()
    {   return tokstat;
    }   //GetResultCount

    private void ZIUpdateProgress(object s, ProgressInfo e)
    {   BeginInvoke((MethodInvoker) (() =>
        { pgb_track.Value = (int)(1000d * e.jov() / e.jow());
            lbl_Msg.Text = string.Format(@"Изтеглени {0} KB от {1} KB", e.jov(), e.jow());
        }));       //bgIn
    }   //ZIUpdateProgress

    ///<summary>Dispose</summary>
    #region Dispose
    protected override void Dispose(bool bld)
    {   if (bld && (components != null))
        {   components.Dispose();
        }   //if (bld && (components != null))
        base.Dispose(bld);
    }   //Dispose
    #endregion

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {   btn_CncTrk = new Button();lbl_Msg = new Label();pgb_track = new ProgressBar();SuspendLayout();
        btn_CncTrk.DialogResult = DialogResult.Cancel;btn_CncTrk.Location = new System.Drawing.Point(280, 68);btn_CncTrk.Margin = new Padding(3, 4, 3, 4);btn_CncTrk.Name = "btn_CncTrk";btn_CncTrk.Size = new System.Drawing.Size(87, 26);btn_CncTrk.TabIndex = 0;btn_CncTrk.Text = @"Отказ";btn_CncTrk.UseVisualStyleBackColor = true;btn_CncTrk.Click += btn_CncTrk_Click;
        lbl_Msg.Location = new System.Drawing.Point(15, 15);lbl_Msg.Name = "lbl_Msg";lbl_Msg.Size = new System.Drawing.Size(400, 15);lbl_Msg.TabIndex = 1;lbl_Msg.Text = StringTable.GetString(-1790124586);
        pgb_track.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;pgb_track.Location = new System.Drawing.Point(14, 35);pgb_track.Margin = new Padding(3, 4, 3, 4);pgb_track.Maximum = 1000;pgb_track.Name = "pgb_track";pgb_track.Size = new System.Drawing.Size(629, 26);pgb_track.TabIndex = 2;
        AcceptButton = btn_CncTrk;AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);AutoScaleMode = AutoScaleMode.Font;CancelButton = btn_CncTrk;ClientSize = new System.Drawing.Size(657, 104);Controls.Add(pgb_track);Controls.Add(lbl_Msg);Controls.Add(btn_CncTrk);Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);FormBorderStyle = FormBorderStyle.FixedSingle;Margin = new Padding(3, 4, 3, 4);MaximizeBox = false;MinimizeBox = false;Name = "TrackPrg";ShowIcon = false;ShowInTaskbar = false;StartPosition = FormStartPosition.CenterParent;Text = @"Track Show Progress";
        Load += delegate { ncc1.StartSearch(); };
        ResumeLayout(false);
    }   //InitializeComponent

    #endregion

    /// <summary>
    /// Only asks the worker to stop; the dialog closes through its Cancel DialogResult, and
    /// completion may still fire afterwards.
    /// </summary>
    private void btn_CncTrk_Click(object sender, EventArgs e)
    {   ncc1.StopWorker();
    }   //btn_CncTrk_Click

}   //public sealed class ProgressForm2
