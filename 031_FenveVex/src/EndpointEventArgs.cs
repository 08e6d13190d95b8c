/*
 * Event data that carries a host name and an IP address, both set only by the constructor and
 * returned by two getters.
 */
using System;
using System.Net;


public sealed class EndpointEventArgs : EventArgs
{
	// Methods
	public EndpointEventArgs(string AScriptName, IPAddress AIPAddress)
	{
		hostName = AScriptName;
		address = AIPAddress;
	}

	public string GetHostName()
	{
		return hostName;
	}

	public IPAddress GetAddress()
	{
		return address;
	}
	
	// Fields
	private string hostName = string.Empty;
	private IPAddress address = null;
}
