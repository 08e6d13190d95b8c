/*
 * Sends one UTF-8 text message over SMTP, with settings read from a ServerConfig. Send builds the
 * client, then the message, and disposes the message after the synchronous send.
 */
using System.Net.Mail;
using System.Net;
using System.Text;


public sealed class MailSender
{
    #region Methods

    public static void Send(ServerConfig config, string subject, string body)
    {
        SmtpClient client = CreateClient(config);

        using (MailMessage message = CreateMessage(config, subject, body))
        {
            client.Send(message);
        }
    }

    private static MailMessage CreateMessage(ServerConfig config, string subject, string body)
    {
        // The sender address and display name come from GetCharset and GetPassword; the
        // recipient's come from GetAlias and GetSchema.
        MailAddress sender = new MailAddress(config.GetCharset(), config.GetPassword());
        MailAddress recipient = new MailAddress(config.GetAlias(), config.GetSchema());
        MailMessage message = new MailMessage(sender, recipient)
        {
            Subject = subject,
            Body = body,
            BodyEncoding = Encoding.UTF8,
            SubjectEncoding = Encoding.UTF8
        };

        return message;
    }

    private static SmtpClient CreateClient(ServerConfig config)
    {
        // The port comes from GetTimeout and the network credential from GetDatabase and
        // GetUserName. The client timeout is fixed at 10000 ms, whatever the config holds.
        SmtpClient client = new SmtpClient(config.GetHost(), (int)config.GetTimeout())
        {
            UseDefaultCredentials = false,
            DeliveryMethod = SmtpDeliveryMethod.Network,
            EnableSsl = config.GetSecure(),
            Credentials = new NetworkCredential(config.GetDatabase(), config.GetUserName()),
            Timeout = 10000
        };

        return client;
    }

    #endregion
}
