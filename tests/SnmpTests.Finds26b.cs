using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using SnmpAgent;
using SnmpSharpNet;
using Xunit;

public partial class SnmpTests
{
	[Fact]
	public void GetNextWalkStopsAtTheEndOfItsSubtree()
	{
		using (Agent agent = new Agent(0, new[] { ".1.3.6.1.2.1.2.1.0 i 2", ".1.3.6.1.2.1.25.3.5.1.1.1 i 3", ".1.3.6.1.2.1.43.5.1.1.1.1 i 1" }))
		{
			object[] args = { null, "127.0.0.1:" + agent.Port, "public", ".1.3.6.1.2.1.2" };
			Dictionary<Oid, AsnType> got = (Dictionary<Oid, AsnType>)typeof(PageFetcher).GetMethod("GetTryWalk", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
			Assert.Equal(new[] { "1.3.6.1.2.1.2", "1.3.6.1.2.1.2.1.0" }, got.Keys.Select(k => k.ToString()));
		}
	}

	[Fact]
	public void ByteToIntKeepsAHighTopByteUnsigned()
	{
		Assert.Equal(0xC80A0B0CL, PageFetcher.ByteToInt(new byte[] { 0x0C, 0x0B, 0x0A, 0xC8 }));
	}

	[Fact]
	public void SavedDumpGivesTheBytesAfterItsMarkerBehindNonAsciiText()
	{
		string path = Path.GetTempFileName();
		byte[] value = { 0x6F, 0x01, 0x04, 0x00, 0x00, 0x30, 0x39 };
		File.WriteAllBytes(path, Encoding.UTF8.GetBytes("Принтер " + StringTable.GetString(-1790400107) + "1.3.6.1.4.1.1" + StringTable.GetString(-1790383915)).Concat(value).ToArray());
		try
		{
			Assert.Equal(value, PageFetcher.SNMPGetsByByte(path, ".1.3.6.1.4.1.1", "public", true));
		}
		finally
		{
			File.Delete(path);
		}
	}

	/// <summary>
	/// The scan's first key is no OID, so its first step throws: the log says so. The worker's
	/// steps are raised here in turn, as its window would run them.
	/// </summary>
	[Fact]
	public void ProgressDialogLogsAScanThatThrows()
	{
		string log = Path.GetTempFileName();
		ExtControls.DBIO.MainConnection = new EmptyDatabase();
		using (ProgressDialog dialog = new ProgressDialog())
		{
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			typeof(ProgressDialog).GetField("targetPath", flags).SetValue(dialog, log);
			BackgroundWorker worker = (BackgroundWorker)typeof(ProgressDialog).GetField("backgroundWorker1", flags).GetValue(dialog);
			Exception error = Assert.Throws<TargetInvocationException>(() => typeof(BackgroundWorker).GetMethod("OnDoWork", flags).Invoke(worker, new object[] { new DoWorkEventArgs(null) })).InnerException;
			typeof(BackgroundWorker).GetMethod("OnRunWorkerCompleted", flags).Invoke(worker, new object[] { new RunWorkerCompletedEventArgs(null, error, false) });
		}
		ExtControls.DBIO.MainConnection = null;
		string text = File.ReadAllText(log);
		File.Delete(log);
		Assert.Contains("Операция прервана", text);
	}
}
