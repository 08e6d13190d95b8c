/*
 * Defines a Stimulsoft report that prints one order on an A4 page in centimetres. The report has a
 * title band with the supplier, the status and a history of dated steps. Below it come a header
 * row and one data row per record of the Order source, showing name, packs, unit price and line
 * total. A summary band shows the totals, and the page footer shows author, page count and time.
 * Callers set the public variable fields before rendering. The totals come from two sum aggregates
 * that the data band's BeginRender, Rendering and EndRender handlers drive in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;


namespace Reports
{
    public class Отчет : Stimulsoft.Report.StiReport
    {
        public Отчет()
        {
            // Builds every component, variable, event hook and data column. Without this call the
            // report has no pages and the handlers below are never attached.
            this.InitializeComponent();
        }
        #region StiReport Designer generated code - do not modify
		#region Components

        /// <summary>
        /// Typed view of the table "NewDataSet.Order", registered under the name "Order". Each
        /// property reads the current row's column by name and converts it with ChangeType.
        /// </summary>
        public class OrderDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
			public OrderDataSource() : 
			        base("NewDataSet.Order", "Order")
			{
			}

            public virtual int FirmID
            {
                get
                {
                    // The column names read here must match the StiDataColumn entries added at the
                    // end of InitializeComponent, or the lookup finds nothing.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["FirmID"], typeof(int), true)));
                }
            }

            public virtual string FirmName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FirmName"], typeof(string), true)));
                }
            }

            public virtual float Price
            {
                get
                {
                    // Price is a float. Multiplied by the int Quantity in the handlers, it yields
                    // a float line total.
                    return ((float)(Stimulsoft.Report.StiReport.ChangeType(this["Price"], typeof(float), true)));
                }
            }

            public virtual int Quantity
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["Quantity"], typeof(int), true)));
                }
            }

            public virtual string TempName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TempName"], typeof(string), true)));
                }
            }
		}
		#endregion

		#region Variables
		/// <summary>
		/// The variable fields get defaults in InitializeComponent and are read by the GetValue
		/// handlers at render time. Assign them after construction and before rendering.
		/// </summary>
		public System.DateTime DateStamp;

		public string FirmName;

		public string Description;

		public string Status;

		/// <summary>
		/// Text14 treats any of the six step dates with a year below 1900 as not set. For example,
		/// default(DateTime) has year 1, so that step is left out.
		/// </summary>
		public System.DateTime OrderConfirmedDate;

		public System.DateTime BillExposedDate;

		public System.DateTime PaymentDate;

		public System.DateTime PlannedDeliveryDate;

		public System.DateTime PaymentConfirmDate;

		public System.DateTime DeliveryDate;

		#endregion

		#region Parameters
		#endregion


		#region Components

		public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Текст1;
        public Stimulsoft.Report.Components.StiImage Картинка2;
        public Stimulsoft.Report.Components.StiText Текст2;
        public Stimulsoft.Report.Components.StiText Текст3;
        public Stimulsoft.Report.Components.StiText Текст10;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Текст4;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiReportSummaryBand ReportSummaryBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Accumulates Price * Quantity per data row; Text8_Sum accumulates Quantity alone. Both
        /// are listed in AggregateFunctions.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text12_Sum;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        public Stimulsoft.Report.StiStyle StyleСтиль1;
		public OrderDataSource Order;
		#endregion 

		#region Script 

        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }

        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The marker string with StoreToPrinted keeps this value for later. The report's
            // EndRender handler then replaces it with Текст2_GetValue_End, once TotalPageCount is
            // known.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }

        public string Текст2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }

        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }

        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Заказ от " + this.ToString(sender, this.Format("{0:dd.MM.yyyy}", DateStamp), true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Поставщик: " + this.ToString(sender, FirmName, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Appends one labelled line, ending in a newline, for each date whose year is at least
            // 1900. The order is: confirmed, bill issued, paid, payment confirmed, delivery
            // agreed, received. The description comes last, under its own heading, and only when
            // it is not "". For example, with only OrderConfirmedDate and PaymentDate set, the
            // text is two lines.
            e.Value = this.ToString(sender, ((Stimulsoft.Report.Dictionary.StiFunctionsDate.Year(OrderConfirmedDate) < 1900 ? "" : "Наличие подтверждено: " + OrderConfirmedDate.ToString("dd.MM.yyyy") + "\n") + (Stimulsoft.Report.Dictionary.StiFunctionsDate.Year(BillExposedDate) < 1900 ? "" : "Счет выставлен: " + BillExposedDate.ToString("dd.MM.yyyy") + "\n") + (Stimulsoft.Report.Dictionary.StiFunctionsDate.Year(PaymentDate) < 1900 ? "" : "Счет оплачен: " + PaymentDate.ToString("dd.MM.yyyy") + "\n") + (Stimulsoft.Report.Dictionary.StiFunctionsDate.Year(PaymentConfirmDate) < 1900 ? "" : "Оплата подтверждена: " + PaymentConfirmDate.ToString("dd.MM.yyyy") + "\n") + (Stimulsoft.Report.Dictionary.StiFunctionsDate.Year(PlannedDeliveryDate) < 1900 ? "" : "Доставка согласована: " + PlannedDeliveryDate.ToString("dd.MM.yyyy") + "\n") + (Stimulsoft.Report.Dictionary.StiFunctionsDate.Year(DeliveryDate) < 1900 ? "" : "Заказ получен: " + DeliveryDate.ToString("dd.MM.yyyy") + "\n") + (Description != "" ? "Примечание:\n" + Description : "")), true);
        }

        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Status, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Упаковок";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Всего, руб.";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Цена, руб.";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Order.TempName, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Order.Quantity, true);
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Line total for the current row, formatted with Text6's number format. For example,
            // Price 12.5 × Quantity 4 gives 50.
            e.Value = Text6.TextFormat.Format(this.CheckExcelValue(sender, Order.Price * Order.Quantity));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(this.CheckExcelValue(sender, Order.Price));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A deferred placeholder, like Текст2. The printed value comes from
            // Text12_GetValue_End, which DataBand1__EndRender installs after all rows have been
            // summed.
            e.Value = "#%#{Sum(Order.Price * Order.Quantity)}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The aggregate result is converted to decimal before formatting, because the sum
            // service works in decimal while Price * Quantity is a float.
            return Text12.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text12_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text13.TextFormat.Format(this.CheckExcelValue(sender, "Итого:"));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Order.Quantity)}";
            e.StoreToPrinted = true;
        }

        public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text8.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text8_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Runs before the first row. Resetting both sums and clearing the texts means a second
        /// render does not add onto the previous totals.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            Text12_Sum.Init();
            Text12.TextValue = "";
            Text8_Sum.Init();
            Text8.TextValue = "";
        }

        /// <summary>
        /// Runs after the last row. It swaps in getters that read the finished sums, so the summary
        /// band shows full totals rather than the running placeholders.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
            Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(Text8_GetValue_End));
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // Called once per Order row. For example, rows (10.0 × 2) and (5.0 × 3) leave
            // Text12_Sum at 35 and Text8_Sum at 5.
            Text12_Sum.CalcItem(Order.Price * Order.Quantity);
            Text8_Sum.CalcItem(Order.Quantity);
        }

        /// <summary>
        /// Report-level EndRender runs after every page exists, so the page counter text built here
        /// sees the final TotalPageCount.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, EventArgs e)
        {
            Текст2.SetText(new Stimulsoft.Report.Components.StiGetValue(Текст2_GetValue_End));
        }

        /// <summary>
        /// The steps run in this order. First it registers the variables in the Dictionary and sets
        /// the matching fields. Next it builds and styles each component and hooks its GetValue
        /// handler. It then sets each component's Page and Parent, attaches the band and report
        /// events, and registers the aggregates. Finally it fills each band's Components
        /// collection, then Page1, Pages and Styles, and ends by adding the Order columns and the
        /// data source.
        /// </summary>
        private void InitializeComponent() 
        {
            #region Components Initialization

            Order = new OrderDataSource();

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "DateStamp",
                "DateStamp",
                "",
                typeof(System.DateTime),
                "7/16/2011 5:05:58 PM",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "FirmName",
                "FirmName",
                "",
                typeof(string),
                "",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "Description",
                "Description",
                "",
                typeof(string),
                "",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "Status",
                "Status",
                "",
                typeof(string),
                "",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "OrderConfirmedDate",
                "OrderConfirmedDate",
                "",
                typeof(System.DateTime),
                "7/16/2011 5:13:42 PM",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "BillExposedDate",
                "BillExposedDate",
                "",
                typeof(System.DateTime),
                "7/16/2011 5:13:50 PM",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "PaymentDate",
                "PaymentDate",
                "",
                typeof(System.DateTime),
                "7/16/2011 5:13:55 PM",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "PlannedDeliveryDate",
                "PlannedDeliveryDate",
                "",
                typeof(System.DateTime),
                "7/16/2011 5:14:01 PM",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "PaymentConfirmDate",
                "PaymentConfirmDate",
                "",
                typeof(System.DateTime),
                "7/16/2011 5:14:07 PM",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("",
                "DeliveryDate",
                "DeliveryDate",
                "",
                typeof(System.DateTime),
                "7/16/2011 5:14:14 PM",
                false,
                 Stimulsoft.Report.Dictionary.StiVariableInitBy.Value,
                false));

            this.NeedsCompiling = false;

            Text8_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();

            Text12_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();

            DateStamp = this.ParseDateTime("7/16/2011 5:05:58 PM");

            FirmName = "";

            Description = "";

            Status = "";

            OrderConfirmedDate = this.ParseDateTime("7/16/2011 5:13:42 PM");

            BillExposedDate = this.ParseDateTime("7/16/2011 5:13:50 PM");

            PaymentDate = this.ParseDateTime("7/16/2011 5:13:55 PM");

            PlannedDeliveryDate = this.ParseDateTime("7/16/2011 5:14:01 PM");

            PaymentConfirmDate = this.ParseDateTime("7/16/2011 5:14:07 PM");

            DeliveryDate = this.ParseDateTime("7/16/2011 5:14:14 PM");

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

            this.ReportChanged = new System.DateTime(2013, 10, 26, 19, 37, 19, 640);

            this.ReportCreated = new System.DateTime(2009, 12, 9, 19, 38, 53, 0);

            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\Order.mrt";

            this.ReportGuid = "c3cc791bdc4c4d3a9c1acb31f171645e";

            this.ReportName = "Отчет";

            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;

            this.ReportVersion = "2012.3.1500";

            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;

            Page1 = new Stimulsoft.Report.Components.StiPage();

            Page1.Guid = "85a0bde09d4d478497bcc41a1a52b9af";

            Page1.Name = "Page1";

            Page1.PageHeight = 29.7D;

            Page1.PageWidth = 21D;

            Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();

            PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9D, 19D, 0.8D);

            PageFooterBand1.Name = "PageFooterBand1";

            PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Текст1 = new Stimulsoft.Report.Components.StiText();

            Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4D, 0.1D, 7.2D, 0.6D);

            Текст1.Guid = "805f613b39a244bebcdcf0867667e47c";

            Текст1.Name = "Текст1";

            Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);

            Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Текст1.Font = new System.Drawing.Font("Arial", 9F);

            Текст1.Indicator = null;

            Текст1.Interaction = null;

            Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);

            Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Картинка2 = new Stimulsoft.Report.Components.StiImage();

            Картинка2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.22D, 0.3D, 0.3D);

            Картинка2.File = "D:\\My Progs\\FenveVex\\ps_logo.png";

            Картинка2.Guid = "4c35935572514f3a8b8967b7ca2f9bcc";

            Картинка2.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;

            Картинка2.Name = "Картинка2";

            Картинка2.Stretch = true;

            Картинка2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Картинка2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Картинка2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Картинка2.Image = null;

            Картинка2.Interaction = null;

            Текст2 = new Stimulsoft.Report.Components.StiText();

            Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3D, 0.1D, 4.4D, 0.6D);

            Текст2.Guid = "a1b27fc285cd40eba104f3dbbe817f54";

            Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;

            Текст2.Name = "Текст2";

            Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);

            Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Текст2.Font = new System.Drawing.Font("Arial", 9F);

            Текст2.Indicator = null;

            Текст2.Interaction = null;

            Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);

            Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Текст3 = new Stimulsoft.Report.Components.StiText();

            Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6D, 0.1D, 3.4D, 0.6D);

            Текст3.Guid = "c0546cf2a88d4b7f8ff5f6342a44f78b";

            Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;

            Текст3.Name = "Текст3";

            Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);

            Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Текст3.Font = new System.Drawing.Font("Arial", 9F);

            Текст3.Indicator = null;

            Текст3.Interaction = null;

            Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);

            Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            PageFooterBand1.Guid = null;

            PageFooterBand1.Interaction = null;

            Текст10 = new Stimulsoft.Report.Components.StiText();

            Текст10.CanShrink = true;

            Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 19D, 1D);

            Текст10.DockStyle = ((Stimulsoft.Report.Components.StiDockStyle)(Stimulsoft.Report.Components.StiDockStyle.Top));

            Текст10.Guid = "2980bab8585a4e23ab7313a3608ff685";

            Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;

            Текст10.Name = "Текст10";

            Текст10.PrintOn = Stimulsoft.Report.Components.StiPrintOnType.OnlyFirstPage;

            Текст10.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;

            Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);

            Текст10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;

            Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Текст10.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);

            Текст10.Indicator = null;

            Текст10.Interaction = null;

            Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);

            Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();

            ReportTitleBand1.CanShrink = true;

            ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.4D, 19D, 4.8D);

            ReportTitleBand1.Name = "ReportTitleBand1";

            ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text1 = new Stimulsoft.Report.Components.StiText();

            Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 12.1D, 0.8D);

            Text1.Name = "Text1";

            Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);

            Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;

            Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text1.Font = new System.Drawing.Font("Arial", 11F);

            Text1.Guid = null;

            Text1.Indicator = null;

            Text1.Interaction = null;

            Text1.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text14 = new Stimulsoft.Report.Components.StiText();

            Text14.CanGrow = true;

            Text14.CanShrink = true;

            Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.2D, 19D, 3.5D);

            Text14.GrowToHeight = true;

            Text14.Guid = "a959d8b002d446c69c409df0df1eccda";

            Text14.Name = "Text14";

            Text14.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));

            Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);

            Text14.TextQuality = Stimulsoft.Report.Components.StiTextQuality.Wysiwyg;

            Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;

            Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text14.Font = new System.Drawing.Font("Arial", 11F);

            Text14.Indicator = null;

            Text14.Interaction = null;

            Text14.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Текст4 = new Stimulsoft.Report.Components.StiText();

            Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.1D, 0.4D, 6.9D, 0.8D);

            Текст4.Guid = "788919d1d1c04d888d9536fdd9ce1db4";

            Текст4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;

            Текст4.Name = "Текст4";

            Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);

            Текст4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;

            Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Текст4.Font = new System.Drawing.Font("Arial", 11F);

            Текст4.Indicator = null;

            Текст4.Interaction = null;

            Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            ReportTitleBand1.Guid = null;

            ReportTitleBand1.Interaction = null;

            HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();

            HeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7D, 19D, 1D);

            HeaderBand1.Name = "HeaderBand1";

            HeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            HeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text3 = new Stimulsoft.Report.Components.StiText();

            Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.3D, 11.8D, 0.7D);

            Text3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;

            Text3.Name = "Text3";

            Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);

            Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top 
                        | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);

            Text3.Guid = null;

            Text3.Indicator = null;

            Text3.Interaction = null;

            Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);

            Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text5 = new Stimulsoft.Report.Components.StiText();

            Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14D, 0.3D, 2D, 0.7D);

            Text5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;

            Text5.Name = "Text5";

            Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);

            Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top 
                        | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);

            Text5.Guid = null;

            Text5.Indicator = null;

            Text5.Interaction = null;

            Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);

            Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text7 = new Stimulsoft.Report.Components.StiText();

            Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0.3D, 3D, 0.7D);

            Text7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;

            Text7.Name = "Text7";

            Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);

            Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top 
                        | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);

            Text7.Guid = null;

            Text7.Indicator = null;

            Text7.Interaction = null;

            Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);

            Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text9 = new Stimulsoft.Report.Components.StiText();

            Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0.3D, 2.2D, 0.7D);

            Text9.Guid = "45333ec253ec4d888fd6428c994d759e";

            Text9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;

            Text9.Name = "Text9";

            Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);

            Text9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top 
                        | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);

            Text9.Indicator = null;

            Text9.Interaction = null;

            Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);

            Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            HeaderBand1.Guid = null;

            HeaderBand1.Interaction = null;

            DataBand1 = new Stimulsoft.Report.Components.StiDataBand();

            DataBand1.CanShrink = true;

            DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 8.8D, 19D, 2.1D);

            DataBand1.DataSourceName = "Order";

            DataBand1.Name = "DataBand1";

            DataBand1.Sort = new string[0];

            DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            DataBand1.BusinessObjectGuid = null;

            Text2 = new Stimulsoft.Report.Components.StiText();

            Text2.CanGrow = true;

            Text2.CanShrink = true;

            Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 11.8D, 2.1D);

            Text2.GrowToHeight = true;

            Text2.Name = "Text2";

            Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);

            Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top 
                        | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text2.Font = new System.Drawing.Font("Arial", 10F);

            Text2.Guid = null;

            Text2.Indicator = null;

            Text2.Interaction = null;

            Text2.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text4 = new Stimulsoft.Report.Components.StiText();

            Text4.CanGrow = true;

            Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14D, 0D, 2D, 0.7D);

            Text4.GrowToHeight = true;

            Text4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;

            Text4.Name = "Text4";

            Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);

            Text4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top 
                        | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text4.Font = new System.Drawing.Font("Arial", 10F);

            Text4.Guid = null;

            Text4.Indicator = null;

            Text4.Interaction = null;

            Text4.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text6 = new Stimulsoft.Report.Components.StiText();

            Text6.CanGrow = true;

            Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0D, 3D, 0.7D);

            Text6.GrowToHeight = true;

            Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;

            Text6.Name = "Text6";

            Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);

            Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top 
                        | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text6.Font = new System.Drawing.Font("Arial", 10F);

            Text6.Guid = null;

            Text6.Indicator = null;

            Text6.Interaction = null;

            Text6.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text6.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, false, " ");

            Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text10 = new Stimulsoft.Report.Components.StiText();

            Text10.CanGrow = true;

            Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0D, 2.2D, 0.7D);

            Text10.GrowToHeight = true;

            Text10.Guid = "40e002ca85ad436d86fcdb96c8bb4c05";

            Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;

            Text10.Name = "Text10";

            Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);

            Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top 
                        | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text10.Font = new System.Drawing.Font("Arial", 10F);

            Text10.Indicator = null;

            Text10.Interaction = null;

            Text10.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, false, " ");

            Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            DataBand1.DataRelationName = null;

            DataBand1.Guid = null;

            DataBand1.Interaction = null;

            DataBand1.MasterComponent = null;

            ReportSummaryBand1 = new Stimulsoft.Report.Components.StiReportSummaryBand();

            ReportSummaryBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 11.7D, 19D, 0.8D);

            ReportSummaryBand1.Name = "ReportSummaryBand1";

            ReportSummaryBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            ReportSummaryBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text12 = new Stimulsoft.Report.Components.StiText();

            Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0D, 3D, 0.8D);

            Text12.Guid = "7285f81d7f834bee80ab0be63aa27ce8";

            Text12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;

            Text12.Name = "Text12";

            Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);

            Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));

            Text12.Indicator = null;

            Text12.Interaction = null;

            Text12.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");

            Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text13 = new Stimulsoft.Report.Components.StiText();

            Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.8D, 0D, 13.2D, 0.8D);

            Text13.Guid = "89a5733a05b24d5ba0baf577a52157b2";

            Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;

            Text13.Name = "Text13";

            Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);

            Text13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));

            Text13.Indicator = null;

            Text13.Interaction = null;

            Text13.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text13.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");

            Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            Text8 = new Stimulsoft.Report.Components.StiText();

            Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14D, 0D, 2D, 0.8D);

            Text8.Guid = "5741aa695ae84bbf88a88f05638223b1";

            Text8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;

            Text8.Name = "Text8";

            Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);

            Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;

            Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;

            Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            Text8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));

            Text8.Indicator = null;

            Text8.Interaction = null;

            Text8.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);

            Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, "\u00A0", 3, true, false, " ");

            Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            ReportSummaryBand1.Guid = null;

            ReportSummaryBand1.Interaction = null;

            Page1.ExcelSheetValue = null;

            Page1.Interaction = null;

            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1D, 1D, 1D, 1D);

            Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();

            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);

            Page1_Watermark.Image = null;

            Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));

            Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();

            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка2.png", "Картинка2", "Image", Stimulsoft.Report.StiReportResourceType.Image));

            StyleСтиль1 = new Stimulsoft.Report.StiStyle();

            StyleСтиль1.Description = "";

            StyleСтиль1.Name = "Стиль1";

            StyleСтиль1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);

            StyleСтиль1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

            StyleСтиль1.Font = new System.Drawing.Font("Arial", 8F);

            StyleСтиль1.Image = null;

            StyleСтиль1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);

            this.PrinterSettings = Отчет_PrinterSettings;

            Page1.Report = this;

            Page1.Watermark = Page1_Watermark;

            PageFooterBand1.Page = Page1;
            PageFooterBand1.Parent = Page1;

            Текст1.Page = Page1;
            Текст1.Parent = PageFooterBand1;

            Картинка2.Page = Page1;
            Картинка2.Parent = PageFooterBand1;

            Текст2.Page = Page1;
            Текст2.Parent = PageFooterBand1;

            Текст3.Page = Page1;
            Текст3.Parent = PageFooterBand1;

            Текст10.Page = Page1;
            Текст10.Parent = Page1;

            ReportTitleBand1.Page = Page1;
            ReportTitleBand1.Parent = Page1;

            Text1.Page = Page1;
            Text1.Parent = ReportTitleBand1;

            Text14.Page = Page1;
            Text14.Parent = ReportTitleBand1;

            Текст4.Page = Page1;
            Текст4.Parent = ReportTitleBand1;

            HeaderBand1.Page = Page1;
            HeaderBand1.Parent = Page1;

            Text3.Page = Page1;
            Text3.Parent = HeaderBand1;

            Text5.Page = Page1;
            Text5.Parent = HeaderBand1;

            Text7.Page = Page1;
            Text7.Parent = HeaderBand1;

            Text9.Page = Page1;
            Text9.Parent = HeaderBand1;

            DataBand1.Page = Page1;
            DataBand1.Parent = Page1;

            Text2.Page = Page1;
            Text2.Parent = DataBand1;

            Text4.Page = Page1;
            Text4.Parent = DataBand1;

            Text6.Page = Page1;
            Text6.Parent = DataBand1;

            Text10.Page = Page1;
            Text10.Parent = DataBand1;

            ReportSummaryBand1.Page = Page1;
            ReportSummaryBand1.Parent = Page1;

            Text12.Page = Page1;
            Text12.Parent = ReportSummaryBand1;

            Text13.Page = Page1;
            Text13.Parent = ReportSummaryBand1;

            Text8.Page = Page1;
            Text8.Parent = ReportSummaryBand1;

            #endregion

            #region Events Initialization

            DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);

            DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);

            DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);

            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);

            #endregion

            #region Aggregate Functions Initialization

            this.AggregateFunctions = new object[] {
                        Text12_Sum,
                        Text8_Sum};

            #endregion


            PageFooterBand1.Components.Clear();
            PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Текст1,
                        Картинка2,
                        Текст2,
                        Текст3});

            ReportTitleBand1.Components.Clear();
            ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Text1,
                        Text14,
                        Текст4});

            HeaderBand1.Components.Clear();
            HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Text3,
                        Text5,
                        Text7,
                        Text9});

            DataBand1.Components.Clear();
            DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Text2,
                        Text4,
                        Text6,
                        Text10});

            ReportSummaryBand1.Components.Clear();
            ReportSummaryBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Text12,
                        Text13,
                        Text8});

            Page1.Components.Clear();
            Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        PageFooterBand1,
                        Текст10,
                        ReportTitleBand1,
                        HeaderBand1,
                        DataBand1,
                        ReportSummaryBand1});

            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        Page1});

            this.Styles.Clear();
            this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
                        StyleСтиль1});

            #region Dictionary initialization

            Order.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                new Stimulsoft.Report.Dictionary.StiDataColumn("FirmID", "FirmID", "FirmID", typeof(int)),
                                new Stimulsoft.Report.Dictionary.StiDataColumn("FirmName", "FirmName", "FirmName", typeof(string)),
                                new Stimulsoft.Report.Dictionary.StiDataColumn("Price", "Price", "Price", typeof(float)),
                                new Stimulsoft.Report.Dictionary.StiDataColumn("Quantity", "Quantity", "Quantity", typeof(int)),
                                new Stimulsoft.Report.Dictionary.StiDataColumn("TempName", "TempName", "TempName", typeof(string))});

            this.DataSources.Add(Order);
            #endregion
        }
        #endregion
        #endregion
    }
}
