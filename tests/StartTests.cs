using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program's state is static (DBIO's connection, the log): the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
	static readonly string ProgramDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);

	/// <summary>
	/// The README's start: FenveVex.exe under Mono opens its window and keeps running (the
	/// connection settings wait for the user, since no database opens here) with nothing on stderr.
	/// </summary>
	[Fact]
	public void ProgramStartsAndWaitsAtTheConnectionStep()
	{
		ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(ProgramDir, "FenveVex.exe") + "\"")
		{
			UseShellExecute = false,
			RedirectStandardError = true,
			WorkingDirectory = ProgramDir,
		};
		using (Process program = Process.Start(info))
		{
			bool exited = program.WaitForExit(8000);
			if (!exited)
				program.Kill();
			string errors = program.StandardError.ReadToEnd();
			Assert.False(exited, errors);
			Assert.DoesNotContain("Exception", errors);
		}
	}

	/// <summary>
	/// MainForm's own start: its title is the one the single-instance check looks for; the splash
	/// closes itself, the stored connection fails here, the connection settings show, and cancelling
	/// them stops the start before the licence.
	/// </summary>
	[Fact]
	public void StartStopsAtTheConnectionSettingsWhenNoDatabaseOpens()
	{
		bool result = true;
		string[] seen = new string[0];
		string title = null;
		Thread ui = new Thread(() =>
		{
			MainForm form = new MainForm(false, false, false, false);
			title = form.Text;
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer() { Interval = 500 };
			closer.Tick += (s, e) =>
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
					if (open != form && open.Modal && !(open is CountdownDialog))
					{
						seen = seen.Concat(new[] { open.Controls.Cast<Control>().Any(c => c is ConnectionSettingsPanel) ? "connection" : open.GetType().Name }).ToArray();
						open.DialogResult = DialogResult.Cancel;
					}
			};
			closer.Start();
			result = form.Start();
			closer.Stop();
			form.Dispose();
		});
		ui.SetApartmentState(ApartmentState.STA);
		ui.Start();
		Assert.True(ui.Join(60000));
		Assert.Equal(AppSettings2.GetApplicationTitle(), title);
		Assert.False(result);
		Assert.Equal(new[] { "connection" }, seen);
		Assert.True(ExtControls.DBIO.MainConnection == null || ExtControls.DBIO.MainConnection.State != System.Data.ConnectionState.Open);
	}

	/// <summary>
	/// The steps behind the connection, with a database handed in as the connection: the licence
	/// (none here) leaves the free device count and the structure file shipped beside the program
	/// loads. A database that holds no version stops the start at the database check; one at the
	/// program's version with recent syncs passes it, and then the login, with no user to sign in,
	/// stops it.
	/// </summary>
	[Fact]
	public void StartBehindTheConnectionStopsAtTheDatabaseCheckOrTheLogin()
	{
		Assert.Equal(new[] { "SettingsForm -1790254793" }, StartConnected(new EmptyDatabase()));
		EmptyDatabase current = new EmptyDatabase();
		current.Settings["-1790424815"] = AppSettings2.DatabaseVersion.ToString();
		current.Settings["-1790424803"] = DateTime.Now.ToString();
		current.Settings["-1790424719"] = DateTime.Now.ToString();
		Assert.Equal(new[] { "SettingsForm -1790251217", "LoginForm" }, StartConnected(current));
	}

	/// <summary>
	/// Runs MainForm.StartConnected on the database and names each window it opens (the database
	/// check once its last row ends: the failure of the first, or the record sync's result), closing
	/// it; the start must end false with the licence's count untouched and the structure's one topic.
	/// </summary>
	private static string[] StartConnected(EmptyDatabase database)
	{
		bool result = true;
		int topics = 0;
		string[] seen = new string[0];
		long freeCount = AppSettings2.MaxAttempts;
		Thread ui = new Thread(() =>
		{
			MainForm form = new MainForm(false, false, false, false);
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer() { Interval = 300 };
			closer.Tick += (s, e) =>
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToArray())
				{
					string ended = open.Controls.OfType<Label>().Select(l => l.Text).FirstOrDefault(t => t == "-1790254793" || t == "-1790251217");
					if (open is SettingsForm && ended == null)
						continue;
					seen = seen.Concat(new[] { open.GetType().Name + (ended == null ? "" : " " + ended) }).ToArray();
					open.Close();
				}
			};
			closer.Start();
			ExtControls.DBIO.MainConnection = database;
			result = form.StartConnected();
			closer.Stop();
			topics = ExtControls.DBIO.Hooks.GetAekList().Length;
			ExtControls.DBIO.MainConnection = null;
			ExtControls.DBIO.Hooks = null;
			form.Dispose();
		});
		ui.SetApartmentState(ApartmentState.STA);
		ui.Start();
		Assert.True(ui.Join(60000));
		Assert.False(result);
		Assert.Equal(freeCount, AppSettings2.MaxAttempts);
		Assert.Equal(1, topics);
		return seen;
	}
}
