using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

public partial class OutsideTests
{
    /// <summary>
    /// An SMTP server on 127.0.0.1 that takes one message without authentication and returns the
    /// envelope and the data as received.
    /// </summary>
    static async Task<string> ReceiveOneMail(TcpListener listener)
    {
        StringBuilder received = new StringBuilder();
        using (TcpClient client = await listener.AcceptTcpClientAsync())
        using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
        using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
        {
            writer.WriteLine("220 localhost");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                received.AppendLine(line);
                if (line.StartsWith("DATA"))
                {
                    writer.WriteLine("354 go on");
                    while ((line = reader.ReadLine()) != "." && line != null) received.AppendLine(line);
                    writer.WriteLine("250 queued");
                }
                else if (line.StartsWith("QUIT"))
                {
                    writer.WriteLine("221 bye");
                    break;
                }
                else writer.WriteLine("250 ok");
            }
        }
        return received.ToString();
    }

    [Fact]
    public void MailSenderSendsTheAlertWithTheServerConfigSettings()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            Task<string> server = ReceiveOneMail(listener);
            ServerConfig config = new ServerConfig();
            config.SetHost("127.0.0.1");
            config.SetTimeout(((IPEndPoint)listener.LocalEndpoint).Port);
            config.SetCharset("monitor@example.com");
            config.SetPassword("Monitor");
            config.SetAlias("admin@example.com");
            config.SetSchema("Admin");

            MailSender.Send(config, "Toner low", "Printer 1: 5%");

            Assert.True(server.Wait(10000));
            Assert.Contains("From: \"Monitor\" <monitor@example.com>", server.Result);
            Assert.Contains("RCPT TO:<admin@example.com>", server.Result);
            Assert.Contains("To: \"Admin\" <admin@example.com>", server.Result);
            Assert.Contains(System.Convert.ToBase64String(Encoding.UTF8.GetBytes("Printer 1: 5%")), server.Result);
        }
        finally
        {
            listener.Stop();
        }
    }
}
