#pragma warning disable 1591

namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public class Отчет : Stimulsoft.Report.StiReport
    {
        
        public Stimulsoft.Report.Components.StiPage Страница1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        
        public Stimulsoft.Report.Components.StiText Текст7;
        
        public Stimulsoft.Report.Components.StiImage Картинка1;
        
        public Stimulsoft.Report.Components.StiText Текст9;
        
        public Stimulsoft.Report.Components.StiText Текст13;
        
        public Stimulsoft.Report.Components.StiReportTitleBand ЗаголовокОтчета1;
        
        public Stimulsoft.Report.Components.StiText Текст1;
        
        public Stimulsoft.Report.Components.StiText Текст2;
        
        public Stimulsoft.Report.Components.StiText Текст4;
        
        public Stimulsoft.Report.Components.StiText Текст5;
        
        public Stimulsoft.Report.Components.StiText Текст6;
        
        public Stimulsoft.Report.Components.StiText Текст8;
        
        public Stimulsoft.Report.Components.StiText Текст10;
        
        public Stimulsoft.Report.Components.StiText Текст17;
        
        public Stimulsoft.Report.Components.StiText Текст18;
        
        public Stimulsoft.Report.Components.StiText Текст19;
        
        public Stimulsoft.Report.Components.StiHeaderBand Заголовок_данныхHistory;
        
        public Stimulsoft.Report.Components.StiText Заголовок_данныхHistory_datestamp;
        
        public Stimulsoft.Report.Components.StiText Заголовок_данныхHistory_ActionName;
        
        public Stimulsoft.Report.Components.StiText Заголовок_данныхHistory_PlaceToName;
        
        public Stimulsoft.Report.Components.StiText Заголовок_данныхHistory_description;
        
        public Stimulsoft.Report.Components.StiText Заголовок_данныхHistory_price;
        
        public Stimulsoft.Report.Components.StiText Заголовок_данныхHistory_PlaceFrom;
        
        public Stimulsoft.Report.Components.StiDataBand ДанныеHistory;
        
        public Stimulsoft.Report.Components.StiText ДанныеHistory_datestamp;
        
        public Stimulsoft.Report.Components.StiText ДанныеHistory_ActionName;
        
        public Stimulsoft.Report.Components.StiText ДанныеHistory_PlaceFrom;
        
        public Stimulsoft.Report.Components.StiText ДанныеHistory_description;
        
        public Stimulsoft.Report.Components.StiText ДанныеHistory_price;
        
        public Stimulsoft.Report.Components.StiText ДанныеHistory_PlaceToName;
        
        public Stimulsoft.Report.Components.StiFooterBand ИтогДанных1;
        
        public Stimulsoft.Report.Components.StiText Текст3;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Текст3_Sum;
        
        public Stimulsoft.Report.Components.StiText Текст14;
        
        public Stimulsoft.Report.Components.StiWatermark Страница1_Watermark;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        
        public Отчет.ItemDataSource Item;
        
        public Отчет.HistoryDataSource History;
        
        public Отчет.ParamsDataSource Params;
        
        public Отчет()
        {
            this.InitializeComponent();
        }

        #region Обработчики событий
        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }
        
        public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        
        public string Текст9_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }
        
        public void Текст13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }
        
        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Паспорт расходного материала";
        }
        
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.Replace(this.Item.modelname, "  ", " ") + this.IIF((Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(this.Item.serialnumber) > 0), ", сер.: " + this.Item.serialnumber, "") + this.IIF((Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(this.Item.inventorynumber) > 0), ", инв.: " + this.Item.inventorynumber, ""), true);
        }
        
        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата списания:";
        }
        
        public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Статус: " + this.ToString(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.ToLowerCase(this.Item.status), true);
        }
        
        public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата покупки:";
        }
        
        public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Item.description, true);
        }
        
        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Местонахождение:  " + this.ToString(sender, this.Item.placename, true);
        }
        
        public void Текст17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Поставщик: " + this.ToString(sender, this.Item.incomefirm, true);
        }
        
        public void Текст18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd.MM.yyyy}", this.Item.incomedate);
        }
        
        public void Текст19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd.MM.yyyy}", this.Item.writeoffdate);
        }
        
        public void Заголовок_данныхHistory_datestamp__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата";
        }
        
        public void Заголовок_данныхHistory_ActionName__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Действие";
        }
        
        public void Заголовок_данныхHistory_PlaceToName__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Куда";
        }
        
        public void Заголовок_данныхHistory_description__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Примечание";
        }
        
        public void Заголовок_данныхHistory_price__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Цена";
        }
        
        public void Заголовок_данныхHistory_PlaceFrom__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Откуда";
        }
        
        public void ДанныеHistory_datestamp__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd.MM.yyyy}", this.History.datestamp);
        }
        
        public void ДанныеHistory_ActionName__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.History.ActionName, true);
        }
        
        public void ДанныеHistory_PlaceFrom__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.History.PlaceFrom, true);
        }
        
        public void ДанныеHistory_description__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.History.description, true);
        }
        
        public void ДанныеHistory_price__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ДанныеHistory_price.TextFormat.Format(this.CheckExcelValue(sender, this.History.price));
        }
        
        public void ДанныеHistory_PlaceToName__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.History.PlaceToName, true);
        }
        
        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(ДанныеHistory,History.price)}";
            e.StoreToPrinted = true;
        }
        
        public string Текст3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Текст3.TextFormat.Format(this.CheckExcelValue(sender, (decimal)(StiReport.ChangeType(this.Текст3_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого:";
        }
        
        public void ДанныеHistory__BeginRender(object sender, System.EventArgs e)
        {
            this.Текст3_Sum.Init();
            this.Текст3.TextValue = "";
        }
        
        public void ДанныеHistory__EndRender(object sender, System.EventArgs e)
        {
            this.Текст3.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст3_GetValue_End));
        }
        
        public void ДанныеHistory__Rendering(object sender, System.EventArgs e)
        {
            this.Текст3_Sum.CalcItem(this.History.price);
        }
        
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Текст9.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст9_GetValue_End));
        }
        #endregion Обработчики событий

        #region StiReport.Designer generated code - do not modify
		#region Component Designer generated code
        /// <summary>
        /// Required method for Stimulsoft.Report.Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            this.Params = new Отчет.ParamsDataSource();
            this.History = new Отчет.HistoryDataSource();
            this.Item = new Отчет.ItemDataSource();
            this.NeedsCompiling = false;
            this.Текст3_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Отчет";
            this.ReportChanged = System.DateTime.Parse("2010-11-29T16:57:13");
            this.ReportCreated = System.DateTime.Parse("2009-08-29T11:53:39");
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\ItemDetails.mrt" +
                "";
            this.ReportGuid = "c5b34709316844bbb1aab4a25c9aeae9";
            this.ReportName = "Отчет";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2012.2.1400";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Страница1 = new Stimulsoft.Report.Components.StiPage();
            this.Страница1.Guid = "4ed9e4f820584751958a952b57671cd5";
            this.Страница1.Name = "Страница1";
            this.Страница1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Страница1.PageHeight = 21D;
            this.Страница1.PageWidth = 29.7D;
            this.Страница1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Страница1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 18.4D, 27.7D, 0.6D);
            this.ИтогСтраницы1.Guid = "083f675479e14ed98ba440ed8eab49f1";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4D, 0D, 7.2D, 0.6D);
            this.Текст7.Guid = "92525b6be216409584a8d03c0cdf221c";
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.12D, 0.3D, 0.3D);
            this.Картинка1.File = "D:\\My Progs\\FenveVex\\ps_logo.png";
            this.Картинка1.Guid = "002fd947259743c29713c0c9a52b749d";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = ((System.Drawing.Image)(null));
            this.Картинка1.Interaction = null;
            this.Текст9 = new Stimulsoft.Report.Components.StiText();
            this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65D, 0D, 4.4D, 0.6D);
            this.Текст9.Guid = "bc701fd251c7470284f90ebc72e79847";
            this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст9.Name = "Текст9";
            this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
            this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст9.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст9.Indicator = null;
            this.Текст9.Interaction = null;
            this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст13 = new Stimulsoft.Report.Components.StiText();
            this.Текст13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.3D, 0D, 3.4D, 0.6D);
            this.Текст13.Guid = "84595159962e47e8b535093d058e4699";
            this.Текст13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст13.Name = "Текст13";
            this.Текст13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст13__GetValue);
            this.Текст13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст13.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст13.Indicator = null;
            this.Текст13.Interaction = null;
            this.Текст13.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Interaction = null;
            this.ЗаголовокОтчета1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ЗаголовокОтчета1.CanShrink = true;
            this.ЗаголовокОтчета1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 27.7D, 6D);
            this.ЗаголовокОтчета1.Guid = "66ba04f8a81c40bea9c3a5dea99e3bd8";
            this.ЗаголовокОтчета1.Name = "ЗаголовокОтчета1";
            this.ЗаголовокОтчета1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокОтчета1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст1 = new Stimulsoft.Report.Components.StiText();
            this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 27.7D, 0.7D);
            this.Текст1.Guid = "c5446debbcf345228a5288f17ef0b769";
            this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст1.Name = "Текст1";
            this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
            this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Текст1.Indicator = null;
            this.Текст1.Interaction = null;
            this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст2 = new Stimulsoft.Report.Components.StiText();
            this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.7D, 27.7D, 0.7D);
            this.Текст2.Guid = "9377a94e14aa4870b608c0dbdacb6974";
            this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст2.Name = "Текст2";
            this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
            this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст2.Indicator = null;
            this.Текст2.Interaction = null;
            this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст4 = new Stimulsoft.Report.Components.StiText();
            this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21D, 2.5D, 2.8D, 0.8D);
            this.Текст4.Guid = "f8ef1bb9fba54c3dbaf09f6eedef03a5";
            this.Текст4.Name = "Текст4";
            this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
            this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст4.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст4.Indicator = null;
            this.Текст4.Interaction = null;
            this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст5 = new Stimulsoft.Report.Components.StiText();
            this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.7D, 6.3D, 0.8D);
            this.Текст5.Guid = "17c9087e9ee343469d4306fd78dfc03a";
            this.Текст5.Name = "Текст5";
            this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
            this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст5.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст5.Indicator = null;
            this.Текст5.Interaction = null;
            this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст6 = new Stimulsoft.Report.Components.StiText();
            this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8D, 2.5D, 2.5D, 0.8D);
            this.Текст6.Guid = "6e9d1151a309476f9b7ca085437ed081";
            this.Текст6.Name = "Текст6";
            this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
            this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст6.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст6.Indicator = null;
            this.Текст6.Interaction = null;
            this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст8 = new Stimulsoft.Report.Components.StiText();
            this.Текст8.CanGrow = true;
            this.Текст8.CanShrink = true;
            this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.3D, 27.7D, 2.7D);
            this.Текст8.GrowToHeight = true;
            this.Текст8.Guid = "e239afdd809d4cef927e4f29de1dd884";
            this.Текст8.Name = "Текст8";
            this.Текст8.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
            this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст8.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст8.Indicator = null;
            this.Текст8.Interaction = null;
            this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст10 = new Stimulsoft.Report.Components.StiText();
            this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.4D, 1.7D, 21.3D, 0.8D);
            this.Текст10.Guid = "fd04c4d004a9451687e6e5e0e894f166";
            this.Текст10.Name = "Текст10";
            this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
            this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст10.Indicator = null;
            this.Текст10.Interaction = null;
            this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст17 = new Stimulsoft.Report.Components.StiText();
            this.Текст17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.5D, 14.8D, 0.8D);
            this.Текст17.Guid = "d198b0d42c754b4fa1c06535c0d012eb";
            this.Текст17.Name = "Текст17";
            this.Текст17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст17__GetValue);
            this.Текст17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст17.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст17.Indicator = null;
            this.Текст17.Interaction = null;
            this.Текст17.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст18 = new Stimulsoft.Report.Components.StiText();
            this.Текст18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.3D, 2.5D, 3.7D, 0.8D);
            this.Текст18.Guid = "823746017dba4f9eb6236e7dd0a9f47f";
            this.Текст18.Name = "Текст18";
            this.Текст18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст18__GetValue);
            this.Текст18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст18.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст18.Indicator = null;
            this.Текст18.Interaction = null;
            this.Текст18.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            this.Текст18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст19 = new Stimulsoft.Report.Components.StiText();
            this.Текст19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.8D, 2.5D, 3.9D, 0.8D);
            this.Текст19.Guid = "87fa9e118dd24648b563e38ddc717560";
            this.Текст19.Name = "Текст19";
            this.Текст19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст19__GetValue);
            this.Текст19.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст19.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст19.Indicator = null;
            this.Текст19.Interaction = null;
            this.Текст19.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            this.Текст19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокОтчета1.Interaction = null;
            this.Заголовок_данныхHistory = new Stimulsoft.Report.Components.StiHeaderBand();
            this.Заголовок_данныхHistory.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7.2D, 27.7D, 1D);
            this.Заголовок_данныхHistory.Name = "Заголовок_данныхHistory";
            this.Заголовок_данныхHistory.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Заголовок_данныхHistory.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Заголовок_данныхHistory_datestamp = new Stimulsoft.Report.Components.StiText();
            this.Заголовок_данныхHistory_datestamp.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 2D, 0.6D);
            this.Заголовок_данныхHistory_datestamp.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Заголовок_данныхHistory_datestamp.Name = "Заголовок_данныхHistory_datestamp";
            this.Заголовок_данныхHistory_datestamp.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Заголовок_данныхHistory_datestamp__GetValue);
            this.Заголовок_данныхHistory_datestamp.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Заголовок_данныхHistory_datestamp.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Заголовок_данныхHistory_datestamp.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Заголовок_данныхHistory_datestamp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Заголовок_данныхHistory_datestamp.Guid = null;
            this.Заголовок_данныхHistory_datestamp.Indicator = null;
            this.Заголовок_данныхHistory_datestamp.Interaction = null;
            this.Заголовок_данныхHistory_datestamp.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Заголовок_данныхHistory_datestamp.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Заголовок_данныхHistory_datestamp.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Заголовок_данныхHistory_ActionName = new Stimulsoft.Report.Components.StiText();
            this.Заголовок_данныхHistory_ActionName.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0.4D, 5.6D, 0.6D);
            this.Заголовок_данныхHistory_ActionName.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Заголовок_данныхHistory_ActionName.Name = "Заголовок_данныхHistory_ActionName";
            this.Заголовок_данныхHistory_ActionName.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Заголовок_данныхHistory_ActionName__GetValue);
            this.Заголовок_данныхHistory_ActionName.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Заголовок_данныхHistory_ActionName.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Заголовок_данныхHistory_ActionName.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Заголовок_данныхHistory_ActionName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Заголовок_данныхHistory_ActionName.Guid = null;
            this.Заголовок_данныхHistory_ActionName.Indicator = null;
            this.Заголовок_данныхHistory_ActionName.Interaction = null;
            this.Заголовок_данныхHistory_ActionName.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Заголовок_данныхHistory_ActionName.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Заголовок_данныхHistory_ActionName.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Заголовок_данныхHistory_PlaceToName = new Stimulsoft.Report.Components.StiText();
            this.Заголовок_данныхHistory_PlaceToName.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5D, 0.4D, 5.9D, 0.6D);
            this.Заголовок_данныхHistory_PlaceToName.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Заголовок_данныхHistory_PlaceToName.Name = "Заголовок_данныхHistory_PlaceToName";
            this.Заголовок_данныхHistory_PlaceToName.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Заголовок_данныхHistory_PlaceToName__GetValue);
            this.Заголовок_данныхHistory_PlaceToName.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Заголовок_данныхHistory_PlaceToName.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Заголовок_данныхHistory_PlaceToName.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Заголовок_данныхHistory_PlaceToName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Заголовок_данныхHistory_PlaceToName.Guid = null;
            this.Заголовок_данныхHistory_PlaceToName.Indicator = null;
            this.Заголовок_данныхHistory_PlaceToName.Interaction = null;
            this.Заголовок_данныхHistory_PlaceToName.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Заголовок_данныхHistory_PlaceToName.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Заголовок_данныхHistory_PlaceToName.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Заголовок_данныхHistory_description = new Stimulsoft.Report.Components.StiText();
            this.Заголовок_данныхHistory_description.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.6D, 0.4D, 6.1D, 0.6D);
            this.Заголовок_данныхHistory_description.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Заголовок_данныхHistory_description.Name = "Заголовок_данныхHistory_description";
            this.Заголовок_данныхHistory_description.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Заголовок_данныхHistory_description__GetValue);
            this.Заголовок_данныхHistory_description.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Заголовок_данныхHistory_description.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Заголовок_данныхHistory_description.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Заголовок_данныхHistory_description.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Заголовок_данныхHistory_description.Guid = null;
            this.Заголовок_данныхHistory_description.Indicator = null;
            this.Заголовок_данныхHistory_description.Interaction = null;
            this.Заголовок_данныхHistory_description.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Заголовок_данныхHistory_description.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Заголовок_данныхHistory_description.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Заголовок_данныхHistory_price = new Stimulsoft.Report.Components.StiText();
            this.Заголовок_данныхHistory_price.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.4D, 0.4D, 2.2D, 0.6D);
            this.Заголовок_данныхHistory_price.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Заголовок_данныхHistory_price.Name = "Заголовок_данныхHistory_price";
            this.Заголовок_данныхHistory_price.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Заголовок_данныхHistory_price__GetValue);
            this.Заголовок_данныхHistory_price.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Заголовок_данныхHistory_price.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Заголовок_данныхHistory_price.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Заголовок_данныхHistory_price.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Заголовок_данныхHistory_price.Guid = null;
            this.Заголовок_данныхHistory_price.Indicator = null;
            this.Заголовок_данныхHistory_price.Interaction = null;
            this.Заголовок_данныхHistory_price.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Заголовок_данныхHistory_price.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Заголовок_данныхHistory_price.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Заголовок_данныхHistory_PlaceFrom = new Stimulsoft.Report.Components.StiText();
            this.Заголовок_данныхHistory_PlaceFrom.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.6D, 0.4D, 5.9D, 0.6D);
            this.Заголовок_данныхHistory_PlaceFrom.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Заголовок_данныхHistory_PlaceFrom.Name = "Заголовок_данныхHistory_PlaceFrom";
            this.Заголовок_данныхHistory_PlaceFrom.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Заголовок_данныхHistory_PlaceFrom__GetValue);
            this.Заголовок_данныхHistory_PlaceFrom.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Заголовок_данныхHistory_PlaceFrom.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Заголовок_данныхHistory_PlaceFrom.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Заголовок_данныхHistory_PlaceFrom.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Заголовок_данныхHistory_PlaceFrom.Guid = null;
            this.Заголовок_данныхHistory_PlaceFrom.Indicator = null;
            this.Заголовок_данныхHistory_PlaceFrom.Interaction = null;
            this.Заголовок_данныхHistory_PlaceFrom.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Заголовок_данныхHistory_PlaceFrom.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Заголовок_данныхHistory_PlaceFrom.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Заголовок_данныхHistory.Guid = null;
            this.Заголовок_данныхHistory.Interaction = null;
            this.ДанныеHistory = new Stimulsoft.Report.Components.StiDataBand();
            this.ДанныеHistory.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 9D, 27.7D, 0.6D);
            this.ДанныеHistory.DataSourceName = "History";
            this.ДанныеHistory.Name = "ДанныеHistory";
            this.ДанныеHistory.Sort = new string[0];
            this.ДанныеHistory.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ДанныеHistory.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ДанныеHistory.BusinessObjectGuid = null;
            this.ДанныеHistory_datestamp = new Stimulsoft.Report.Components.StiText();
            this.ДанныеHistory_datestamp.CanGrow = true;
            this.ДанныеHistory_datestamp.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 2D, 0.6D);
            this.ДанныеHistory_datestamp.GrowToHeight = true;
            this.ДанныеHistory_datestamp.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.ДанныеHistory_datestamp.Name = "ДанныеHistory_datestamp";
            this.ДанныеHistory_datestamp.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.ДанныеHistory_datestamp__GetValue);
            this.ДанныеHistory_datestamp.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.ДанныеHistory_datestamp.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ДанныеHistory_datestamp.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ДанныеHistory_datestamp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ДанныеHistory_datestamp.Guid = null;
            this.ДанныеHistory_datestamp.Indicator = null;
            this.ДанныеHistory_datestamp.Interaction = null;
            this.ДанныеHistory_datestamp.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 2D, 2D);
            this.ДанныеHistory_datestamp.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.ДанныеHistory_datestamp.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            this.ДанныеHistory_datestamp.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ДанныеHistory_ActionName = new Stimulsoft.Report.Components.StiText();
            this.ДанныеHistory_ActionName.CanGrow = true;
            this.ДанныеHistory_ActionName.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0D, 5.6D, 0.6D);
            this.ДанныеHistory_ActionName.GrowToHeight = true;
            this.ДанныеHistory_ActionName.Name = "ДанныеHistory_ActionName";
            this.ДанныеHistory_ActionName.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.ДанныеHistory_ActionName__GetValue);
            this.ДанныеHistory_ActionName.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.ДанныеHistory_ActionName.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ДанныеHistory_ActionName.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ДанныеHistory_ActionName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ДанныеHistory_ActionName.Guid = null;
            this.ДанныеHistory_ActionName.Indicator = null;
            this.ДанныеHistory_ActionName.Interaction = null;
            this.ДанныеHistory_ActionName.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 0D, 2D, 2D);
            this.ДанныеHistory_ActionName.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.ДанныеHistory_ActionName.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ДанныеHistory_PlaceFrom = new Stimulsoft.Report.Components.StiText();
            this.ДанныеHistory_PlaceFrom.CanGrow = true;
            this.ДанныеHistory_PlaceFrom.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.6D, 0D, 5.9D, 0.6D);
            this.ДанныеHistory_PlaceFrom.GrowToHeight = true;
            this.ДанныеHistory_PlaceFrom.Name = "ДанныеHistory_PlaceFrom";
            this.ДанныеHistory_PlaceFrom.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.ДанныеHistory_PlaceFrom__GetValue);
            this.ДанныеHistory_PlaceFrom.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.ДанныеHistory_PlaceFrom.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ДанныеHistory_PlaceFrom.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ДанныеHistory_PlaceFrom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ДанныеHistory_PlaceFrom.Guid = null;
            this.ДанныеHistory_PlaceFrom.Indicator = null;
            this.ДанныеHistory_PlaceFrom.Interaction = null;
            this.ДанныеHistory_PlaceFrom.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 0D, 2D, 2D);
            this.ДанныеHistory_PlaceFrom.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.ДанныеHistory_PlaceFrom.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ДанныеHistory_description = new Stimulsoft.Report.Components.StiText();
            this.ДанныеHistory_description.CanGrow = true;
            this.ДанныеHistory_description.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.6D, 0D, 6.1D, 0.6D);
            this.ДанныеHistory_description.GrowToHeight = true;
            this.ДанныеHistory_description.Name = "ДанныеHistory_description";
            this.ДанныеHistory_description.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.ДанныеHistory_description__GetValue);
            this.ДанныеHistory_description.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.ДанныеHistory_description.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ДанныеHistory_description.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ДанныеHistory_description.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ДанныеHistory_description.Guid = null;
            this.ДанныеHistory_description.Indicator = null;
            this.ДанныеHistory_description.Interaction = null;
            this.ДанныеHistory_description.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 0D, 2D, 2D);
            this.ДанныеHistory_description.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.ДанныеHistory_description.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ДанныеHistory_price = new Stimulsoft.Report.Components.StiText();
            this.ДанныеHistory_price.CanGrow = true;
            this.ДанныеHistory_price.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.4D, 0D, 2.2D, 0.6D);
            this.ДанныеHistory_price.GrowToHeight = true;
            this.ДанныеHistory_price.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.ДанныеHistory_price.Name = "ДанныеHistory_price";
            this.ДанныеHistory_price.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.ДанныеHistory_price__GetValue);
            this.ДанныеHistory_price.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.ДанныеHistory_price.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ДанныеHistory_price.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ДанныеHistory_price.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ДанныеHistory_price.Guid = null;
            this.ДанныеHistory_price.Indicator = null;
            this.ДанныеHistory_price.Interaction = null;
            this.ДанныеHistory_price.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 5D, 2D, 2D);
            this.ДанныеHistory_price.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.ДанныеHistory_price.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.ДанныеHistory_price.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ДанныеHistory_PlaceToName = new Stimulsoft.Report.Components.StiText();
            this.ДанныеHistory_PlaceToName.CanGrow = true;
            this.ДанныеHistory_PlaceToName.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.5D, 0D, 5.9D, 0.6D);
            this.ДанныеHistory_PlaceToName.GrowToHeight = true;
            this.ДанныеHistory_PlaceToName.Name = "ДанныеHistory_PlaceToName";
            this.ДанныеHistory_PlaceToName.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.ДанныеHistory_PlaceToName__GetValue);
            this.ДанныеHistory_PlaceToName.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.ДанныеHistory_PlaceToName.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ДанныеHistory_PlaceToName.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ДанныеHistory_PlaceToName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ДанныеHistory_PlaceToName.Guid = null;
            this.ДанныеHistory_PlaceToName.Indicator = null;
            this.ДанныеHistory_PlaceToName.Interaction = null;
            this.ДанныеHistory_PlaceToName.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 0D, 2D, 2D);
            this.ДанныеHistory_PlaceToName.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.ДанныеHistory_PlaceToName.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ДанныеHistory.Guid = null;
            this.ДанныеHistory.Interaction = null;
            this.ДанныеHistory.MasterComponent = null;
            this.ИтогДанных1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.ИтогДанных1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 10.4D, 27.7D, 0.6D);
            this.ИтогДанных1.Name = "ИтогДанных1";
            this.ИтогДанных1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогДанных1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст3 = new Stimulsoft.Report.Components.StiText();
            this.Текст3.CanGrow = true;
            this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.4D, 0D, 2.2D, 0.6D);
            this.Текст3.Guid = "8118e8ad3622462183186325e60b028a";
            this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст3.Name = "Текст3";
            this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
            this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Текст3.Indicator = null;
            this.Текст3.Interaction = null;
            this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 5D, 0D, 0D);
            this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст14 = new Stimulsoft.Report.Components.StiText();
            this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.1D, 0D, 5.3D, 0.6D);
            this.Текст14.Guid = "70196cb1eb544bc7814039d66c85825f";
            this.Текст14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст14.Name = "Текст14";
            this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
            this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Текст14.Indicator = null;
            this.Текст14.Interaction = null;
            this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогДанных1.Guid = null;
            this.ИтогДанных1.Interaction = null;
            this.Страница1.ExcelSheetValue = null;
            this.Страница1.Interaction = null;
            this.Страница1.Margins = new Stimulsoft.Report.Components.StiMargins(1D, 1D, 1D, 1D);
            this.Страница1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Страница1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Страница1_Watermark.Image = ((System.Drawing.Image)(null));
            this.Страница1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.PrinterSettings = this.Отчет_PrinterSettings;
            this.Страница1.Report = this;
            this.Страница1.Watermark = this.Страница1_Watermark;
            this.ИтогСтраницы1.Page = this.Страница1;
            this.ИтогСтраницы1.Parent = this.Страница1;
            this.Текст7.Page = this.Страница1;
            this.Текст7.Parent = this.ИтогСтраницы1;
            this.Картинка1.Page = this.Страница1;
            this.Картинка1.Parent = this.ИтогСтраницы1;
            this.Текст9.Page = this.Страница1;
            this.Текст9.Parent = this.ИтогСтраницы1;
            this.Текст13.Page = this.Страница1;
            this.Текст13.Parent = this.ИтогСтраницы1;
            this.ЗаголовокОтчета1.Page = this.Страница1;
            this.ЗаголовокОтчета1.Parent = this.Страница1;
            this.Текст1.Page = this.Страница1;
            this.Текст1.Parent = this.ЗаголовокОтчета1;
            this.Текст2.Page = this.Страница1;
            this.Текст2.Parent = this.ЗаголовокОтчета1;
            this.Текст4.Page = this.Страница1;
            this.Текст4.Parent = this.ЗаголовокОтчета1;
            this.Текст5.Page = this.Страница1;
            this.Текст5.Parent = this.ЗаголовокОтчета1;
            this.Текст6.Page = this.Страница1;
            this.Текст6.Parent = this.ЗаголовокОтчета1;
            this.Текст8.Page = this.Страница1;
            this.Текст8.Parent = this.ЗаголовокОтчета1;
            this.Текст10.Page = this.Страница1;
            this.Текст10.Parent = this.ЗаголовокОтчета1;
            this.Текст17.Page = this.Страница1;
            this.Текст17.Parent = this.ЗаголовокОтчета1;
            this.Текст18.Page = this.Страница1;
            this.Текст18.Parent = this.ЗаголовокОтчета1;
            this.Текст19.Page = this.Страница1;
            this.Текст19.Parent = this.ЗаголовокОтчета1;
            this.Заголовок_данныхHistory.Page = this.Страница1;
            this.Заголовок_данныхHistory.Parent = this.Страница1;
            this.Заголовок_данныхHistory_datestamp.Page = this.Страница1;
            this.Заголовок_данныхHistory_datestamp.Parent = this.Заголовок_данныхHistory;
            this.Заголовок_данныхHistory_ActionName.Page = this.Страница1;
            this.Заголовок_данныхHistory_ActionName.Parent = this.Заголовок_данныхHistory;
            this.Заголовок_данныхHistory_PlaceToName.Page = this.Страница1;
            this.Заголовок_данныхHistory_PlaceToName.Parent = this.Заголовок_данныхHistory;
            this.Заголовок_данныхHistory_description.Page = this.Страница1;
            this.Заголовок_данныхHistory_description.Parent = this.Заголовок_данныхHistory;
            this.Заголовок_данныхHistory_price.Page = this.Страница1;
            this.Заголовок_данныхHistory_price.Parent = this.Заголовок_данныхHistory;
            this.Заголовок_данныхHistory_PlaceFrom.Page = this.Страница1;
            this.Заголовок_данныхHistory_PlaceFrom.Parent = this.Заголовок_данныхHistory;
            this.ДанныеHistory.Page = this.Страница1;
            this.ДанныеHistory.Parent = this.Страница1;
            this.ДанныеHistory_datestamp.Page = this.Страница1;
            this.ДанныеHistory_datestamp.Parent = this.ДанныеHistory;
            this.ДанныеHistory_ActionName.Page = this.Страница1;
            this.ДанныеHistory_ActionName.Parent = this.ДанныеHistory;
            this.ДанныеHistory_PlaceFrom.Page = this.Страница1;
            this.ДанныеHistory_PlaceFrom.Parent = this.ДанныеHistory;
            this.ДанныеHistory_description.Page = this.Страница1;
            this.ДанныеHistory_description.Parent = this.ДанныеHistory;
            this.ДанныеHistory_price.Page = this.Страница1;
            this.ДанныеHistory_price.Parent = this.ДанныеHistory;
            this.ДанныеHistory_PlaceToName.Page = this.Страница1;
            this.ДанныеHistory_PlaceToName.Parent = this.ДанныеHistory;
            this.ИтогДанных1.Page = this.Страница1;
            this.ИтогДанных1.Parent = this.Страница1;
            this.Текст3.Page = this.Страница1;
            this.Текст3.Parent = this.ИтогДанных1;
            this.Текст14.Page = this.Страница1;
            this.Текст14.Parent = this.ИтогДанных1;
            this.ДанныеHistory.BeginRender += new System.EventHandler(this.ДанныеHistory__BeginRender);
            this.ДанныеHistory.EndRender += new System.EventHandler(this.ДанныеHistory__EndRender);
            this.ДанныеHistory.Rendering += new System.EventHandler(this.ДанныеHistory__Rendering);
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                    this.Текст3_Sum};
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст7,
                    this.Картинка1,
                    this.Текст9,
                    this.Текст13});
            this.ЗаголовокОтчета1.Components.Clear();
            this.ЗаголовокОтчета1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст1,
                    this.Текст2,
                    this.Текст4,
                    this.Текст5,
                    this.Текст6,
                    this.Текст8,
                    this.Текст10,
                    this.Текст17,
                    this.Текст18,
                    this.Текст19});
            this.Заголовок_данныхHistory.Components.Clear();
            this.Заголовок_данныхHistory.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Заголовок_данныхHistory_datestamp,
                    this.Заголовок_данныхHistory_ActionName,
                    this.Заголовок_данныхHistory_PlaceToName,
                    this.Заголовок_данныхHistory_description,
                    this.Заголовок_данныхHistory_price,
                    this.Заголовок_данныхHistory_PlaceFrom});
            this.ДанныеHistory.Components.Clear();
            this.ДанныеHistory.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ДанныеHistory_datestamp,
                    this.ДанныеHistory_ActionName,
                    this.ДанныеHistory_PlaceFrom,
                    this.ДанныеHistory_description,
                    this.ДанныеHistory_price,
                    this.ДанныеHistory_PlaceToName});
            this.ИтогДанных1.Components.Clear();
            this.ИтогДанных1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст3,
                    this.Текст14});
            this.Страница1.Components.Clear();
            this.Страница1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ИтогСтраницы1,
                    this.ЗаголовокОтчета1,
                    this.Заголовок_данныхHistory,
                    this.ДанныеHistory,
                    this.ИтогДанных1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Страница1});
            this.Item.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("serialnumber", "serialnumber", "serialnumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("inventorynumber", "inventorynumber", "inventorynumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("modelname", "modelname", "modelname", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("description", "description", "description", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("placename", "placename", "placename", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("status", "status", "status", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("incomedate", "incomedate", "incomedate", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("incomefirm", "incomefirm", "incomefirm", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("writeoffdate", "writeoffdate", "writeoffdate", typeof(System.DateTime))});
            this.DataSources.Add(this.Item);
            this.History.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(float)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ActionName", "ActionName", "ActionName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PlaceToName", "PlaceToName", "PlaceToName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PlaceFrom", "PlaceFrom", "PlaceFrom", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("description", "description", "description", typeof(string))});
            this.DataSources.Add(this.History);
            this.Params.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HasIncome", "HasIncome", "HasIncome", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HasRepairs", "HasRepairs", "HasRepairs", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HasInUse", "HasInUse", "HasInUse", typeof(string))});
            this.DataSources.Add(this.Params);
        }
		#endregion Component Designer generated code
		#region DataSources

        #region История
        /// <summary>
        /// Возвращает строго типизированный источник данных History для банда History.
        /// </summary>
        public class HistoryDataSource: Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public HistoryDataSource() : 
                    base("NewDataSet.History", "History")
            {
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных datestamp.
            /// </summary>
            public virtual System.DateTime datestamp
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["datestamp"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных price.
            /// </summary>
            public virtual float price
            {
                get
                {
                    return ((float)(StiReport.ChangeType(this["price"], typeof(float), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных ActionName.
            /// </summary>
            public virtual string ActionName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ActionName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных PlaceToName.
            /// </summary>
            public virtual string PlaceToName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["PlaceToName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных PlaceFrom.
            /// </summary>
            public virtual string PlaceFrom
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["PlaceFrom"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных description.
            /// </summary>
            public virtual string description
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["description"], typeof(string), true)));
                }
            }
        }
        #endregion История

        #region Params
        /// <summary>
        /// Возвращает строго типизированный источник данных Params.
        /// </summary>
        public class ParamsDataSource: Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public ParamsDataSource() : 
                    base("NewDataSet.Params", "Params")
            {
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных HasIncome.
            /// </summary>
            public virtual string HasIncome
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["HasIncome"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных HasRepairs.
            /// </summary>
            public virtual string HasRepairs
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["HasRepairs"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных HasInUse.
            /// </summary>
            public virtual string HasInUse
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["HasInUse"], typeof(string), true)));
                }
            }
        }
        #endregion Params
        #region Item
        /// <summary>
        /// Возвращает строго типизированный источник данных Item.
        /// </summary>
        public class ItemDataSource: Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public ItemDataSource() : 
                    base("NewDataSet.Item", "Item")
            {
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных serialnumber.
            /// </summary>
            public virtual string serialnumber
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["serialnumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных inventorynumber.
            /// </summary>
            public virtual string inventorynumber
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["inventorynumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных modelname.
            /// </summary>
            public virtual string modelname
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["modelname"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных description.
            /// </summary>
            public virtual string description
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["description"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных placename.
            /// </summary>
            public virtual string placename
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["placename"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных status.
            /// </summary>
            public virtual string status
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["status"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных incomedate.
            /// </summary>
            public virtual System.DateTime incomedate
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["incomedate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных incomefirm.
            /// </summary>
            public virtual string incomefirm
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["incomefirm"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Возвращает строго типизированное значение из источника данных writeoffdate.
            /// </summary>
            public virtual System.DateTime writeoffdate
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["writeoffdate"], typeof(System.DateTime), true)));
                }
            }
        }
        #endregion Item
		#endregion DataSources
        #endregion Код, созданный конструктором
    }
}
#pragma warning restore 1591
