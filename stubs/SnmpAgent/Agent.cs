// Stand-in for a printer's SNMP agent (the printers are devices): answers SNMPv1 GetRequest,
// GetNextRequest and SetRequest on 127.0.0.1 from a table of OID values, with noSuchName for OIDs it
// does not hold (and for GetNext past the last one). Table lines: "OID TYPE VALUE", TYPE one of
// i (INTEGER), c (Counter32), g (Gauge32), t (TimeTicks), s (text), x (hex bytes), o (OID); lines
// starting with # are skipped.
// Run: mono SnmpAgent.exe PORT TABLEFILE (port 0 picks a free one; the port is printed).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SnmpSharpNet;

namespace SnmpAgent
{
    public sealed class Agent : IDisposable
    {
        private readonly SortedDictionary<Oid, AsnType> table = new SortedDictionary<Oid, AsnType>(Comparer<Oid>.Create((a, b) => a.CompareTo(b)));
        private readonly Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        private readonly Thread thread;

        public readonly int Port;

        public Agent(int port, IEnumerable<string> lines)
        {
            foreach (string line in lines)
            {
                string[] parts = line.Trim().Split(new char[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2 || parts[0].StartsWith("#"))
                    continue;
                table[new Oid(parts[0])] = Parse(parts[1], parts.Length > 2 ? parts[2] : string.Empty);
            }
            socket.Bind(new IPEndPoint(IPAddress.Loopback, port));
            Port = ((IPEndPoint)socket.LocalEndPoint).Port;
            thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Main(string[] args)
        {
            using (Agent agent = new Agent(int.Parse(args[0]), File.ReadAllLines(args[1])))
            {
                Console.WriteLine("SNMP agent on 127.0.0.1:" + agent.Port);
                agent.thread.Join();
            }
        }

        public void Dispose()
        {
            socket.Close();
            thread.Join();
        }

        private static AsnType Parse(string type, string value)
        {
            switch (type)
            {
                case "i":
                    return new AsnType(0x02, Ber.Int(long.Parse(value, CultureInfo.InvariantCulture)));
                case "c":
                    return new AsnType(0x41, Ber.Unsigned(uint.Parse(value, CultureInfo.InvariantCulture)));
                case "g":
                    return new AsnType(0x42, Ber.Unsigned(uint.Parse(value, CultureInfo.InvariantCulture)));
                case "t":
                    return new AsnType(0x43, Ber.Unsigned(uint.Parse(value, CultureInfo.InvariantCulture)));
                case "s":
                    return new OctetString(Encoding.UTF8.GetBytes(value));
                case "x":
                    return new OctetString(Array.ConvertAll(value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), h => byte.Parse(h, NumberStyles.HexNumber)));
                case "o":
                    return new Oid(value);
                default:
                    throw new FormatException("Unknown value type " + type);
            }
        }

        private void Serve()
        {
            byte[] buffer = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int length;
                try
                {
                    length = socket.ReceiveFrom(buffer, ref from);
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    string community;
                    Pdu request = Ber.Decode(buffer, length, out community);
                    byte[] reply = Answer(request, community);
                    if (reply != null)
                        socket.SendTo(reply, from);
                }
                catch (Exception)
                {
                }
            }
        }

        private byte[] Answer(Pdu request, string community)
        {
            List<Vb> answer = new List<Vb>();
            for (int i = 0; i < request.VbList.Count; i++)
            {
                Oid oid = request.VbList[i].Oid;
                AsnType value = null;
                bool found = false;
                if (request.Type == PduType.Get)
                {
                    found = table.TryGetValue(oid, out value);
                }
                else if (request.Type == PduType.GetNext)
                {
                    foreach (KeyValuePair<Oid, AsnType> entry in table)
                    {
                        if (entry.Key.CompareTo(oid) > 0)
                        {
                            oid = entry.Key;
                            value = entry.Value;
                            found = true;
                            break;
                        }
                    }
                }
                else if (request.Type == PduType.Set)
                {
                    found = table.ContainsKey(oid);
                    if (found)
                        table[oid] = value = request.VbList[i].Value;
                }
                else
                {
                    return null;
                }
                if (!found)
                    return Ber.Encode(community, Ber.Response, request.RequestId, 2, i + 1, request.VbList);
                answer.Add(new Vb(oid, value));
            }
            return Ber.Encode(community, Ber.Response, request.RequestId, 0, 0, answer);
        }
    }
}
