using System.Net;
using System.Net.Sockets;
using SnmpAgent;
using SnmpSharpNet;
using Xunit;

public class SnmpPageFetcherTests
{
    static readonly string[] Table =
    {
        ".1.3.6.1.2.1.1.3.0 t 12345",
        ".1.3.6.1.2.1.1.5.0 s Printer One",
        ".1.3.6.1.2.1.2.2.1.6.1 x 41 42 43 44 45 46",
        ".1.3.6.1.2.1.25.3.5.1.1.1 i 3",
        ".1.3.6.1.2.1.43.10.2.1.4.1.1 c 5432",
        ".1.3.6.1.2.1.43.11.1.1.9.1.1 i 40",
    };

    [Fact]
    public void SNMPGetsReadsTextAndGivesNullForUnknownOid()
    {
        using (Agent agent = new Agent(0, Table))
        {
            Assert.Equal("Printer One", PageFetcher.SNMPGets("127.0.0.1:" + agent.Port, ".1.3.6.1.2.1.1.5.0", "public", false));
            Assert.Null(PageFetcher.SNMPGets("127.0.0.1:" + agent.Port, ".1.3.6.1.2.1.1.9.0", "public", false));
        }
    }

    [Fact]
    public void SNMPGetsRethrowsTheTimeOut()
    {
        using (UdpClient silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            int timeout = PageFetcher.DefaultTimeout;
            PageFetcher.DefaultTimeout = 50;
            try
            {
                SnmpException e = Assert.Throws<SnmpException>(() => PageFetcher.SNMPGets("127.0.0.1:" + ((IPEndPoint)silent.Client.LocalEndPoint).Port, ".1.3.6.1.2.1.1.5.0", "public", false));
                Assert.Equal(13, e.ErrorCode);
            }
            finally
            {
                PageFetcher.DefaultTimeout = timeout;
            }
        }
    }

    [Fact]
    public void ProbesAnswerOnlyWhenTheAgentHoldsSysUpTime()
    {
        using (Agent agent = new Agent(0, Table))
        using (Agent bare = new Agent(0, new[] { ".1.3.6.1.2.1.1.5.0 s Printer One" }))
        {
            Assert.True(PageFetcher.SNMP("127.0.0.1:" + agent.Port, ""));
            Assert.True(PageFetcher.Check("127.0.0.1:" + agent.Port, "private"));
            Assert.False(PageFetcher.SNMP("127.0.0.1:" + bare.Port, "public"));
            Assert.False(PageFetcher.Check("127.0.0.1:" + bare.Port, "private"));
        }
    }

    [Fact]
    public void SNMPSetsStepsToTheNextObjectUntilTheEnd()
    {
        using (Agent agent = new Agent(0, Table))
        {
            bool isError;
            string oid = ".1.3.6.1.2.1.43.10";
            Assert.Equal("5432", PageFetcher.SNMPSets(out isError, ref oid, "127.0.0.1:" + agent.Port, "public"));
            Assert.Equal("1.3.6.1.2.1.43.10.2.1.4.1.1", oid);
            Assert.Equal("40", PageFetcher.SNMPSets(out isError, ref oid, "127.0.0.1:" + agent.Port, "public"));
            Assert.Null(PageFetcher.SNMPSets(out isError, ref oid, "127.0.0.1:" + agent.Port, "public"));
            Assert.Equal(string.Empty, oid);
            Assert.False(isError);
        }
    }

    [Fact]
    public void TextKindReturnsTheFirstCaptureGroup()
    {
        using (Agent agent = new Agent(0, Table))
        {
            Assert.Equal("One", PageFetcher.GetA4PaperAmount("127.0.0.1:" + agent.Port, ".1.3.6.1.2.1.1.5.0", "public", false, SettingKind.Text, SnmpVersion.Auto, "Printer (\\w+)"));
        }
    }

    [Fact]
    public void PhysAddressIsGivenAsHexEvenWhenPrintable()
    {
        using (Agent agent = new Agent(0, Table))
        {
            Assert.Equal("41 42 43 44 45 46", PageFetcher.GetA4PaperAmount("127.0.0.1:" + agent.Port, ".1.3.6.1.2.1.2.2.1.6.1", "public", false, SettingKind.MAC, SnmpVersion.Auto, null));
        }
    }

    /// <summary>
    /// The poll loop's answer to a time-out (code 13): the host is probed three times, counts as
    /// unreachable, and the item gets no reading.
    /// </summary>
    [Fact]
    public void PollerProbesTheHostAfterATimeOutAndStoresNoReading()
    {
        using (UdpClient silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            int timeout = PageFetcher.DefaultTimeout;
            PageFetcher.DefaultTimeout = 50;
            try
            {
                PageInfo item = new PageInfo() { Id = 1, Title = "127.0.0.1:" + ((IPEndPoint)silent.Client.LocalEndPoint).Port, Path = ".1.3.6.1.2.1.43.10.2.1.4.1.1", Summary = "public", Owner = SettingKind.Numerical, Status = SnmpVersion.Resource_0000 };
                bool reachable = true;
                ChannelEntry entry = SnmpPoller.PollItem(item, ref reachable, "test");
                Assert.False(reachable);
                Assert.Null(entry.Label);
                Assert.Equal(SettingKind.Numerical, entry.Kind);
            }
            finally
            {
                PageFetcher.DefaultTimeout = timeout;
            }
        }
    }

    [Fact]
    public void PrintStatusAndNumericalReadingsAreMapped()
    {
        using (Agent agent = new Agent(0, Table))
        {
            Assert.Equal("41C0L80", PageFetcher.GetA4PaperAmount("127.0.0.1:" + agent.Port, ".1.3.6.1.2.1.25.3.5.1.1.1", "public", false, SettingKind.PrintStatus, SnmpVersion.Auto, null));
            Assert.Equal("5432", PageFetcher.GetA4PaperAmount("127.0.0.1:" + agent.Port, ".1.3.6.1.2.1.43.10.2.1.4.1.1", "public", false, SettingKind.Numerical, SnmpVersion.Auto, null));
        }
    }

    [Fact]
    public void ScanRangeArithmeticTurnsAddressBytesIntoOrderedNumbersAndBack()
    {
        long first = PageFetcher.UInt2Int(PageFetcher.ByteToInt(IPAddress.Parse("192.168.1.5").GetAddressBytes()));
        Assert.Equal(0xC0A80105L, first);
        Assert.Equal("192.168.1.6", new IPAddress(PageFetcher.UInt2Int(first + 1)).ToString());
    }
}
