/*
 * Runs BackgroundWorker work so that it can be stopped by aborting the thread that runs it.
 * OnDoWork clears the cancelled flag and records the current thread before running the DoWork
 * handlers. ForceCancel sets the flag, requests cancellation and aborts that thread. It then posts
 * a cancelled completion itself, through two private BackgroundWorker fields read by reflection.
 * While the flag is set, progress reports are dropped.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

/// <summary>Исправление BackgroundWorker: BackgroundWorker не реагирует на вызов CancelAsync</summary>
public sealed class AbortableBackgroundWorker: BackgroundWorker
{
	private Thread workerThread = null;
	private bool cancelled = false;
	
  public AbortableBackgroundWorker(): base()
  {
  }
  
	public Thread GetWorkerThread()
	{
		return workerThread;
	}

	protected override void OnProgressChanged(ProgressChangedEventArgs e)
	{
	  // After ForceCancel has set the flag, progress raised by the aborted work no longer reaches
	  // ProgressChanged handlers.
	  if(cancelled) return;
	  base.OnProgressChanged(e);
	}
	
	protected override void OnDoWork(DoWorkEventArgs e)
	{
		cancelled = false;
		// Recorded here so that ForceCancel can abort the thread that actually runs the DoWork
		// handlers.
		workerThread = Thread.CurrentThread;
		try
		{
			base.OnDoWork(e);
		}
		catch(ThreadAbortException)
		{
      // ResetAbort stops the abort from propagating out of OnDoWork, unless ForceCancel posts the
      // completion itself, so the base class does not post it a second time.
      if(!cancelled) Thread.ResetAbort();
		}
	}
	
	public void ForceCancel()
	{
		// Does nothing when no work is running, or when OnDoWork has not yet recorded its thread.
		if(!IsBusy || workerThread == null) return;
	
		try
		{
			cancelled = true;
	  	CancelAsync();
			Thread.SpinWait(10);
	  	// If ForceCancel is called on the worker thread itself, Abort raises ThreadAbortException
	  	// right here.
	  	workerThread.Abort();
		}
		catch(ThreadAbortException)
		{
		}
		catch
		{
			throw;
		}
   
		try
		{
			cancelled = true;
			// Posting through the base class's own operation makes RunWorkerCompleted fire with
			// Cancelled true and with no error or result.
			AsyncOperation asyncOp = GetField<AsyncOperation>("operationState");
			SendOrPostCallback sendOrPost = GetField<SendOrPostCallback>("operationCompleted");
			RunWorkerCompletedEventArgs completedArgs = new RunWorkerCompletedEventArgs(null, null, true);
			asyncOp.PostOperationCompleted(sendOrPost, completedArgs);
		}
		catch
		{
			throw;
		}
	}

	private FieldType GetField<FieldType>(string name)
	{
		Type type = typeof(BackgroundWorker);
		System.Reflection.FieldInfo fieldInfo = type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		object fieldValue = fieldInfo.GetValue(this);
		return ConvertValue<FieldType>(fieldValue);
	}

	private void SetField<FieldType>(string name, FieldType value)
	{
		Type type = typeof(BackgroundWorker);
		System.Reflection.FieldInfo fieldInfo = type.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		fieldInfo.SetValue(this, value);
		Debug.Assert(fieldInfo.GetValue(this).Equals(value));
	}

	/// <summary>
	/// Returns default(T) for null or for a value of another type instead of throwing, so GetField
	/// yields null for a reference type that does not match.
	/// </summary>
	private T ConvertValue<T>(object val)
	{
		if (val == null)
		{
			return default(T);
		}
		if (!(val is T))
		{
			return default(T);
		}
		return (T)val;
	}
}
