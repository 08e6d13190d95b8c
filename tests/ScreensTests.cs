using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// Runs the action on a STA thread with the empty database open, while a timer names and
	/// cancels every modal window (a plain host dialog by its first child that is no button), or
	/// gives it the answer chosen for it.
	/// </summary>
	private static List<string> RunClosingModals(Action<List<string>> action, Func<Form, DialogResult> answer = null)
	{
		List<string> seen = new List<string>();
		Exception failure = null;
		Thread ui = new Thread(() =>
		{
			// An exception inside a window's message loop is noted instead of ending the loop.
			ThreadExceptionEventHandler noted = (s, e) => seen.Add(e.Exception.GetType().Name + ": " + e.Exception.Message + " " + e.Exception.StackTrace);
			Application.ThreadException += noted;
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer() { Interval = 300 };
			closer.Tick += (s, e) =>
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
				{
					Control shown = open.GetType() == typeof(Form) ? open.Controls.Cast<Control>().First(c => !(c is Button)) : open;
					seen.Add(shown.GetType().Name);
					// A sizable window stores its size on closing through OLE DB, which the empty
					// database can't take.
					if (open is PersistentForm)
						open.FormBorderStyle = FormBorderStyle.FixedSingle;
					open.DialogResult = answer == null ? DialogResult.Cancel : answer(open);
				}
			};
			// As MainForm.StartConnected: the database, then the structure file shipped beside the program.
			ExtControls.DBIO.MainConnection = new EmptyDatabase();
			ExtControls.DBIO.Hooks = new DbMetadataStore() { SourceName = System.IO.Path.Combine(Application.StartupPath, MainForm.StructureFileName) };
			ExtControls.DBIO.Hooks.IsConnected();
			closer.Start();
			try
			{
				action(seen);
			}
			catch (Exception e)
			{
				failure = e;
			}
			closer.Stop();
			Application.ThreadException -= noted;
			ExtControls.DBIO.MainConnection = null;
			ExtControls.DBIO.Hooks = null;
		});
		ui.IsBackground = true;
		ui.SetApartmentState(ApartmentState.STA);
		ui.Start();
		Assert.True(ui.Join(120000));
		Assert.Null(failure);
		return seen;
	}

	/// <summary>
	/// ActionPanel's own strip item opens its screen through its handler (the sort
	/// picker for the table's selected row).
	/// </summary>
	[Fact]
	public void ActionPanelMenuItemOpensItsScreen()
	{
		List<string> seen = RunClosingModals(s =>
		{
			using (ActionPanel panel = new ActionPanel())
			{
				panel.SetTable(new ExtControls.TableControl());
				panel.GetContextMenu("ContextMenu015").Items["MenuItem032"].PerformClick();
			}
		});
		Assert.Equal(new[] { "ItemPickerForm2" }, seen);
	}

	/// <summary>
	/// Each item of MainForm's own menu opens its screen (modal ones are cancelled; the
	/// file list opens beside it; the filter screen is hosted inside it) with nothing thrown.
	/// </summary>
	[Fact]
	public void MainMenuItemsOpenTheirScreens()
	{
		string[] expected =
		{
			"settingsMenuItem TabControl", "topicImportMenuItem TopicImportDlg", "infoMenuItem InfoDialog",
			"connectionMenuItem ConnectionSettingsPanel", "fileListMenuItem FileListForm",
			"filterDeleteMenuItem FilterDeleteForm", "maintenanceMenuItem MaintenanceDialog",
			"searchMenuItem ReportDialog", "reportsMenuItem ReportViewerForm2", "labelsMenuItem LabelPrintForm",
			"aboutMenuItem AboutDialog", "startupMenuItem CountdownDialog",
		};
		List<string> opened = new List<string>();
		RunClosingModals(seen =>
		{
			using (MainForm form = new MainForm(false, false, false, false))
			{
				foreach (string[] item in expected.Select(e => e.Split(' ')))
				{
					string name = item[0];
					seen.Clear();
					try
					{
						form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Find(name, false)).Single().PerformClick();
					}
					catch (Exception e)
					{
						seen.Add(e.GetType().Name + ": " + e.Message + " " + e.StackTrace);
					}
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.TopLevel && !f.Modal).ToArray())
					{
						seen.Add(open.GetType().Name);
						open.Dispose();
					}
					foreach (FilterDeleteForm hosted in form.Controls.OfType<FilterDeleteForm>().ToArray())
					{
						seen.Add(hosted.GetType().Name);
						hosted.Dispose();
					}
					// The file list first reports, in message boxes, what the empty database lacks. The
					// topic import opens its file dialog on load, whose filter is a hidden string: no
					// valid filter here.
					bool shown = seen.Contains(item[1]) && !seen.Any(x => x.Contains("Exception") && !x.Contains("FileDialog.set_Filter"));
					opened.Add(name + " " + (shown ? item[1] : string.Join(",", seen)));
				}
			}
		});
		Assert.True(expected.SequenceEqual(opened), string.Join("\n", opened));
	}
}
