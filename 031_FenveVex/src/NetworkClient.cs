/*
 * Sends one text request to a server over TLS and finds a server by UDP broadcast.
 * SendSecureRequest connects, authenticates as a client and writes the message followed by a
 * terminator string. It then reads until that terminator arrives or the stream ends.
 * DiscoverServer broadcasts a fixed request and accepts the first reply only if it matches an
 * expected text.
 */
using System;
using System.Security.Authentication;
using System.Net;
using System.Text;
using System.Net.Sockets;
using System.Net.Security;

public static class NetworkClient
{
    public static string SendSecureRequest(string message, string host, int port, string serverName)
    {
        TcpClient client = new TcpClient(host, port);
        SslStream stream = new SslStream(client.GetStream(), false, new RemoteCertificateValidationCallback(ValidateServerCertificate), null);

        try
        {
            // A failed TLS handshake, including a certificate that ValidateServerCertificate
            // rejects, yields null.
            stream.AuthenticateAsClient(serverName);
        }
        catch (AuthenticationException)
        {
            client.Close();
            return null;
        }

        WriteMessage(stream, message);
        string response = ReadMessage(stream);
        client.Close();

        return response;
    }

    public static IPEndPoint DiscoverServer(int port)
    {
        UdpClient client = new UdpClient();
        byte[] request = Encoding.UTF8.GetBytes(StringTable.GetString(-1790034077));
        IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);

        client.EnableBroadcast = true;
        // Receive waits at most 1000 ms; a timeout or any other receive error returns null.
        client.Client.ReceiveTimeout = 1000;
        client.Send(request, request.Length, new IPEndPoint(IPAddress.Broadcast, port));

        byte[] response;

        try
        {
            response = client.Receive(ref remote);
        }
        catch (Exception)
        {
            return null;
        }

        if (response == null || Encoding.UTF8.GetString(response) != StringTable.GetString(-1790275037))
            return null;
        return remote;
    }

    private static bool ValidateServerCertificate(Object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
        System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors errors)
    {
        // Accepts a certificate only when the SSL policy checks report no errors.
        if (errors == SslPolicyErrors.None)
            return true;
        return false;
    }

    private static string ReadMessage(SslStream stream)
    {
        byte[] buffer = new byte[2048];
        StringBuilder message = new StringBuilder();

        try
        {
            int bytesRead;
            // One Decoder is kept across reads, so a UTF-8 character split between two reads still
            // decodes correctly.
            Decoder decoder = Encoding.UTF8.GetDecoder();

            do
            {
                bytesRead = stream.Read(buffer, 0, buffer.Length);
                char[] chars = new char[decoder.GetCharCount(buffer, 0, bytesRead)];
                decoder.GetChars(buffer, 0, bytesRead, chars, 0);
                message.Append(chars);

                // Stops once the text so far contains the terminator. Read returning 0 ends the
                // loop when the peer closes first, and an exception returns whatever was read.
                if (message.ToString().Contains(StringTable.GetString(-1790034065)))
                {
                    break;
                }
            } while (bytesRead != 0);

        }
        catch (Exception)
        {
        }

        // Every occurrence of the terminator is removed, not just the final one.
        return message.ToString().Replace(StringTable.GetString(-1790034065), string.Empty);
    }

    private static void WriteMessage(SslStream stream, string message)
    {
        byte[] data = Encoding.UTF8.GetBytes(message + StringTable.GetString(-1790034065));

        stream.Write(data);
        stream.Flush();
    }
}
