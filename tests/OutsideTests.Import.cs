using System.Data;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using FenveVex.Dialogs.Import;
using Xunit;

public partial class OutsideTests
{
    /// <summary>
    /// The smallest workbook a reader accepts: one sheet "Sheet1" holding the given rows, every
    /// cell an inline string.
    /// </summary>
    static string WriteWorkbook(string[][] rows)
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
            // The dialog reads its saved window bounds while it is made.
            ExtControls.DBIO.MainConnection = new EmptyDatabase();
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
            ExtControls.DBIO.MainConnection = null;
            File.Delete(path);
        }
    }
}
