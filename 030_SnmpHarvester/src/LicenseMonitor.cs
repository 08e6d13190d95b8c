/*
 * Runs a background scheduler after configuring logging and a database location, connecting, and
 * passing a count-based licence check. Start performs these steps in order and throws on the first
 * failure. It then starts a thread that reconnects when needed, reloads the schedule when a stored
 * timestamp is newer or the day has changed, and hands due items to a BatchQueue whose worker is
 * SnmpPoller.PollBatch. Configure reads a file in the current directory and otherwise an encrypted
 * registry value. Stop disconnects and aborts the thread.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ExtCtrls;
using ExtControls;

public sealed class LicenseMonitor
{
	/// <summary>
	/// When the next scheduled item is due; while null the loop dispatches nothing.
	/// </summary>
	private DateTime? nextRun;
	/// <summary>
	/// Timestamp of the loaded schedule, compared with the one stored in the database to detect a
	/// newer schedule.
	/// </summary>
	private DateTime scheduleStamp;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private static bool running;
    private System.Threading.Thread worker = null;
	private List<PageInfo> items = new List<PageInfo>();
	/// <summary>
	/// Milliseconds the worker sleeps between passes.
	/// </summary>
	private readonly int pollInterval = 1000;
	/// <summary>
	/// Created with 0 threads; Start sets the thread count from SnmpPoller.PoolSize when the config
	/// file supplied one.
	/// </summary>
	private BatchQueue<List<PageInfo>> queue = new BatchQueue<List<PageInfo>>(0, new Action<List<PageInfo>>(SnmpPoller.PollBatch));
	/// <summary>
	/// Static, so once a database is configured, later Configure calls skip the file's database
	/// entry.
	/// </summary>
	private static bool configured = false;
	private static ResourceLocator settings = new ResourceLocator();
	/// <summary>
	/// Last raw registry value seen, used to skip parsing when it has not changed.
	/// </summary>
	private static string lastConnectionString = "";

	public static bool IsRunning()
	{
		return LicenseMonitor.running;
	}

	private static void SetRunning(bool value)
	{
		LicenseMonitor.running = value;
	}

	public void Start()
	{
		// Logging stays off until Configure reads a log path and flags.
		AppLog.SetLogLevel(LogLevel.None);
		AppLog.WriteLog(StringResolver.GetString(-495894158), StringResolver.GetString(-495894168));
		Report(StringResolver.GetString(-495894178));
		Configure();
		if (SnmpPoller.PoolSizeLoaded)
		{
			// Resized only when the configured pool size differs from the queue's current thread
			// count.
			if (SnmpPoller.PoolSize != queue.ThreadCount())
			{
				queue.SetThreadCount((int)SnmpPoller.PoolSize);
				AppLog.WriteLog(StringResolver.GetString(-495894199), StringResolver.GetString(-495894168));
			}
		}
		if (configured == false)
		{
			AppLog.WriteLog(StringResolver.GetString(-495894044), StringResolver.GetString(-495894168));
			throw new System.Exception(StringResolver.GetString(-495894087));
		}
        Report(StringResolver.GetString(-495894510));
		// Connect and CheckLicense report failure by throwing, which ends Start before the worker
		// is created.
		if (!Connect()) throw new System.Exception(StringResolver.GetString(-495894516));
        Report(StringResolver.GetString(-495894325));
		CheckLicense();
        Report(StringResolver.GetString(-495894341));
		// Loaded before the worker starts, so nextRun and scheduleStamp are set for its first
		// pass.
		SnmpPoller.LoadSchedule(ref items, out nextRun, out scheduleStamp, ref queue);
        Report(StringResolver.GetString(-495894379));
		SnmpPoller.ClearPending();
		Report(StringResolver.GetString(-495893633));
		worker = new Thread(delegate()
		{
            Report(StringResolver.GetString(-495893722));
			try
			{
			while (true)
			{
				// Reconnects whenever the main connection is not open; a failed reconnect throws
				// and ends the loop.
				if (DBIO.MainConnection.State != System.Data.ConnectionState.Open)
					if (!Connect())
					{
						throw new System.Exception(StringResolver.GetString(-495894516));
					}
				object stored = DBIO.GetSettingText(ref DBIO.MainConnection, StringResolver.GetString(-495893759));
				DateTime? storedStamp = ValueConverter.ToNullableDateTime(stored);
				// With no stored timestamp yet, the loaded schedule's timestamp is written so
				// later passes have one to compare.
				if (!storedStamp.HasValue)
					DBIO.UpdateSettingValue(ref DBIO.MainConnection,
						StringResolver.GetString(-495893759),
						scheduleStamp.ToString(StringResolver.GetString(-495893535)));
				else
				{
					// Reloads when a newer timestamp has been stored or when the loaded schedule
					// dates from before today.
					if (storedStamp.Value > scheduleStamp ||
					    scheduleStamp.Date < DateTime.Now.Date)
					{
						SnmpPoller.LoadSchedule(ref items, out nextRun, out scheduleStamp, ref queue);
					}
				}
				if (nextRun != null)
					if (DateTime.Now >= nextRun)
					{
						// Due items go to the queue and nextRun moves to the earliest next time
						// across all items.
						SnmpPoller.GroupDueItems(ref items, ref queue);
						nextRun = SnmpPoller.GetEarliestNext(ref items);
					}
				Thread.Sleep(pollInterval);
			}
			}
			catch (System.Exception ex)
			{
				// Any exception is logged and ends the loop, so the thread exits and polling stops
				// until Start runs again.
				AppLog.WriteLog(ex.Message, StringResolver.GetString(-495894168));
			}
		});
		// A background thread does not keep the process alive.
		worker.IsBackground = true;
		worker.Start();
        Report(StringResolver.GetString(-495893667));
	}

	public void Stop()
	{
		// The connection is closed before the thread is aborted.
		Disconnect();
		if (worker == null) return;
		worker.Abort();
		worker = null;
	}

	public static void Configure()
	{
		string configPath = System.Environment.CurrentDirectory + StringResolver.GetString(-495893609);
		SnmpPoller.ConfigFileExists = System.IO.File.Exists(configPath);
		string text;
		PropertyBag record;
		bool first, second;
		if (SnmpPoller.ConfigFileExists)
		{
			text = FileHelper.ReadText(configPath);
			record = new PropertyBag();
			record.ParseAssignments(text);
			// Two flags set the log level: both give All, only the second gives Details, only the
			// first gives Messages, and neither leaves the level unchanged; an empty path turns
			// logging off.
			if (record.ContainsKey(StringResolver.GetString(-495893623)))
			{
                AppLog.SetLogFilePath(ValueConverter.ToStringOrEmpty(record.Get(StringResolver.GetString(-495893623))));
				if (AppLog.GetLogFilePath() == "") AppLog.SetLogLevel(LogLevel.None);
				else
				{
					first = ValueConverter.ToBool(record.Get(StringResolver.GetString(-495893913)));
					second = ValueConverter.ToBool(record.Get(StringResolver.GetString(-495893922)));
					if (first && second)
						AppLog.SetLogLevel(LogLevel.All);
					else if (!first && second)
						AppLog.SetLogLevel(LogLevel.Details);
					else if (first && !second)
						AppLog.SetLogLevel(LogLevel.Messages);
				}
                AppLog.WriteLog(StringResolver.GetString(-495893964), StringResolver.GetString(-495894168));
				SnmpPoller.SettingsLoaded = true;
			}
            if (record.ContainsKey(StringResolver.GetString(-495893761)))
			{
				SnmpPoller.PoolSize =
					ValueConverter.ToInt64(record.Get(StringResolver.GetString(-495893761)), 0);
				// A pool size of 0 becomes 5.
				if (SnmpPoller.PoolSize == 0)
					SnmpPoller.PoolSize = 5;
				SnmpPoller.PoolSizeLoaded = true;
                AppLog.WriteLog(StringResolver.GetString(-495893808), StringResolver.GetString(-495894168));
			}
            if (!configured && record.ContainsKey(StringResolver.GetString(-495893842)) &&
				ValueConverter.ToStringOrEmpty(record.Get(StringResolver.GetString(-495893842))) != "")
			{
                // The database kind is chosen by how the path ends; every other ending is treated
                // as PostgreSQL.
                if (ValueConverter.ToStringOrEmpty(record.Get(StringResolver.GetString(-495893842))).EndsWith(StringResolver.GetString(-495893869))) settings.Kind = DatabaseKind.Access;
                else settings.Kind = DatabaseKind.PostgreSql;

				settings.ParsePath(ValueConverter.ToStringOrEmpty(record.Get(StringResolver.GetString(-495893842))));
                if (settings.Kind == DatabaseKind.Access)
				{
					// For Access the read-only flag, title and description are fixed; for
					// PostgreSQL they come from the file.
					settings.IsReadOnly = true;
					settings.Title = StringResolver.GetString(-495893882);
					settings.Description = StringResolver.GetString(-495893874);
				}
                else if (settings.Kind == DatabaseKind.PostgreSql)
				{
					settings.IsReadOnly = ValueConverter.ToBool(record.Get(StringResolver.GetString(-495893136)));
					settings.Title = ValueConverter.ToStringOrEmpty(record.Get(StringResolver.GetString(-495893138)));
					settings.Description = ValueConverter.ToStringOrEmpty(record.Get(StringResolver.GetString(-495893168)));
				}
				configured = true;
                AppLog.WriteLog(StringResolver.GetString(-495893183), StringResolver.GetString(-495894168));
				// Returning here skips the registry, so the file's entry takes precedence.
				return;
			}
		}
        RegistryStore.OpenMachineKey(StringResolver.GetString(-495893230), false);
        string connectionString =
			RegistryStore.GetString(StringResolver.GetString(-495893842));
		// An empty value, or the same value as last time, ends Configure without changes.
		if (lastConnectionString.Equals(connectionString) || connectionString.Length == 0) return;
		// Stored before decryption, so a value that decrypts to empty is not tried again until the
		// registry value changes.
		lastConnectionString = connectionString;
		connectionString = CryptoHelper.DecryptText(connectionString, StringResolver.GetString(-495892996));
        if (connectionString.Length == 0)
            return;

		settings.Parse(connectionString);
		configured = true;
		AppLog.WriteLog(StringResolver.GetString(-495893025), StringResolver.GetString(-495894168));
	}

	/// <summary>
	/// Only the Access kind can be opened; every other kind and every failed step throws, so the
	/// method returns only true.
	/// </summary>
	private bool Connect()
	{
		// Any open main connection is closed first, so each call starts a fresh open.
		if (DBIO.MainConnection != null)
			if ((DBIO.MainConnection.State & ConnectionState.Open) == ConnectionState.Open)
				DBIO.MainConnection.Close();
		if (settings.Kind == DatabaseKind.Access)
		{
			if (!System.IO.File.Exists(settings.BuildPath()))
			{
                AppLog.WriteLog(StringResolver.GetString(-495893081) +
					settings.BuildPath() +
					StringResolver.GetString(-495893097), StringResolver.GetString(-495894168));
				throw new System.Exception(string.Format
					(StringResolver.GetString(-495893380),
					settings.BuildPath()));
			}
            AppLog.WriteLog(StringResolver.GetString(-495893453) +
				settings.BuildPath() +
				StringResolver.GetString(-495893461), StringResolver.GetString(-495894168));
			DBIO.ProviderKind = DatabaseKind.Access;
			if (!DBIO.OpenDatabase(ref DBIO.MainConnection,
				settings.BuildPath(), DatabaseKind.Access,
                StringResolver.GetString(-495893882), StringResolver.GetString(-495893874), true, true, false))
			{
                AppLog.WriteLog(StringResolver.GetString(-495893081) +
					settings.BuildPath() +
					StringResolver.GetString(-495893490), StringResolver.GetString(-495894168));
				throw new System.Exception(string.Format
					(StringResolver.GetString(-495893292),
					settings.BuildPath()));
			}
		}
		else
		{
            AppLog.WriteLog(StringResolver.GetString(-495893353) +
				settings.BuildPath() +
				StringResolver.GetString(-495893369), StringResolver.GetString(-495894168));
			throw new System.Exception(string.Format
				(StringResolver.GetString(-495892631),
				settings.BuildPath()));
		}
		// If the connection did not end up open, the provider pool is released and a collection
		// forced before throwing.
		if (DBIO.MainConnection == null ||
		    (DBIO.MainConnection.State & ConnectionState.Open) != ConnectionState.Open)
		{
			AppLog.WriteLog(StringResolver.GetString(-495893353) +
				settings.BuildPath() +
				StringResolver.GetString(-495893369), StringResolver.GetString(-495894168));
			DBIO.ReleasePool(DBIO.ProviderKind);
			System.GC.Collect();
			throw new System.Exception(string.Format
				(StringResolver.GetString(-495892704),
				settings.BuildPath()));
		}

		// A test query confirms the database answers; if it fails the connection is dropped and
		// the exception names the path.
		DbCommand command = DBIO.CreateCommand(StringResolver.GetString(-495892503), ref DBIO.MainConnection, false);
		try
		{
			DbDataReader reader = DatabaseHelper.ExecuteReader(command);
			reader.Close();
		}
		catch
		{
            AppLog.WriteLog(StringResolver.GetString(-495892576), StringResolver.GetString(-495894168));
			Disconnect();
			throw new System.Exception(StringResolver.GetString(-495892895) +
				settings.BuildPath() +
				StringResolver.GetString(-495892928));
		}

        AppLog.WriteLog(StringResolver.GetString(-495892743), StringResolver.GetString(-495894168));
		return true;
	}

	/// <summary>
	/// Limits a count read from the database: up to 5 needs no licence file; above that a found,
	/// valid and, for one kind, unexpired licence allows up to 10 plus ExtraSeats. Example: 12
	/// passes with ExtraSeats 3 (limit 13) and throws with ExtraSeats 1 (limit 11).
	/// </summary>
	private bool CheckLicense()
	{
        AppLog.WriteLog(StringResolver.GetString(-495892779), StringResolver.GetString(-495894168));
		DBIO.ScalarResult result = DBIO.GetScalarResultWhere(ref DBIO.MainConnection, StringResolver.GetString(-495892789), "", false);
		if (result.IsError || result.Value == null)
		{
            AppLog.WriteLog(StringResolver.GetString(-495892829), StringResolver.GetString(-495894168));
			throw new System.Exception(StringResolver.GetString(-495892839));
		}
		// The scalar must be a boxed long for this cast to succeed.
		long count = (long)result.Value;
		if (count <= 5)
		{
			AppLog.WriteLog(StringResolver.GetString(-495892136) + count.ToString() +
				StringResolver.GetString(-495892167), StringResolver.GetString(-495894168));
			return true;
		}
		bool found = false;
		string licensePath =
			AppDomain.CurrentDomain.BaseDirectory +
				System.IO.Path.DirectorySeparatorChar +
				StringResolver.GetString(-495892197);
		LicenseVerifier.LicenseInfo info;
		bool valid = LicenseVerifier.Verify(licensePath, out info, out found, LicenseVerifier.ComputeHash(licensePath));
		if (!found)
		{
            AppLog.WriteLog(StringResolver.GetString(-495892215), StringResolver.GetString(-495894168));
			throw new System.Exception(StringResolver.GetString(-495892008));
		}
		if (!valid)
		{
            AppLog.WriteLog(StringResolver.GetString(-495892379), StringResolver.GetString(-495894168));
			throw new System.Exception(StringResolver.GetString(-495892430));
		}
		// Expiry is checked only for the licence kind matching that resolved string.
		if (info.Kind == StringResolver.GetString(-495892261) && info.ExpiryDate < DateTime.Today)
		{
            AppLog.WriteLog(StringResolver.GetString(-495892274), StringResolver.GetString(-495894168));
			throw new System.Exception(StringResolver.GetString(-495892336));
		}
		if (count <= 10 + info.ExtraSeats)
		{
            AppLog.WriteLog(StringResolver.GetString(-495892136) + count.ToString() + StringResolver.GetString(-495891617), StringResolver.GetString(-495894168));
			return true;
		}
        AppLog.WriteLog(StringResolver.GetString(-495892136) + count.ToString() + StringResolver.GetString(-495891637), StringResolver.GetString(-495894168));
		throw new System.Exception(StringResolver.GetString(-495891681));
	}

    public void Disconnect()
    {
        // Does nothing without a connection; otherwise closes it, releases the provider pool and
        // forces a garbage collection.
        if (DBIO.MainConnection == null) return;
        DBIO.CloseConnection(ref DBIO.MainConnection);
        DBIO.ReleasePool(DBIO.ProviderKind);
        System.GC.Collect();
    }

    private void Report(string message)
    {
    }
}
