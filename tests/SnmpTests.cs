using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using SnmpAgent;
using SnmpSharpNet;
using Xunit;

public class SnmpTests
{
    static readonly string[] Table =
    {
        ".1.3.6.1.2.1.1.3.0 t 12345",
        ".1.3.6.1.2.1.1.5.0 s Printer One",
        ".1.3.6.1.2.1.43.10.2.1.4.1.1 c 4000000000",
        ".1.3.6.1.2.1.43.11.1.1.9.1.1 i -3",
        ".1.3.6.1.2.1.44.1.0 i 7",
    };

    static Pdu Request(string oid)
    {
        Pdu pdu = new Pdu();
        pdu.VbList.Add(new Vb(oid));
        return pdu;
    }

    [Fact]
    public void BerEncodesGetRequestAndDecodesItBack()
    {
        byte[] bytes = Ber.Encode("public", PduType.Get, 1, 0, 0, Request(".1.3.6.1.2.1.1.3.0").VbList);
        Assert.Equal("30 26 02 01 00 04 06 70 75 62 6C 69 63 A0 19 02 01 01 02 01 00 02 01 00 30 0E 30 0C 06 08 2B 06 01 02 01 01 03 00 05 00",
            System.BitConverter.ToString(bytes).Replace('-', ' '));

        List<Vb> vbs = new List<Vb> { new Vb(new Oid("1.3.6.1.4.1.2435.2.3.9.4.2.1.5.5.8.0"), new Oid(".1.3.6.1.2.1.43")) };
        bytes = Ber.Encode("private", PduType.GetNext, 300000, 2, 1, vbs);
        string community;
        Pdu pdu = Ber.Decode(bytes, bytes.Length, out community);
        Assert.Equal("private", community);
        Assert.Equal(PduType.GetNext, pdu.Type);
        Assert.Equal(new[] { 300000, 2, 1 }, new[] { pdu.RequestId, pdu.ErrorStatus, pdu.ErrorIndex });
        Assert.Equal("1.3.6.1.4.1.2435.2.3.9.4.2.1.5.5.8.0", pdu.VbList[0].Oid.ToString());
        Assert.Equal(new Oid("1.3.6.1.2.1.43"), pdu.VbList[0].Value);
    }

    [Fact]
    public void GetReadsValuesFromTheAgent()
    {
        using (Agent agent = new Agent(0, Table))
        {
            Pdu pdu = Request(".1.3.6.1.2.1.1.5.0");
            pdu.VbList.Add(new Vb(".1.3.6.1.2.1.1.3.0"));
            Dictionary<Oid, AsnType> result = new SimpleSnmp("127.0.0.1:" + agent.Port, "public").Get(SnmpSharpNet.SnmpVersion.Ver1, pdu);
            Assert.Equal("Printer One", result[new Oid("1.3.6.1.2.1.1.5.0")].ToString());
            Assert.Equal("12345", result[new Oid("1.3.6.1.2.1.1.3.0")].ToString());
        }
    }

    [Fact]
    public void UnknownOidGivesTheAgentsErrorStatus()
    {
        using (Agent agent = new Agent(0, Table))
        {
            SimpleSnmp snmp = new SimpleSnmp("127.0.0.1:" + agent.Port, "public");
            snmp.SuppressExceptions = false;
            SnmpException e = Assert.Throws<SnmpException>(() => snmp.Get(SnmpSharpNet.SnmpVersion.Ver1, Request(".1.3.6.1.2.1.1.9.0")));
            Assert.Equal(2, e.ErrorCode);
        }
    }

    [Fact]
    public void SilentAgentTimesOutWithCode13AfterRetries()
    {
        using (UdpClient silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            SimpleSnmp snmp = new SimpleSnmp("127.0.0.1:" + ((IPEndPoint)silent.Client.LocalEndPoint).Port, "public");
            snmp.Timeout = 100;
            snmp.Retry = 1;
            snmp.SuppressExceptions = false;
            SnmpException e = Assert.Throws<SnmpException>(() => snmp.Get(SnmpSharpNet.SnmpVersion.Ver1, Request(".1.3.6.1.2.1.1.3.0")));
            Assert.Equal(13, e.ErrorCode);
            IPEndPoint from = null;
            silent.Receive(ref from);
            silent.Receive(ref from);
            Assert.Equal(0, silent.Available);
        }
    }

    [Fact]
    public void WalkReturnsOnlyEntriesUnderTheRoot()
    {
        using (Agent agent = new Agent(0, Table))
        {
            Dictionary<Oid, AsnType> result = new SimpleSnmp("127.0.0.1:" + agent.Port, "public").Walk(SnmpSharpNet.SnmpVersion.Ver1, ".1.3.6.1.2.1.43");
            Assert.Equal(2, result.Count);
            Assert.Equal("4000000000", result[new Oid("1.3.6.1.2.1.43.10.2.1.4.1.1")].ToString());
            Assert.Equal("-3", result[new Oid("1.3.6.1.2.1.43.11.1.1.9.1.1")].ToString());
        }
    }
}
