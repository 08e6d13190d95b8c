using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using FenveVex.Dialogs.Import;
using Xunit;

public class OutsideTests
{
    /// <summary>
    /// The smallest workbook a reader accepts: one sheet "Sheet1" holding the given rows, every
    /// cell an inline string.
    /// </summary>
    internal static string WriteWorkbook(string[][] rows)
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
        StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
        for (int r = 0; r < rows.Length; r++)
        {
            sheet.Append("<row r=\"" + (r + 1) + "\">");
            for (int c = 0; c < rows[r].Length; c++)
                sheet.Append("<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
            sheet.Append("</row>");
        }
        sheet.Append("</sheetData></worksheet>");
        string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            Put(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
            Put(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            Put(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
            Put(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
            Put(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
        }
        return path;
    }

    static void Put(ZipArchive zip, string name, string text)
    {
        using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open()))
            writer.Write(text);
    }

    [Fact]
    public void TopicImportReadsEverySheetRowAndCellOfTheWorkbook()
    {
        string path = WriteWorkbook(new[] { new[] { "Name", "Room" }, new[] { "Printer 1", "101" }, new[] { "Printer 2", "102" } });
        try
        {
            TopicImportDlg dialog = new TopicImportDlg();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            ((System.Windows.Forms.Control)typeof(TopicImportDlg).GetField("tbPath", flags).GetValue(dialog)).Text = path;

            Assert.True((bool)typeof(TopicImportDlg).GetMethod("get_imported_dataset", flags).Invoke(dialog, null));

            DataTable table = ((DataSet)typeof(TopicImportDlg).GetField("m_Dataset", flags).GetValue(dialog)).Tables[0];
            Assert.Equal("Sheet1", table.TableName);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("Name", table.Rows[0][0]);
            Assert.Equal("102", table.Rows[2][1]);
        }
        finally
        {
            File.Delete(path);
        }
    }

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
