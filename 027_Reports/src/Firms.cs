/*
 * Finishes building a Stimulsoft report that has a single page. It completes the Данные2 cells and
 * creates the ИтогДанных1 footer, the ЗаголовокДанных3 header, the Данные6 data band over
 * ItemsRepairs, the ИтогДанных4 footer and the ИтогОтчета1 summary band. It then sets up the page
 * watermark, the printer settings and an image resource. Once every object exists, it links each
 * component to its page and parent, hooks the band render events, registers the aggregate totals
 * and rebuilds every band's and the page's child lists in display order. It ends by declaring the
 * columns of four data sources and adding them to the report's dictionary.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
	public partial class Отчет : Stimulsoft.Report.StiReport
	{

        #region Methods.StiReport
        /// <summary>
        /// Runs as one long sequence in which each object must be constructed before its
        /// properties, Page, Parent or child lists are set. Components such as Текст12, Данные2,
        /// Страница1, ИтогСтраницы2, Текст1 and the EquipmentMoving bands are configured or linked
        /// here but not constructed here. They must already be assigned when this method runs, or
        /// the first property access on them throws a NullReferenceException. The aggregate objects
        /// and the Cartriges, Repairs, Equipments and ItemsRepairs sources must also exist
        /// beforehand.
        /// </summary>
        public void InitializeComponent2()
        {
            // Finishes Текст12, a cell of the Данные2 band whose construction and geometry happen
            // before this method. Only interaction, margins, text colour and text options are set
            // here.
            this.Текст12.Interaction = null;
            this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // StiTextOptions takes right-to-left, line-limit and word-wrap flags, then an angle, a
            // hotkey mode and a trimming mode. Here only the third flag is true, so Текст12 wraps
            // long text onto several lines instead of cutting it. Текст13 and Текст14 below pass
            // false for this flag and keep their value on one line.
            this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Creates the leftmost cell of Данные2. Its rectangle spans x 0 to 2 and the full 2.9
            // height of the row, so it sits beside the taller text cells of that band.
            this.Текст13 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст13
            //
            this.Текст13.CanGrow = true;
            this.Текст13.CanShrink = true;
            // RectangleD is x, y, width, height in the report's units, relative to the parent
            // band. Текст13 covers 0..2 horizontally and Текст14 covers 2..4, so the two date
            // columns touch without a gap. If either width changes, the other cells' x positions
            // must move by the same amount to keep the borders joined.
            this.Текст13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 2D, 2.9D);
            // CanGrow and CanShrink let the cell resize to its content, and GrowToHeight stretches
            // it to the final band height. When a neighbouring cell in the same row grows, this
            // cell grows with it, so the four-sided borders of all cells in the row line up at the
            // bottom.
            this.Текст13.GrowToHeight = true;
            this.Текст13.Guid = "09b153661f264c71b8ff76451a2a2233";
            this.Текст13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            // The minimum height is 0.6 while the designed height is 2.9. With CanShrink set, an
            // empty or short value lets the cell shrink down to 0.6 but no lower, so a row never
            // collapses to zero height.
            this.Текст13.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.6D);
            this.Текст13.Name = "Текст13";
            // Both shift flags are set, so components placed below this cell move down when it
            // grows and move up when it shrinks. Without DecreasingSize, a shrunk row would leave
            // blank space beneath it.
            this.Текст13.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
            // The cell has no fixed text. Its value comes from the Текст13__GetValue handler each
            // time the engine renders a row, and this subscription is what connects that handler
            // to the cell. If the handler is renamed, this line must follow.
            this.Текст13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст13__GetValue);
            this.Текст13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // Draws a black, solid border of width 1 on all four sides. The trailing arguments
            // turn the drop shadow off: false for the shadow, 4 for its size, a black shadow brush
            // and false for topmost. Adjacent cells each draw their own border, so shared edges
            // overlap.
            this.Текст13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст13.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст13.Indicator = null;
            this.Текст13.Interaction = null;
            this.Текст13.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Formats the value with the .NET custom date pattern dd.MM.yyyy: a two-digit day and
            // a two-digit month, each zero-padded, then a four-digit year, separated by dots. The
            // pattern applies only when the value reaching the cell is a date. A plain string
            // value is shown as it arrives.
            this.Текст13.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            // Every flag is false here, so this date cell does not wrap. The dd.MM.yyyy output has
            // a fixed length, so the 2-unit width stays sufficient.
            this.Текст13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст14 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст14
            //
            this.Текст14.CanGrow = true;
            this.Текст14.CanShrink = true;
            // Placed directly right of Текст13, at x 2 with width 2, and given the same height,
            // growth rules and border. Together the two cells form the first 4 units of the
            // Данные2 row.
            this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0D, 2D, 2.9D);
            this.Текст14.GrowToHeight = true;
            this.Текст14.Guid = "789fd57fa2b84481a95b4a8dc6d85172";
            this.Текст14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст14.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.6D);
            this.Текст14.Name = "Текст14";
            this.Текст14.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
            this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
            this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст14.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст14.Indicator = null;
            this.Текст14.Interaction = null;
            this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Uses the same dd.MM.yyyy pattern as Текст13, so the two leftmost columns of a row
            // show two dates in the same layout.
            this.Текст14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Данные2
            // 
            this.Данные2.Interaction = null;
            // With no master component, Данные2 iterates its data source on its own rather than as
            // a detail of another band. Its rows are not filtered by a parent row.
            this.Данные2.MasterComponent = null;
            // 
            // ИтогДанных1
            //
            this.ИтогДанных1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.ИтогДанных1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 22.7D, 19D, 0.7D);
            this.ИтогДанных1.Name = "ИтогДанных1";
            this.ИтогДанных1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогДанных1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // RepairsSum is the right-hand total cell of ИтогДанных1. Its value comes from
            // RepairsSum__GetValue, and the RepairsSum_Sum aggregate registered later carries the
            // same name prefix.
            this.RepairsSum = new Stimulsoft.Report.Components.StiText();
            // 
            // RepairsSum
            //
            this.RepairsSum.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4D, 0D, 2.6D, 0.7D);
            // Right docking pins the cell to the band's right edge: 19 − 2.6 = 16.4, which matches
            // its x. Текст32 is also docked right and is added to the band after RepairsSum, so it
            // lands at 16.4 − 2.1 = 14.3. Docking depends on order, so swapping the two cells in
            // the AddRange call at the band's child list swaps their positions.
            this.RepairsSum.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.RepairsSum.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.RepairsSum.Name = "RepairsSum";
            this.RepairsSum.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.RepairsSum__GetValue);
            this.RepairsSum.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.RepairsSum.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.RepairsSum.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.RepairsSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.RepairsSum.Guid = null;
            this.RepairsSum.Indicator = null;
            this.RepairsSum.Interaction = null;
            this.RepairsSum.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.RepairsSum.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The number format arguments give a negative pattern, a comma as decimal separator, 2
            // decimal digits, a non-breaking space as group separator, groups of 3 digits, the
            // group and local-setting flags, and a space for null values. Under these arguments,
            // 1234567.5 renders as 1 234 567,50, with the non-breaking space keeping the groups on
            // one line. Because the local-setting flag is set, machine culture settings may take
            // part in the output.
            this.RepairsSum.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.RepairsSum.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Second cell of the ИтогДанных1 footer, placed left of RepairsSum. It is
            // right-aligned, so its text ends where the total begins.
            this.Текст32 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст32
            //
            this.Текст32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.3D, 0D, 2.1D, 0.7D);
            this.Текст32.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Текст32.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст32.Name = "Текст32";
            // Текст32 has no TextFormat, so the string returned by Текст32__GetValue is printed as
            // is. Any number shown here must already be formatted by that handler.
            this.Текст32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст32__GetValue);
            this.Текст32.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст32.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст32.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.Текст32.Guid = null;
            this.Текст32.Indicator = null;
            this.Текст32.Interaction = null;
            this.Текст32.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст32.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // ИтогДанных1
            //
            this.ИтогДанных1.Guid = null;
            this.ИтогДанных1.Interaction = null;
            // 
            // ЗаголовокДанных3
            //
            this.ЗаголовокДанных3 = new Stimulsoft.Report.Components.StiHeaderBand();
            this.ЗаголовокДанных3.CanShrink = true;
            this.ЗаголовокДанных3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 24.2D, 19D, 1.7D);
            this.ЗаголовокДанных3.Guid = "db7289e4f0df44afa801d0453097b87f";
            this.ЗаголовокДанных3.Name = "ЗаголовокДанных3";
            this.ЗаголовокДанных3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокДанных3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст33 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст33
            //
            this.Текст33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4D, 1D, 12.4D, 0.7D);
            this.Текст33.Guid = "703daba61d6a45aa95716fbefad1a13a";
            this.Текст33.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст33.Name = "Текст33";
            this.Текст33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст33__GetValue);
            this.Текст33.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст33.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст33.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст33.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст33.Indicator = null;
            this.Текст33.Interaction = null;
            // Header cells use zero margins while the data cells use 3. The bold 10-point titles
            // therefore get the full cell width and are centred with no padding.
            this.Текст33.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст33.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст33.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст37 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст37
            //
            this.Текст37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4D, 1D, 2.6D, 0.7D);
            this.Текст37.Guid = "06145f87a8b64d139d5bb885e5e9b038";
            this.Текст37.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст37.Name = "Текст37";
            this.Текст37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст37__GetValue);
            this.Текст37.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст37.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст37.Indicator = null;
            this.Текст37.Interaction = null;
            this.Текст37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст38 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст38
            //
            this.Текст38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1D, 2D, 0.7D);
            this.Текст38.Guid = "7b47191979654aa796d46768c1288128";
            this.Текст38.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст38.Name = "Текст38";
            this.Текст38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст38__GetValue);
            this.Текст38.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст38.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст38.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст38.Indicator = null;
            this.Текст38.Interaction = null;
            this.Текст38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст39 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст39
            //
            this.Текст39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 1D, 2D, 0.7D);
            this.Текст39.Guid = "12116ad391eb49d480b737ec0ad08723";
            this.Текст39.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст39.Name = "Текст39";
            this.Текст39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст39__GetValue);
            this.Текст39.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст39.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст39.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст39.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст39.Indicator = null;
            this.Текст39.Interaction = null;
            this.Текст39.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст39.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст39.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст51 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст51
            //
            this.Текст51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 19D, 0.8D);
            this.Текст51.Guid = "67c8f056f0a0450380cb8db7bb7eb9ac";
            this.Текст51.Name = "Текст51";
            this.Текст51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст51__GetValue);
            this.Текст51.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Текст51.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст51.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст51.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст51.Indicator = null;
            this.Текст51.Interaction = null;
            this.Текст51.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст51.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // ЗаголовокДанных3
            //
            this.ЗаголовокДанных3.Interaction = null;
            // 
            // Данные6
            //
            this.Данные6 = new Stimulsoft.Report.Components.StiDataBand();
            this.Данные6.CanShrink = true;
            this.Данные6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 26.7D, 19D, 2.9D);
            // The band binds to its source by this string, not by an object reference. The string
            // must match the name under which ItemsRepairs is registered in the dictionary at the
            // end of this method. If the source is renamed and this string is not, the band has no
            // rows to print.
            this.Данные6.DataSourceName = "ItemsRepairs";
            this.Данные6.Guid = "afea7b30500a46e6a5b59fdf11df3d42";
            this.Данные6.Name = "Данные6";
            // An empty sort array means no sort keys, so rows keep the order in which the data
            // source supplies them.
            this.Данные6.Sort = new string[0];
            this.Данные6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Данные6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // With no business object GUID, the band reads only from the named data source above
            // and not from a business object.
            this.Данные6.BusinessObjectGuid = null;
            this.Текст41 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст41
            //
            this.Текст41.CanGrow = true;
            this.Текст41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4D, 0D, 12.4D, 0.6D);
            this.Текст41.Guid = "34bc9cb691514ba8b4dafc6229552b34";
            this.Текст41.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.6D);
            this.Текст41.Name = "Текст41";
            this.Текст41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст41__GetValue);
            this.Текст41.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст41.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст41.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст41.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст41.Indicator = null;
            this.Текст41.Interaction = null;
            this.Текст41.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст41.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The word-wrap flag is true, so long text in Текст41 breaks into several lines.
            // Together with CanGrow, this pushes the cell taller than 0.6 instead of clipping the
            // text.
            this.Текст41.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст46 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст46
            //
            this.Текст46.CanGrow = true;
            // Amount cell at the right of the row, spanning 16.4 to 19. It grows to the band
            // height, so its border reaches the bottom of the row even when the text cells in the
            // middle column grow.
            this.Текст46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4D, 0D, 2.6D, 0.6D);
            this.Текст46.GrowToHeight = true;
            this.Текст46.Guid = "0320e7078fcc4797870377ae5ae820ea";
            this.Текст46.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст46.Name = "Текст46";
            this.Текст46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст46__GetValue);
            this.Текст46.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст46.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст46.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст46.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст46.Indicator = null;
            this.Текст46.Interaction = null;
            this.Текст46.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст46.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Uses the same number format as the footer totals, so a value such as 1234567.5
            // appears as 1 234 567,50 in both places. The format applies only if the value
            // reaching the cell is numeric.
            this.Текст46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Текст46.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст48 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст48
            //
            this.Текст48.CanGrow = true;
            this.Текст48.CanShrink = true;
            // Second line of the middle column, from y 0.6 to 2.9, since 0.6 + 2.3 = 2.9. With
            // CanShrink and both shift modes, it can collapse down toward its content, and the row
            // shrinks with it.
            this.Текст48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4D, 0.6D, 12.4D, 2.3D);
            this.Текст48.GrowToHeight = true;
            this.Текст48.Guid = "a4fa4c206f88406e8640687c277b1e00";
            this.Текст48.Name = "Текст48";
            this.Текст48.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
            this.Текст48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст48__GetValue);
            this.Текст48.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // The border leaves out the top side. Текст41 directly above already draws its bottom
            // edge, so the two cells read as one framed block, with the smaller italic text under
            // the main line.
            this.Текст48.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст48.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // An 8-point italic font sets this second line apart from the 10-point regular text of
            // Текст41 above it.
            this.Текст48.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic);
            this.Текст48.Indicator = null;
            this.Текст48.Interaction = null;
            this.Текст48.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст48.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Word wrap is on, so long text stays within the 12.4 width and the cell grows
            // downward. Through the shift modes, that growth moves anything below it.
            this.Текст48.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст49 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст49
            //
            this.Текст49.CanGrow = true;
            this.Текст49.CanShrink = true;
            // Leftmost date cell of Данные6. It uses the same geometry, growth rules and
            // dd.MM.yyyy format as Текст13 in Данные2, so both blocks show dates in matching
            // columns.
            this.Текст49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 2D, 2.9D);
            this.Текст49.GrowToHeight = true;
            this.Текст49.Guid = "0274225dc3704ce3a2138060a2183b90";
            this.Текст49.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст49.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.6D);
            this.Текст49.Name = "Текст49";
            this.Текст49.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
            this.Текст49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст49__GetValue);
            this.Текст49.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст49.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст49.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст49.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст49.Indicator = null;
            this.Текст49.Interaction = null;
            this.Текст49.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст49.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст49.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            this.Текст49.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст50 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст50
            //
            this.Текст50.CanGrow = true;
            this.Текст50.CanShrink = true;
            // Second date cell, spanning 2 to 4, next to Текст49. It repeats that cell's settings,
            // so both dates grow or shrink together with the row.
            this.Текст50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0D, 2D, 2.9D);
            this.Текст50.GrowToHeight = true;
            this.Текст50.Guid = "3c5ce8aab7d645a88db5a47c3eda0e30";
            this.Текст50.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст50.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.6D);
            this.Текст50.Name = "Текст50";
            this.Текст50.ShiftMode = StiShiftMode.IncreasingSize | StiShiftMode.DecreasingSize;
            this.Текст50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст50__GetValue);
            this.Текст50.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст50.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст50.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст50.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст50.Indicator = null;
            this.Текст50.Interaction = null;
            this.Текст50.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст50.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст50.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            this.Текст50.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Данные6
            //
            this.Данные6.Interaction = null;
            // Like Данные2, this band has no master, so every ItemsRepairs record is printed
            // without filtering by a parent row.
            this.Данные6.MasterComponent = null;
            // 
            // ИтогДанных4
            //
            this.ИтогДанных4 = new Stimulsoft.Report.Components.StiFooterBand();
            this.ИтогДанных4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 30.4D, 19D, 0.7D);
            this.ИтогДанных4.Guid = "ef063a9d62bc472b9411634c4fc27142";
            this.ИтогДанных4.Name = "ИтогДанных4";
            this.ИтогДанных4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогДанных4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст40 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст40
            //
            this.Текст40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4D, 0D, 2.6D, 0.7D);
            // Docked right first: 19 − 2.6 = 16.4, which matches its x. This puts the total under
            // the Текст46 amount column. Текст47, docked next, lands at 16.4 − 2.1 = 14.3.
            this.Текст40.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Текст40.Guid = "ca1cd62403c642ac935f9b04d5cd2d78";
            this.Текст40.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст40.Name = "Текст40";
            this.Текст40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст40__GetValue);
            this.Текст40.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст40.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст40.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст40.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.Текст40.Indicator = null;
            this.Текст40.Interaction = null;
            this.Текст40.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст40.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same number format as Текст46, so the footer total and the row amounts display
            // alike. Текст40_Sum in the aggregate list carries this cell's name prefix.
            this.Текст40.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Текст40.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст47 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст47
            //
            this.Текст47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.3D, 0D, 2.1D, 0.7D);
            // Label cell docked right after Текст40, at x 14.3. With no TextFormat, it shows the
            // Текст47__GetValue result as returned.
            this.Текст47.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Текст47.Guid = "37dea3f274eb4a35af6d70ab454884e9";
            this.Текст47.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст47.Name = "Текст47";
            this.Текст47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст47__GetValue);
            this.Текст47.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст47.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст47.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст47.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.Текст47.Indicator = null;
            this.Текст47.Interaction = null;
            this.Текст47.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст47.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст47.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // ИтогДанных4
            //
            this.ИтогДанных4.Interaction = null;
            // 
            // ИтогОтчета1
            //
            this.ИтогОтчета1 = new Stimulsoft.Report.Components.StiReportSummaryBand();
            this.ИтогОтчета1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 31.9D, 19D, 0.9D);
            this.ИтогОтчета1.Guid = "ef8bd1297942478fa30e9239c8dda78a";
            this.ИтогОтчета1.Name = "ИтогОтчета1";
            this.ИтогОтчета1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогОтчета1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст35 = new Stimulsoft.Report.Components.StiText();
            // 
            // Текст35
            //
            this.Текст35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.5D, 0D, 3.5D, 0.9D);
            this.Текст35.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Текст35.Guid = "1e1314bd5495467caa427d78b188808d";
            this.Текст35.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст35.Name = "Текст35";
            // Only DecreasingSize is set, so components below move up if this cell shrinks, but
            // its growth, if any, does not push them down.
            this.Текст35.ShiftMode = StiShiftMode.DecreasingSize;
            this.Текст35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст35__GetValue);
            // Marks the cell as a totals text, the system text kind used for aggregate values. The
            // aggregate list holds four objects named Текст35_Sum1 to Текст35_Sum4 with this
            // cell's prefix.
            this.Текст35.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Текст35.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Текст35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст35.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст35.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст35.Indicator = null;
            this.Текст35.Interaction = null;
            // Only the second margin value, 3, is non-zero, which gives the bold total a little
            // padding. The other three sides are flush with the cell.
            this.Текст35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 3, 0, 0);
            this.Текст35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст35.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Текст35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Текст36
            //
            this.Текст36 = new Stimulsoft.Report.Components.StiText();
            // AutoWidth sizes the cell to its text. Because it is docked right and added after
            // Текст35, its right edge stays against Текст35 at 15.5 and it extends leftward as far
            // as the text needs.
            this.Текст36.AutoWidth = true;
            this.Текст36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.9D, 0D, 14.6D, 0.9D);
            this.Текст36.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Текст36.Guid = "a852ba4576ac4d5f84eafb1f40f0351e";
            this.Текст36.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст36.Name = "Текст36";
            // Both settings defer this cell's value to the end of the report. Its GetValue runs
            // after every band has been rendered, so the handler can rely on values that are
            // complete only at that point, such as final totals.
            this.Текст36.ProcessAt = StiProcessAt.EndOfReport;
            this.Текст36.ProcessAtEnd = true;
            this.Текст36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст36__GetValue);
            this.Текст36.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            this.Текст36.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Текст36.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст36.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст36.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст36.Indicator = null;
            this.Текст36.Interaction = null;
            this.Текст36.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст36.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // ИтогОтчета1
            //
            this.ИтогОтчета1.Interaction = null;
            // 
            // Страница1
            // 
            this.Страница1.ExcelSheetValue = null;
            this.Страница1.Interaction = null;
            this.Страница1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // The watermark is built and then attached to the page. It has no image and uses a
            // 100-point Arial font, so only watermark text, if any is set, would be drawn.
            this.Страница1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Страница1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Страница1_Watermark.Image = null;
            // The colour is ARGB(50, 0, 0, 0): black with alpha 50 of 255, roughly 20% opacity (50
            // / 255 ≈ 0.196). Watermark text therefore shows faintly behind the report content.
            this.Страница1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // 
            // Отчет_PrinterSettings
            // 
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // Adds an image resource to the report. The image component Картинка2 in the
            // ИтогСтраницы2 band carries the same name as the resource.
            this.ReportResources.Add(new StiReportResource("Картинка2.png", @"Картинка2", "Image", StiReportResourceType.Image));
            this.PrinterSettings = this.Отчет_PrinterSettings;
            // From here on, each component gets its Page, which is always the one page, and its
            // Parent. Bands have the page as parent, and text and image cells have their band.
            // Each Parent set here must match the band whose child list receives the component
            // further down, or the parent links and the child lists disagree.
            this.Страница1.Report = this;
            this.Страница1.Watermark = this.Страница1_Watermark;
            // The page footer band holds Текст1, Картинка2, Текст2 and Текст3, the same four
            // components later put in its child list.
            this.ИтогСтраницы2.Page = this.Страница1;
            this.ИтогСтраницы2.Parent = this.Страница1;
            this.Текст1.Page = this.Страница1;
            this.Текст1.Parent = this.ИтогСтраницы2;
            this.Картинка2.Page = this.Страница1;
            this.Картинка2.Parent = this.ИтогСтраницы2;
            this.Текст2.Page = this.Страница1;
            this.Текст2.Parent = this.ИтогСтраницы2;
            this.Текст3.Page = this.Страница1;
            this.Текст3.Parent = this.ИтогСтраницы2;
            this.ЗаголовокОтчета1.Page = this.Страница1;
            this.ЗаголовокОтчета1.Parent = this.Страница1;
            this.Текст24.Page = this.Страница1;
            this.Текст24.Parent = this.ЗаголовокОтчета1;
            this.Текст26.Page = this.Страница1;
            this.Текст26.Parent = this.ЗаголовокОтчета1;
            // The EquipmentMoving header and data bands, with their cells, are linked before the
            // other three blocks. This follows the order in which the bands are later added to the
            // page.
            this.Заголовок_данныхEquipmentMoving.Page = this.Страница1;
            this.Заголовок_данныхEquipmentMoving.Parent = this.Страница1;
            this.Текст44.Page = this.Страница1;
            this.Текст44.Parent = this.Заголовок_данныхEquipmentMoving;
            this.Текст45.Page = this.Страница1;
            this.Текст45.Parent = this.Заголовок_данныхEquipmentMoving;
            this.Текст27.Page = this.Страница1;
            this.Текст27.Parent = this.Заголовок_данныхEquipmentMoving;
            this.Текст29.Page = this.Страница1;
            this.Текст29.Parent = this.Заголовок_данныхEquipmentMoving;
            this.ДанныеEquipmentMoving.Page = this.Страница1;
            this.ДанныеEquipmentMoving.Parent = this.Страница1;
            this.Текст43.Page = this.Страница1;
            this.Текст43.Parent = this.ДанныеEquipmentMoving;
            this.Текст55.Page = this.Страница1;
            this.Текст55.Parent = this.ДанныеEquipmentMoving;
            this.Текст58.Page = this.Страница1;
            this.Текст58.Parent = this.ДанныеEquipmentMoving;
            // ИтогДанных3 holds EquipmentsSum and Текст34. The EquipmentsSum_Sum aggregate carries
            // that cell's name prefix.
            this.ИтогДанных3.Page = this.Страница1;
            this.ИтогДанных3.Parent = this.Страница1;
            this.EquipmentsSum.Page = this.Страница1;
            this.EquipmentsSum.Parent = this.ИтогДанных3;
            this.Текст34.Page = this.Страница1;
            this.Текст34.Parent = this.ИтогДанных3;
            this.ЗаголовокДанных1.Page = this.Страница1;
            this.ЗаголовокДанных1.Parent = this.Страница1;
            this.Текст16.Page = this.Страница1;
            this.Текст16.Parent = this.ЗаголовокДанных1;
            this.Текст18.Page = this.Страница1;
            this.Текст18.Parent = this.ЗаголовокДанных1;
            this.Текст19.Page = this.Страница1;
            this.Текст19.Parent = this.ЗаголовокДанных1;
            this.Текст28.Page = this.Страница1;
            this.Текст28.Parent = this.ЗаголовокДанных1;
            this.Текст30.Page = this.Страница1;
            this.Текст30.Parent = this.ЗаголовокДанных1;
            this.Текст15.Page = this.Страница1;
            this.Текст15.Parent = this.ЗаголовокДанных1;
            this.Текст42.Page = this.Страница1;
            this.Текст42.Parent = this.ЗаголовокДанных1;
            this.Данные1.Page = this.Страница1;
            this.Данные1.Parent = this.Страница1;
            this.Текст20.Page = this.Страница1;
            this.Текст20.Parent = this.Данные1;
            this.Текст22.Page = this.Страница1;
            this.Текст22.Parent = this.Данные1;
            this.Текст23.Page = this.Страница1;
            this.Текст23.Parent = this.Данные1;
            this.Текст17.Page = this.Страница1;
            this.Текст17.Parent = this.Данные1;
            this.Текст21.Page = this.Страница1;
            this.Текст21.Parent = this.Данные1;
            this.Текст25.Page = this.Страница1;
            this.Текст25.Parent = this.Данные1;
            // ИтогДанных2 holds four cells: CartrigesSum, Текст31, Text1 and Text2. It has the
            // most aggregate objects of any data footer, namely CartrigesSum_Sum, Text1_Sum and
            // Text2_Sum.
            this.ИтогДанных2.Page = this.Страница1;
            this.ИтогДанных2.Parent = this.Страница1;
            this.CartrigesSum.Page = this.Страница1;
            this.CartrigesSum.Parent = this.ИтогДанных2;
            this.Текст31.Page = this.Страница1;
            this.Текст31.Parent = this.ИтогДанных2;
            this.Text1.Page = this.Страница1;
            this.Text1.Parent = this.ИтогДанных2;
            this.Text2.Page = this.Страница1;
            this.Text2.Parent = this.ИтогДанных2;
            this.ЗаголовокДанных2.Page = this.Страница1;
            this.ЗаголовокДанных2.Parent = this.Страница1;
            this.Текст4.Page = this.Страница1;
            this.Текст4.Parent = this.ЗаголовокДанных2;
            this.Текст5.Page = this.Страница1;
            this.Текст5.Parent = this.ЗаголовокДанных2;
            this.Текст6.Page = this.Страница1;
            this.Текст6.Parent = this.ЗаголовокДанных2;
            this.Текст7.Page = this.Страница1;
            this.Текст7.Parent = this.ЗаголовокДанных2;
            this.Текст8.Page = this.Страница1;
            this.Текст8.Parent = this.ЗаголовокДанных2;
            this.Текст56.Page = this.Страница1;
            this.Текст56.Parent = this.ЗаголовокДанных2;
            this.Текст57.Page = this.Страница1;
            this.Текст57.Parent = this.ЗаголовокДанных2;
            this.Данные2.Page = this.Страница1;
            this.Данные2.Parent = this.Страница1;
            this.Текст9.Page = this.Страница1;
            this.Текст9.Parent = this.Данные2;
            this.Текст10.Page = this.Страница1;
            this.Текст10.Parent = this.Данные2;
            this.Текст11.Page = this.Страница1;
            this.Текст11.Parent = this.Данные2;
            // Текст12 to Текст14, configured at the top of this method, are linked to Данные2 here
            // along with Текст9 to Текст11.
            this.Текст12.Page = this.Страница1;
            this.Текст12.Parent = this.Данные2;
            this.Текст13.Page = this.Страница1;
            this.Текст13.Parent = this.Данные2;
            this.Текст14.Page = this.Страница1;
            this.Текст14.Parent = this.Данные2;
            this.ИтогДанных1.Page = this.Страница1;
            this.ИтогДанных1.Parent = this.Страница1;
            this.RepairsSum.Page = this.Страница1;
            this.RepairsSum.Parent = this.ИтогДанных1;
            this.Текст32.Page = this.Страница1;
            this.Текст32.Parent = this.ИтогДанных1;
            // Links the header, data band and footer of the ItemsRepairs block built earlier in
            // this method, then the summary band and its two cells.
            this.ЗаголовокДанных3.Page = this.Страница1;
            this.ЗаголовокДанных3.Parent = this.Страница1;
            this.Текст33.Page = this.Страница1;
            this.Текст33.Parent = this.ЗаголовокДанных3;
            this.Текст37.Page = this.Страница1;
            this.Текст37.Parent = this.ЗаголовокДанных3;
            this.Текст38.Page = this.Страница1;
            this.Текст38.Parent = this.ЗаголовокДанных3;
            this.Текст39.Page = this.Страница1;
            this.Текст39.Parent = this.ЗаголовокДанных3;
            this.Текст51.Page = this.Страница1;
            this.Текст51.Parent = this.ЗаголовокДанных3;
            this.Данные6.Page = this.Страница1;
            this.Данные6.Parent = this.Страница1;
            this.Текст41.Page = this.Страница1;
            this.Текст41.Parent = this.Данные6;
            this.Текст46.Page = this.Страница1;
            this.Текст46.Parent = this.Данные6;
            this.Текст48.Page = this.Страница1;
            this.Текст48.Parent = this.Данные6;
            this.Текст49.Page = this.Страница1;
            this.Текст49.Parent = this.Данные6;
            this.Текст50.Page = this.Страница1;
            this.Текст50.Parent = this.Данные6;
            this.ИтогДанных4.Page = this.Страница1;
            this.ИтогДанных4.Parent = this.Страница1;
            this.Текст40.Page = this.Страница1;
            this.Текст40.Parent = this.ИтогДанных4;
            this.Текст47.Page = this.Страница1;
            this.Текст47.Parent = this.ИтогДанных4;
            this.ИтогОтчета1.Page = this.Страница1;
            this.ИтогОтчета1.Parent = this.Страница1;
            this.Текст35.Page = this.Страница1;
            this.Текст35.Parent = this.ИтогОтчета1;
            this.Текст36.Page = this.Страница1;
            this.Текст36.Parent = this.ИтогОтчета1;
            // Each of the four data bands gets a BeginRender handler. These fire when the engine
            // starts rendering that band, before its rows.
            this.ДанныеEquipmentMoving.BeginRender += new System.EventHandler(this.ДанныеEquipmentMoving__BeginRender);
            this.Данные1.BeginRender += new System.EventHandler(this.Данные1__BeginRender);
            this.Данные2.BeginRender += new System.EventHandler(this.Данные2__BeginRender);
            this.Данные6.BeginRender += new System.EventHandler(this.Данные6__BeginRender);
            // Matching EndRender handlers fire after a band has finished rendering its rows, the
            // point at which a band's running figures are complete.
            this.ДанныеEquipmentMoving.EndRender += new System.EventHandler(this.ДанныеEquipmentMoving__EndRender);
            this.Данные1.EndRender += new System.EventHandler(this.Данные1__EndRender);
            this.Данные2.EndRender += new System.EventHandler(this.Данные2__EndRender);
            this.Данные6.EndRender += new System.EventHandler(this.Данные6__EndRender);
            // Rendering handlers fire while each band's rows are output, so per-row work belongs
            // there. The same four bands have begin, per-row and end handlers.
            this.ДанныеEquipmentMoving.Rendering += new System.EventHandler(this.ДанныеEquipmentMoving__Rendering);
            this.Данные1.Rendering += new System.EventHandler(this.Данные1__Rendering);
            this.Данные2.Rendering += new System.EventHandler(this.Данные2__Rendering);
            this.Данные6.Rendering += new System.EventHandler(this.Данные6__Rendering);
            // The report-level EndRender handler runs once, after the whole report is rendered.
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            // Registers ten aggregate objects with the report so the engine tracks them during
            // rendering. Four carry the Текст35 prefix (Sum1 to Sum4), and each of the data footer
            // totals EquipmentsSum, CartrigesSum, Text1, Text2, RepairsSum and Текст40 has one.
            // Adding a new total cell means adding its aggregate object here.
            this.AggregateFunctions = new object[] { this.EquipmentsSum_Sum, this.Текст35_Sum1, this.CartrigesSum_Sum, this.Text1_Sum, this.Text2_Sum, this.Текст35_Sum2, this.RepairsSum_Sum, this.Текст35_Sum3, this.Текст40_Sum, this.Текст35_Sum4 };
            // 
            //  ИтогСтраницы2
            // 
            this.ИтогСтраницы2.Components.Clear();
            this.ИтогСтраницы2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст1,
                                this.Картинка2,
                                this.Текст2,
                                this.Текст3});
            // 
            //  ЗаголовокОтчета1
            // 
            this.ЗаголовокОтчета1.Components.Clear();
            this.ЗаголовокОтчета1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст24,
                                this.Текст26});
            // 
            //  Заголовок_данныхEquipmentMoving
            // 
            this.Заголовок_данныхEquipmentMoving.Components.Clear();
            // The EquipmentMoving header holds four title cells. The data band below it holds only
            // three (Текст43, Текст55, Текст58).
            this.Заголовок_данныхEquipmentMoving.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст44,
                                this.Текст45,
                                this.Текст27,
                                this.Текст29});
            // 
            //  ДанныеEquipmentMoving
            // 
            this.ДанныеEquipmentMoving.Components.Clear();
            this.ДанныеEquipmentMoving.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст43,
                                this.Текст55,
                                this.Текст58});
            // 
            //  ИтогДанных3
            // 
            this.ИтогДанных3.Components.Clear();
            this.ИтогДанных3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.EquipmentsSum,
                                this.Текст34});
            // 
            //  ЗаголовокДанных1
            // 
            this.ЗаголовокДанных1.Components.Clear();
            this.ЗаголовокДанных1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст16,
                                this.Текст18,
                                this.Текст19,
                                this.Текст28,
                                this.Текст30,
                                this.Текст15,
                                this.Текст42});
            // 
            //  Данные1
            // 
            this.Данные1.Components.Clear();
            this.Данные1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст20,
                                this.Текст22,
                                this.Текст23,
                                this.Текст17,
                                this.Текст21,
                                this.Текст25});
            // 
            //  ИтогДанных2
            // 
            this.ИтогДанных2.Components.Clear();
            // In ИтогДанных2 the list order is CartrigesSum, Текст31, Text1, Text2. Any of them
            // that dock right are placed in that order from the right edge.
            this.ИтогДанных2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.CartrigesSum,
                                this.Текст31,
                                this.Text1,
                                this.Text2});
            // 
            //  ЗаголовокДанных2
            // 
            this.ЗаголовокДанных2.Components.Clear();
            this.ЗаголовокДанных2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст4,
                                this.Текст5,
                                this.Текст6,
                                this.Текст7,
                                this.Текст8,
                                this.Текст56,
                                this.Текст57});
            // 
            //  Данные2
            // 
            this.Данные2.Components.Clear();
            this.Данные2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст9,
                                this.Текст10,
                                this.Текст11,
                                this.Текст12,
                                this.Текст13,
                                this.Текст14});
            // 
            //  ИтогДанных1
            // 
            this.ИтогДанных1.Components.Clear();
            // RepairsSum comes before Текст32, which is why RepairsSum takes the rightmost 2.6 and
            // Текст32 the 2.1 to its left. Reversing this order swaps the two cells.
            this.ИтогДанных1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.RepairsSum,
                                this.Текст32});
            // 
            //  ЗаголовокДанных3
            // 
            this.ЗаголовокДанных3.Components.Clear();
            this.ЗаголовокДанных3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст33,
                                this.Текст37,
                                this.Текст38,
                                this.Текст39,
                                this.Текст51});
            // 
            //  Данные6
            // 
            this.Данные6.Components.Clear();
            // Данные6's five cells form a grid: the two date columns, the two-line middle column
            // of Текст41 over Текст48, and the amount column Текст46.
            this.Данные6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст41,
                                this.Текст46,
                                this.Текст48,
                                this.Текст49,
                                this.Текст50});
            // 
            //  ИтогДанных4
            // 
            this.ИтогДанных4.Components.Clear();
            // Текст40 before Текст47 gives the 16.4 and 14.3 docking positions worked out above.
            this.ИтогДанных4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст40,
                                this.Текст47});
            // 
            //  ИтогОтчета1
            // 
            this.ИтогОтчета1.Components.Clear();
            // Текст35 is docked first, so the AutoWidth cell Текст36 is positioned against its
            // left edge at 15.5.
            this.ИтогОтчета1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.Текст35,
                                this.Текст36});
            // 
            // Страница1
            // 
            this.Страница1.Components.Clear();
            this.Страница1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.ИтогСтраницы2,
                                this.ЗаголовокОтчета1,
                                this.Заголовок_данныхEquipmentMoving,
                                this.ДанныеEquipmentMoving,
                                this.ИтогДанных3,
                                this.ЗаголовокДанных1,
                                this.Данные1,
                                this.ИтогДанных2,
                                this.ЗаголовокДанных2,
                                this.Данные2,
                                this.ИтогДанных1,
                                this.ЗаголовокДанных3,
                                this.Данные6,
                                this.ИтогДанных4,
                                this.ИтогОтчета1});
            // 
            // Отчет
            // 
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                this.Страница1});
            // 
            // Cartriges
            // 
            this.Cartriges.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("cartrigename", "cartrigename", "cartrigename", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("quantity", "quantity", "quantity", typeof(System.Int64)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(System.Double)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("items", "items", "items", typeof(System.Int64)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("sum-price", "sum-price", "sum-price", typeof(System.Double))});
            // The Cartriges source declares six columns, each with its name repeated for its three
            // name arguments: datestamp as DateTime, cartrigename as String, quantity and items as
            // Int64, and price and sum-price as Double. Only after Add does the source appear in
            // the report's data sources.
            this.DataSources.Add(this.Cartriges);
            // 
            // Repairs
            // 
            this.Repairs.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("datebegin", "datebegin", "datebegin", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ReportName", "ReportName", "ReportName", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dateend", "dateend", "dateend", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("byguarantee", "byguarantee", "byguarantee", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("description", "description", "description", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(System.String))});
            // Repairs declares price as String, while Cartriges and Equipments use Double. Numeric
            // formatting or summing of a Repairs price needs the value converted to a number
            // first. Its column list holds two dates, ReportName, byguarantee and description.
            this.DataSources.Add(this.Repairs);
            // 
            // Equipments
            // 
            this.Equipments.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ReportName", "ReportName", "ReportName", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("buyingdate", "buyingdate", "buyingdate", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(System.Double))});
            // Equipments has three columns: ReportName, buyingdate as DateTime and price as
            // Double.
            this.DataSources.Add(this.Equipments);
            // 
            // ItemsRepairs
            // 
            this.ItemsRepairs.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("datebegin", "datebegin", "datebegin", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dateend", "dateend", "dateend", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("description", "description", "description", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("LocalName", "LocalName", "LocalName", typeof(System.String))});
            // ItemsRepairs is the source that Данные6 names in DataSourceName. Its two DateTime
            // columns match the two date cells of that band, and its price is a String here as
            // well. Its registration must come before rendering, because the band looks the source
            // up by name.
            this.DataSources.Add(this.ItemsRepairs);
        }
        #endregion
    }
}
