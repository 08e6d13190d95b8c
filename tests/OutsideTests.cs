using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// The parts of FenveVex that read or write outside the program.
/// </summary>
public partial class OutsideTests
{
    [Fact]
    public void RegistryStoreKeepsSettingsUnderTheCurrentUserKey()
    {
        string key = "FenveVexTests-" + Path.GetRandomFileName();
        try
        {
            Assert.True(RegistryStore.CreateCurrentUserKey(key, false));
            Assert.True(RegistryStore.SetValue2("Splitter", 240L, false));
            Assert.True(RegistryStore.SetValue2("Title", "Stock", false));
            RegistryStore.CloseCurrentKey();

            Assert.True(RegistryStore.CreateCurrentUserKey(key, false));
            Assert.Equal(240L, RegistryStore.GetLong("Splitter"));
            Assert.Equal("Stock", RegistryStore.GetString("Title"));
            Assert.Equal(string.Empty, RegistryStore.GetString("Missing"));
            RegistryStore.CloseCurrentKey();
        }
        finally
        {
            RegistryStore.DeleteSubKeyTree(key);
        }
    }

    [Fact]
    public void AppLoggerWritesEachEventToItsFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".log");
        try
        {
            AppLogger.Configure(path, path + ".bak", "Poller");
            AppLogger.WriteLog("Printer 1 did not answer", false);

            string[] lines = File.ReadAllLines(path);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("Poller\t", lines[0]);
            Assert.Equal("Printer 1 did not answer", lines[1]);
        }
        finally
        {
            AppLogger.Configure(string.Empty, string.Empty, null);
            File.Delete(path);
        }
    }

    [Fact]
    public void AppLogSetsUpLog4NetAndWritesTheMainFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".log");
        try
        {
            AppLog.SetLogFilePath(path);
            AppLog.SetLogLevel(LogLevel.Basic);
            AppLog.WriteLog("Printer 1 did not answer", "Poller");

            // The queue writes on its own thread.
            for (int i = 0; i < 100 && !(File.Exists(path) && new FileInfo(path).Length > 0); i++) Thread.Sleep(50);
            Assert.True(new FileInfo(path).Length > 0);
        }
        finally
        {
            AppLog.SetLogLevel(LogLevel.None);
            AppLog.SetLogFilePath(null);
            File.Delete(path);
        }
    }

    /// <summary>
    /// A self-signed certificate for CN=localhost with its key (PKCS#12, password "x"), made for
    /// this test with openssl; Mono has no CertificateRequest to make one here.
    /// </summary>
    const string LocalhostPfx =
        "MIIJSQIBAzCCCQ8GCSqGSIb3DQEHAaCCCQAEggj8MIII+DCCA68GCSqGSIb3DQEHBqCCA6AwggOcAgEAMIIDlQYJKoZIhvcNAQcB" +
        "MBwGCiqGSIb3DQEMAQMwDgQISTJMGV+2g64CAggAgIIDaMaXj8UHuE2XO1ln9HPgDTeveSI52mhM0FPF5B0OBWV9B5Ywn/93fRXI" +
        "r0fOgvcfdmPhhsRSOB2UdF9F81O4udB1Byxs2GbLzjGLR4WMyud/+vjPZlr7gMqfhVOsGtwgG7SPNJjJ0qqrD0xwVQp3D5VSuMCe" +
        "sofM3vNAu65YyfihwAZRC6AmwOv6kcabSUoZLc37PFaodGhBzyVug2d6t0lqfPSHNt//69aYOJHoeUHjrnTKsiqvoxEQbxR5VF5g" +
        "HGsDHN3nwAPhZ+65nmvcZriTRb68Acm9WEA1H6aIoQMqawtI+yDSj5UchF+5pbPZPrJncetX9QqFDfRee7F62OyBYTVpg4Qw2S2B" +
        "wL1shxuaJNLr0lkDlUpJcaP/z3CnmWJnVBwiPtnHgbM5ompUZzzVy/nRx9pkWAUYQehRqObs/OTlSec1GToh9ypZCDLbEnxChgEW" +
        "zMVLczbrX/og2rJgInT1FxN+olvKuX0x8qratC45UR3sGWW7PX5QyHqJKLm/jh0d438NYm0Ur0Dvu2QasxJB4LUBFtYNeAghiXWd" +
        "bN0vAuBVX/9kR8YCDitPDxko8UZDI1951TntEgoVNPATOmGap0/u8MF/iixhbHQh1KyzUjwix6STNXnI8w1lPXWHx/ZSZMuKj32y" +
        "DhToIbpec5TQERkj+jzUNI0iZL2yooMblV/TKD8DPHCR1SN5/2uqrPJj6K++PHdOB+CjUCrN1mBrwHkKuHIUU0uaFQsqcQu9fXTa" +
        "YsJOJnaJaATrwMkT0FbUF1zQQi2aaJJwCS9gqlAEuG177/0QtsZE+BXM9YwlEisxwxSWRSBjv10ofGphV5Wz+mC6RNRe/PDabJDP" +
        "Nin/jjZipdo4KFBNizIuQQRiwUBreKRAskq6Ny1/NWHq1WbvLvmPQigKTYew0BgfvSTyhYQDQB580lqLFodInyTVAyjyAnyiAxi7" +
        "ZGeCp6+3gUYLEA1AVuVxi4Fa264vsct8AW6sRCkDeOMn0BJQp0UTiv616qsYM0/oVXtWuOkv14rnFOYfvgbNCwMI/iZiYzv8xt33" +
        "tEvACwUJLZFj1rNAYRVCPKCHUJwAecDE6k93mRzkklF22tIUoCSp3CrZnYkXY6YUcktxxQgVInPR0B4ttxC4yPJ1kOIf80kTJvkY" +
        "otNN/Ov9MIIFQQYJKoZIhvcNAQcBoIIFMgSCBS4wggUqMIIFJgYLKoZIhvcNAQwKAQKgggTuMIIE6jAcBgoqhkiG9w0BDAEDMA4E" +
        "CBGLq4DD3OK8AgIIAASCBMgmUjCDoQgVD/hxxOJuYDJTjuXNl/4dAz3l3xAwmPQcfoS3spUar+uWcXcwhu278FfD1wyu0JZufXoO" +
        "Tc6SBWDL2RVjAGftQHUhMMI7afXCsD2MEXbtrpNSUJOtbPp5LiBtVeb/BHLn+GgpEhgy4D6zBaPDrmlS4P/QTI5s8gfhZ0jPNwjK" +
        "dRErC2SPf3Bb3JrPdoxlANX830LZRXl4tBSxRiyB7tyjoT2507rFWno9px5CDt3XcJY+XeRpn44guZa+9OJUupeQzSNuRAxmpOg1" +
        "nhSQM0fGYIPKYmnlwXtaPy1E1ccMsNyOHMMyZIxTM/Pvn0/g0e3wyTplEdcVHg6pyv6cCWb1Q94PvdAa70MqVQimKR/5o57r8j5p" +
        "5Ertb3HRGETOTK0gnfJvHwaiCVNEO6TwK6KQ0b81rDmIXbSj+pacRY9pDQaVNMEJwD97gJ5NhAd/KQy8SoSwQxRDyUqdLLypmdZD" +
        "sgjItR5KlprSWsIlkVk/LdGLTOAgtTH7UaAEUY7bHnhnjfvy1iVokQWlT+oogENRYbTM9rRQY29hkSCizrq9UjY+xGgFylaNDYAu" +
        "l5TuSLzLldv9zry/P15KgU0+hc0n1nHT7zEW4RnZDH/DvhSwvYLudm6ZzAEclXNVos2i7L+FsYC1fAKKScZPjzeBupK/A3rG5Lq8" +
        "wCLFDNRypAptRKmR4X4SaWGkJWgPYyWpVyLaBPEFnCNfJa+rSmXH7ozql5d/GVEQJNBrlmgGK9DpqlUL40CE+3CAdAum9kGKVWVN" +
        "j7NDcVeqSJXGd2UUOkls/yTslfd5YaDl3lzKL7+6+P2K+1+0PYG1D1kOHAbpII6WnE+Zk35MyrlkWfSRdsfPiv6K6tkeqOXoetOK" +
        "76TULVkUgReX+eVVigN4TKwK+XEGvKRrgOYm4sLMqMdFPdvjhrsDjxdNe6xScLWKd3sNPA+jBre45zSPr6mtSlzon4he78XW38ye" +
        "YqhPh0bteE3JxRVB/qCRVtQKa40UiVo1xWMEmvFeshfbpYuvzAFdpix5stXPp+GEeNQKJI+a1oZgB3NkgyavYvio5oL0KuoSH8V7" +
        "Af7WC1+wK8HZl3w28PDocgGQdLI/hPBziZa+HhmMJra7Vlx5QANs5bMfBQJ+GUm0sG20bFlud6dnDGIFVZ/g9A3HKeJe+dxMYjIq" +
        "i3Xmf2XpLRBnvV1cNPZJNtAKdmzoMCF1uJRRkkvW+ceNuxfAjxkHTNmvKtxzzgdTPbGZ5A5pEydLRUEILGkfWAvuf6A2jFNCF4y9" +
        "kkU4GFtEOHxLaUYD0U+dOSiJMYnR44qU/Q1dLImWN90+F0JLQ+I2iiHUXukobyg4Ltqg3NZORNt4qjA5xa2znCDctazEHe7AAn7A" +
        "izm+QDJOG5J6QDce0ISFMlaGbDdmOMfJ0ATSPQjaTfwlz5PNKUWU/HF/dd0FDIYp8sBoeeTh7dg0DwxZxQYSpcm4Sym2ZT5x+nsO" +
        "OrfH9Gr2td11QUzqX2PO8bfcuHU5wesaMjQspUnpMZl4xabfGToMEhpvt54QFebaMBIzQIglJ7DGT0QRPPedSWhgjfpxcndM4Fl8" +
        "Tl3q08tX2nQrJ2ArO/eUTlFLQlRd4ryjjK+jtPaOhlJ6Qkz/VqdpwoExJTAjBgkqhkiG9w0BCRUxFgQUV7HasPzYmyl8TKIYv3/N" +
        "HNrkA9kwMTAhMAkGBSsOAwIaBQAEFNcsBMmA8oHa/GW8cSQ4Xly6dDLsBAiDH4sNBhtv2AICCAA=";

    [Fact]
    public void NetworkClientRefusesAServerWhoseSelfSignedCertificateIsNotTrusted()
    {
        string terminator = StringTable.GetString(-1790034065);
        X509Certificate2 certificate = new X509Certificate2(Convert.FromBase64String(LocalhostPfx), "x");
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        try
        {
            Task<string> server = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (SslStream stream = new SslStream(client.GetStream()))
                {
                    stream.AuthenticateAsServer(certificate);
                    StringBuilder request = new StringBuilder();
                    byte[] buffer = new byte[1024];
                    int read;
                    while (!request.ToString().Contains(terminator) && (read = stream.Read(buffer, 0, buffer.Length)) > 0)
                        request.Append(Encoding.UTF8.GetString(buffer, 0, read));
                    byte[] reply = Encoding.UTF8.GetBytes("ready" + terminator);
                    stream.Write(reply, 0, reply.Length);
                    return request.ToString();
                }
            });

            string response = NetworkClient.SendSecureRequest("status", "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "localhost");

            Assert.Null(response);
            Assert.ThrowsAny<Exception>(() => server.GetAwaiter().GetResult());
        }
        finally
        {
            listener.Stop();
        }
    }
}
