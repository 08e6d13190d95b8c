// Stand-in for SnmpSharpNet's Pdu, PduType, SnmpVersion and SnmpException: the SNMPv1 protocol
// data unit, its request kinds, the protocol version, and the error a request raises.
using System;
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public enum PduType : byte
    {
        Get = 0xA0,
        GetNext = 0xA1,
        Set = 0xA3
    }

    public enum SnmpVersion
    {
        Ver1 = 0
    }

    public class Pdu
    {
        public List<Vb> VbList = new List<Vb>();
        public PduType Type;
        internal int RequestId;
        internal int ErrorStatus;
        internal int ErrorIndex;
    }

    /// <summary>ErrorCode 13: the request timed out; otherwise the agent's error status (v1: 1 to 5).</summary>
    public class SnmpException : Exception
    {
        internal const int Timeout = 13;

        public readonly int ErrorCode;

        internal SnmpException(int errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
