// Stand-in for SnmpSharpNet's SimpleSnmp: SNMPv1 Get, GetNext, Set and Walk (GetNext steps under a
// root) over UDP, with time-out and retries. The host is an address or a name, port 161; a trailing
// ":port" picks another port (the agent stand-in on 127.0.0.1 listens on a free one).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SnmpSharpNet
{
    public class SimpleSnmp
    {
        private static int lastRequestId = new Random().Next(1, 0x10000000);

        private readonly string host;
        private readonly int port = 161;
        private readonly string community;

        /// <summary>Resends after a time-out.</summary>
        public int Retry = 1;
        /// <summary>Milliseconds to wait for each answer.</summary>
        public int Timeout = 2000;
        /// <summary>When true, a failed request returns null instead of throwing.</summary>
        public bool SuppressExceptions = true;

        public SimpleSnmp(string host, string community)
        {
            int colon = host.LastIndexOf(':');
            if (colon > 0 && colon == host.IndexOf(':'))
            {
                port = int.Parse(host.Substring(colon + 1));
                host = host.Substring(0, colon);
            }
            this.host = host;
            this.community = community;
        }

        public Dictionary<Oid, AsnType> Get(SnmpVersion version, Pdu pdu)
        {
            return Run(PduType.Get, pdu);
        }

        public Dictionary<Oid, AsnType> GetNext(SnmpVersion version, Pdu pdu)
        {
            return Run(PduType.GetNext, pdu);
        }

        public Dictionary<Oid, AsnType> Set(SnmpVersion version, Pdu pdu)
        {
            return Run(PduType.Set, pdu);
        }

        /// <summary>Steps with GetNext from rootOid while the answers stay under it; SNMPv1's
        /// noSuchName ends the walk.</summary>
        public Dictionary<Oid, AsnType> Walk(SnmpVersion version, string rootOid)
        {
            Oid root = new Oid(rootOid);
            Oid last = root;
            Dictionary<Oid, AsnType> result = new Dictionary<Oid, AsnType>();
            try
            {
                while (true)
                {
                    Pdu pdu = new Pdu();
                    pdu.VbList.Add(new Vb(last, null));
                    Pdu reply;
                    try
                    {
                        reply = Request(PduType.GetNext, pdu);
                    }
                    catch (SnmpException e)
                    {
                        if (e.ErrorCode == 2)
                            break;
                        throw;
                    }
                    Vb vb = reply.VbList[0];
                    if (!vb.Oid.StartsWith(root) || vb.Oid.CompareTo(last) <= 0)
                        break;
                    result[vb.Oid] = vb.Value;
                    last = vb.Oid;
                }
            }
            catch (Exception)
            {
                if (!SuppressExceptions)
                    throw;
                return null;
            }
            return result;
        }

        private Dictionary<Oid, AsnType> Run(PduType type, Pdu pdu)
        {
            try
            {
                Dictionary<Oid, AsnType> result = new Dictionary<Oid, AsnType>();
                foreach (Vb vb in Request(type, pdu).VbList)
                    result[vb.Oid] = vb.Value;
                return result;
            }
            catch (Exception)
            {
                if (!SuppressExceptions)
                    throw;
                return null;
            }
        }

        private Pdu Request(PduType type, Pdu pdu)
        {
            int requestId = Interlocked.Increment(ref lastRequestId) & 0x7FFFFFFF;
            byte[] packet = Ber.Encode(community, type, requestId, 0, 0, pdu.VbList);
            IPAddress[] addresses = Dns.GetHostAddresses(host);
            IPAddress address = Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses[0];
            IPEndPoint agent = new IPEndPoint(address, port);
            byte[] buffer = new byte[65536];
            using (Socket socket = new Socket(address.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                for (int attempt = 0; attempt <= Retry; attempt++)
                {
                    socket.SendTo(packet, agent);
                    DateTime end = DateTime.UtcNow.AddMilliseconds(Timeout);
                    while (true)
                    {
                        int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                        if (left <= 0 || !socket.Poll(left * 1000, SelectMode.SelectRead))
                            break;
                        EndPoint from = new IPEndPoint(address.AddressFamily == AddressFamily.InterNetwork ? IPAddress.Any : IPAddress.IPv6Any, 0);
                        Pdu reply;
                        try
                        {
                            int length = socket.ReceiveFrom(buffer, ref from);
                            string replyCommunity;
                            reply = Ber.Decode(buffer, length, out replyCommunity);
                        }
                        catch (SocketException)
                        {
                            break;
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        if (reply.Type != Ber.Response || reply.RequestId != requestId)
                            continue;
                        if (reply.ErrorStatus != 0)
                            throw new SnmpException(reply.ErrorStatus, "The agent answered with error status " + reply.ErrorStatus + " at index " + reply.ErrorIndex + ".");
                        return reply;
                    }
                }
            }
            throw new SnmpException(SnmpException.Timeout, "Request timed out.");
        }
    }
}
