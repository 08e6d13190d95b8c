/*
 * Sets up the layout, events and data dictionary of a Stimulsoft report whose page holds two bands
 * and three tables. It first configures the remaining cells of the table Table2: a six-cell row,
 * and a row whose five cells are merged into one bold total cell. It then sets the page margins,
 * watermark, printer settings and an image resource. Next it links every component to Page1 and to
 * its container, subscribes the table and report render events, and builds each container's child
 * list. Last it registers two relations and declares the typed columns of the Firms, Equipments
 * and Items data sources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Класс, описывающий отчет.
    /// </summary>
    public partial class Отчет : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Every cell field it touches without creating here, starting with Table2_Cell13 on the
        /// next line, must already hold an instance, or the first property assignment throws
        /// NullReferenceException. Event wiring uses +=, so a second call on the same report
        /// subscribes every GetValue, render and EndRender handler again. Child collections, by
        /// contrast, are cleared before they are refilled and do not duplicate. The method
        /// therefore expects exactly one call per report instance, after all component and data
        /// source fields exist.
        /// </summary>
        public void InitializeComponent2()
        {
          // The designer may move, select and edit this cell. Flags that are left out of the set,
          // such as resize and delete, are withheld. The same three flags recur on every cell
          // below.
          this.Table2_Cell13.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          // The cell text comes from the handler at render time, not from a fixed string. Only the
          // cells of the upper row and the merged total cell get a GetValue handler; the disabled
          // cells absorbed by the merge get none.
          this.Table2_Cell13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell13__GetValue);
          this.Table2_Cell13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
          // Each cell is drawn with a 1-unit solid border on all sides in opaque gray (alpha 255,
          // RGB 105,105,105). The drop-shadow flag is false, so the shadow size 4 and its gray
          // brush do not show; the final false leaves the border in normal order.
          this.Table2_Cell13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          // A transparent fill lets whatever lies under the table show through. Only the text and
          // the border are painted.
          this.Table2_Cell13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell13.Font = new System.Drawing.Font("Arial", 9);
          // Indicator and Interaction set to null mean no conditional indicator and no interactive
          // behaviour such as drill-down or sorting is attached to this cell.
          this.Table2_Cell13.Indicator = null;
          this.Table2_Cell13.Interaction = null;
          // With zero margins and no horizontal alignment set, the text sits flush against the
          // cell edges. The neighbouring cells 14–16 get a left margin of 5 instead.
          this.Table2_Cell13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
          this.Table2_Cell13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          // Text options are set to the same fixed values on every cell, with no hotkey prefix and
          // no string trimming. The text therefore renders as given and is not shortened with
          // ellipses.
          this.Table2_Cell13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          // Cells 14–18 complete the row at y 1.7, height 0.7. Their x positions chain edge to
          // edge: 2+13.7=15.7, 15.7+4=19.7, 19.7+4=23.7, 23.7+2=25.7, 25.7+2=27.7. The row
          // therefore ends at 27.7, the same width that the merged cell below spans.
          this.Table2_Cell14 = new Stimulsoft.Report.Components.Table.StiTableCell();
          // The rectangle is (x, y, width, height) in report units. Keeping x of each cell equal
          // to x plus width of the previous cell avoids gaps or overlaps, so a width changed here
          // requires shifting every later cell in the row.
          this.Table2_Cell14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 1.7D, 13.7D, 0.7D);
          this.Table2_Cell14.Guid = "2e014da4ec9c4eb3be68f906b54a9e82";
          // Cell IDs are what joins refer to. JoinCells and ParentJoin name cells by ID, not by
          // field name or position, so renumbering a cell that appears in a join list breaks that
          // merge.
          this.Table2_Cell14.ID = 6;
          // An empty JoinCells array marks a plain cell that is not the owner of a merged area.
          this.Table2_Cell14.JoinCells = new System.Int32[0];
          this.Table2_Cell14.Name = "Table2_Cell14";
          this.Table2_Cell14.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell14__GetValue);
          this.Table2_Cell14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
          this.Table2_Cell14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell14.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell14.Indicator = null;
          this.Table2_Cell14.Interaction = null;
          // A left margin of 5 keeps left-aligned text off the border line; the margins take left,
          // right, top and bottom in that order.
          this.Table2_Cell14.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
          this.Table2_Cell14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          // Cells 15 and 16 repeat the layout of cell 14 with width 4 each: same left margin, same
          // default left alignment, same gray border.
          this.Table2_Cell15 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.7D, 1.7D, 4, 0.7D);
          this.Table2_Cell15.Guid = "78c89efe03fb4f498bf093a3e4d5d4c6";
          this.Table2_Cell15.ID = 7;
          this.Table2_Cell15.JoinCells = new System.Int32[0];
          this.Table2_Cell15.Name = "Table2_Cell15";
          this.Table2_Cell15.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell15__GetValue);
          this.Table2_Cell15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
          this.Table2_Cell15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell15.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell15.Indicator = null;
          this.Table2_Cell15.Interaction = null;
          this.Table2_Cell15.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
          this.Table2_Cell15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          this.Table2_Cell16 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.7D, 1.7D, 4, 0.7D);
          this.Table2_Cell16.Guid = "58299e8dbb1547eb9ef4ca35d3c52aa6";
          this.Table2_Cell16.ID = 8;
          this.Table2_Cell16.JoinCells = new System.Int32[0];
          this.Table2_Cell16.Name = "Table2_Cell16";
          this.Table2_Cell16.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell16__GetValue);
          this.Table2_Cell16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
          this.Table2_Cell16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell16.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell16.Indicator = null;
          this.Table2_Cell16.Interaction = null;
          this.Table2_Cell16.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
          this.Table2_Cell16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          this.Table2_Cell17 = new Stimulsoft.Report.Components.Table.StiTableCell();
          // Cells 17 and 18 are the narrow 2-unit columns at the right end of the row. They differ
          // from cells 14–16 by right alignment and a right margin, which lines up their values
          // against the right edge.
          this.Table2_Cell17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.7D, 1.7D, 2, 0.7D);
          this.Table2_Cell17.Guid = "ff0f3b6c874d4e9bb04ae8d40d5d6dc7";
          // Right alignment together with the right margin of 5 below is the usual layout for
          // numeric columns. With it, digits of different lengths line up at the same edge.
          this.Table2_Cell17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
          this.Table2_Cell17.ID = 9;
          this.Table2_Cell17.JoinCells = new System.Int32[0];
          this.Table2_Cell17.Name = "Table2_Cell17";
          this.Table2_Cell17.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell17__GetValue);
          this.Table2_Cell17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
          this.Table2_Cell17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell17.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell17.Indicator = null;
          this.Table2_Cell17.Interaction = null;
          // The second margin value is the right side, so the 5-unit gap sits between the
          // right-aligned text and the right border. Cell 18 below uses the same padding.
          this.Table2_Cell17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
          this.Table2_Cell17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          this.Table2_Cell18 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.7D, 1.7D, 2, 0.7D);
          this.Table2_Cell18.Guid = "047be95f936a4aadab5d0637325cdb28";
          this.Table2_Cell18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
          this.Table2_Cell18.ID = 28;
          this.Table2_Cell18.JoinCells = new System.Int32[0];
          this.Table2_Cell18.Name = "Table2_Cell18";
          this.Table2_Cell18.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell18__GetValue);
          this.Table2_Cell18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
          this.Table2_Cell18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell18.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell18.Indicator = null;
          this.Table2_Cell18.Interaction = null;
          this.Table2_Cell18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
          this.Table2_Cell18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          // Cells 19–23 form the row directly under the first one (y 2.4 = 1.7 + 0.7), with the
          // same column x positions and widths. All five are disabled and name ID 51 as
          // ParentJoin, so they are covered by the merged cell 24 and are not rendered on their
          // own.
          this.Table2_Cell19 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.4D, 2, 0.7D);
          // A disabled cell produces no output. This is what lets the merged cell drawn over the
          // same area appear alone instead of on top of five bordered boxes.
          this.Table2_Cell19.Enabled = false;
          this.Table2_Cell19.ID = 46;
          this.Table2_Cell19.JoinCells = new System.Int32[0];
          this.Table2_Cell19.Name = "Table2_Cell19";
          // ParentJoin 51 points to Table2_Cell24, whose ID is 51. The number must match that
          // cell's ID and appear in its JoinCells list, or the merge is inconsistent.
          this.Table2_Cell19.ParentJoin = 51;
          this.Table2_Cell19.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell19.Font = new System.Drawing.Font("Arial", 9);
          // Guid is cleared on the cells that take part in the merge, while the ordinary cells
          // above keep a Guid value.
          this.Table2_Cell19.Guid = null;
          this.Table2_Cell19.Indicator = null;
          this.Table2_Cell19.Interaction = null;
          this.Table2_Cell19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
          this.Table2_Cell19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          this.Table2_Cell20 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 2.4D, 13.7D, 0.7D);
          this.Table2_Cell20.Enabled = false;
          this.Table2_Cell20.ID = 47;
          this.Table2_Cell20.JoinCells = new System.Int32[0];
          this.Table2_Cell20.Name = "Table2_Cell20";
          this.Table2_Cell20.ParentJoin = 51;
          this.Table2_Cell20.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell20.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell20.Guid = null;
          this.Table2_Cell20.Indicator = null;
          this.Table2_Cell20.Interaction = null;
          this.Table2_Cell20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
          this.Table2_Cell20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          this.Table2_Cell21 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.7D, 2.4D, 4, 0.7D);
          this.Table2_Cell21.Enabled = false;
          this.Table2_Cell21.ID = 48;
          this.Table2_Cell21.JoinCells = new System.Int32[0];
          this.Table2_Cell21.Name = "Table2_Cell21";
          this.Table2_Cell21.ParentJoin = 51;
          this.Table2_Cell21.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell21.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell21.Guid = null;
          this.Table2_Cell21.Indicator = null;
          this.Table2_Cell21.Interaction = null;
          this.Table2_Cell21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
          this.Table2_Cell21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          this.Table2_Cell22 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.7D, 2.4D, 4, 0.7D);
          this.Table2_Cell22.Enabled = false;
          this.Table2_Cell22.ID = 49;
          this.Table2_Cell22.JoinCells = new System.Int32[0];
          this.Table2_Cell22.Name = "Table2_Cell22";
          this.Table2_Cell22.ParentJoin = 51;
          this.Table2_Cell22.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell22.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell22.Guid = null;
          this.Table2_Cell22.Indicator = null;
          this.Table2_Cell22.Interaction = null;
          this.Table2_Cell22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
          this.Table2_Cell22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          this.Table2_Cell23 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.7D, 2.4D, 2, 0.7D);
          this.Table2_Cell23.Enabled = false;
          this.Table2_Cell23.ID = 50;
          this.Table2_Cell23.JoinCells = new System.Int32[0];
          this.Table2_Cell23.Name = "Table2_Cell23";
          this.Table2_Cell23.ParentJoin = 51;
          this.Table2_Cell23.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          this.Table2_Cell23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          this.Table2_Cell23.Font = new System.Drawing.Font("Arial", 9);
          this.Table2_Cell23.Guid = null;
          this.Table2_Cell23.Indicator = null;
          this.Table2_Cell23.Interaction = null;
          this.Table2_Cell23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
          this.Table2_Cell23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          // This merged cell covers the whole second row: x 0, width 27.7, equal to the sum of all
          // six column widths (2+13.7+4+4+2+2). It is the only enabled cell in that row and
          // carries its own GetValue handler.
          this.Table2_Cell24 = new Stimulsoft.Report.Components.Table.StiTableCell();
          this.Table2_Cell24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.4D, 27.7D, 0.7D);
          this.Table2_Cell24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
          this.Table2_Cell24.ID = 51;
          // Join marks this cell as the owner of a merged area. The disabled cells with ParentJoin
          // 51 are the parts it absorbs.
          this.Table2_Cell24.Join = true;
          // The list holds the IDs of the five absorbed cells (46–50) plus this cell's own ID 51,
          // six in all, which matches JoinWidth 6 with JoinHeight 1. Adding or removing a column
          // in this row requires changing the list, JoinWidth and the ParentJoin values together.
          this.Table2_Cell24.JoinCells = new System.Int32[] {
        46,
        47,
        48,
        49,
        50,
        51};
          // JoinHeight 1 and JoinWidth 6 describe the merge in table rows and columns: one row
          // tall, six columns wide, the size of the ID list above.
          this.Table2_Cell24.JoinHeight = 1;
          this.Table2_Cell24.JoinWidth = 6;
          this.Table2_Cell24.Name = "Table2_Cell24";
          // The owner cell names itself as ParentJoin, so every member of the merge, owner
          // included, points to ID 51.
          this.Table2_Cell24.ParentJoin = 51;
          this.Table2_Cell24.Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
          // The value of the merged row is supplied at render time by the handler. The report's
          // AggregateFunctions array below includes a Count aggregate named after this cell.
          this.Table2_Cell24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell24__GetValue);
          this.Table2_Cell24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
          // Unlike the other cells, this one uses StiBorderSides.None. Color and shadow arguments
          // are still passed but draw nothing, so the total row appears without grid lines.
          this.Table2_Cell24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
          this.Table2_Cell24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
          // A larger 11-point bold font sets the total row apart from the 9-point regular text of
          // the data cells.
          this.Table2_Cell24.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
          this.Table2_Cell24.Guid = null;
          this.Table2_Cell24.Indicator = null;
          this.Table2_Cell24.Interaction = null;
          // Right alignment with a 5-unit right margin places the total text at the right end of
          // the full-width row, in line with the right-aligned columns 17 and 18 above.
          this.Table2_Cell24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
          this.Table2_Cell24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
          this.Table2_Cell24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
          // Table2 gets no master component, so it is bound independently. Таблица2, by contrast,
          // is linked to Таблица1 as its master further down.
          this.Table2.Interaction = null;
          this.Table2.MasterComponent = null;
          this.Page1.ExcelSheetValue = null;
          this.Page1.Interaction = null;
          // Page1 gets a margin of 1 report unit on each of the four sides.
          this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
          // The watermark uses 100-point Arial and no image. Its text brush is black at alpha 50
          // out of 255, so any watermark text draws faint and semi-transparent over the page.
          this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
          this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
          this.Page1_Watermark.Image = null;
          this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
          // A fresh printer settings object is created and assigned to the report's
          // PrinterSettings below. The report therefore prints with the library's default printer
          // settings unless other code changes them.
          this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
          // The image is registered as a common report resource under the name Картинка2, type
          // Image, with Картинка2.png as its file name. This is the same name as the picture
          // component placed in the ИтогСтраницы2 band below.
          this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка2.png", "Картинка2", "Image", Stimulsoft.Report.StiReportResourceType.Common));
          this.PrinterSettings = this.Отчет_PrinterSettings;
          // Page1 is tied back to this report so the page and its components can reach
          // report-level data, variables and events while rendering.
          this.Page1.Report = this;
          this.Page1.Watermark = this.Page1_Watermark;
          // From here on, every component gets two links: Page to the one page, and Parent to the
          // container that holds it (the page, a band or a table). Both have to agree with the
          // child lists built further down, where each component appears in exactly its Parent's
          // collection.
          this.ИтогСтраницы2.Page = this.Page1;
          this.ИтогСтраницы2.Parent = this.Page1;
          // Текст1, Картинка2, Текст2 and Текст3 are children of the ИтогСтраницы2 band, not of
          // the page directly, so they render wherever that band renders.
          this.Текст1.Page = this.Page1;
          this.Текст1.Parent = this.ИтогСтраницы2;
          this.Картинка2.Page = this.Page1;
          this.Картинка2.Parent = this.ИтогСтраницы2;
          this.Текст2.Page = this.Page1;
          this.Текст2.Parent = this.ИтогСтраницы2;
          this.Текст3.Page = this.Page1;
          this.Текст3.Parent = this.ИтогСтраницы2;
          // The title band sits directly on the page and holds the single text component Text1.
          this.ReportTitleBand1.Page = this.Page1;
          this.ReportTitleBand1.Parent = this.Page1;
          this.Text1.Page = this.Page1;
          this.Text1.Parent = this.ReportTitleBand1;
          // Таблица1 is a page-level table with a single cell.
          this.Таблица1.Page = this.Page1;
          this.Таблица1.Parent = this.Page1;
          this.Таблица1_Cell1.Page = this.Page1;
          this.Таблица1_Cell1.Parent = this.Таблица1;
          // Setting Таблица1 as master makes Таблица2 a detail table: its rows are produced per
          // row of Таблица1, following the data relations registered in the dictionary below.
          // Table2 has no master and renders on its own.
          this.Таблица2.MasterComponent = this.Таблица1;
          this.Таблица2.Page = this.Page1;
          this.Таблица2.Parent = this.Page1;
          this.Таблица2_Cell1.Page = this.Page1;
          this.Таблица2_Cell1.Parent = this.Таблица2;
          this.Таблица2_Cell2.Page = this.Page1;
          this.Таблица2_Cell2.Parent = this.Таблица2;
          this.Таблица2_Cell3.Page = this.Page1;
          this.Таблица2_Cell3.Parent = this.Таблица2;
          this.Таблица2_Cell4.Page = this.Page1;
          this.Таблица2_Cell4.Parent = this.Таблица2;
          this.Таблица2_Cell5.Page = this.Page1;
          this.Таблица2_Cell5.Parent = this.Таблица2;
          this.Таблица2_Cell6.Page = this.Page1;
          this.Таблица2_Cell6.Parent = this.Таблица2;
          this.Таблица2_Cell7.Page = this.Page1;
          this.Таблица2_Cell7.Parent = this.Таблица2;
          this.Таблица2_Cell8.Page = this.Page1;
          this.Таблица2_Cell8.Parent = this.Таблица2;
          this.Таблица2_Cell9.Page = this.Page1;
          this.Таблица2_Cell9.Parent = this.Таблица2;
          this.Таблица2_Cell10.Page = this.Page1;
          this.Таблица2_Cell10.Parent = this.Таблица2;
          this.Таблица2_Cell11.Page = this.Page1;
          this.Таблица2_Cell11.Parent = this.Таблица2;
          this.Таблица2_Cell12.Page = this.Page1;
          this.Таблица2_Cell12.Parent = this.Таблица2;
          this.Таблица2_Cell13.Page = this.Page1;
          this.Таблица2_Cell13.Parent = this.Таблица2;
          this.Таблица2_Cell14.Page = this.Page1;
          this.Таблица2_Cell14.Parent = this.Таблица2;
          this.Таблица2_Cell15.Page = this.Page1;
          this.Таблица2_Cell15.Parent = this.Таблица2;
          this.Таблица2_Cell16.Page = this.Page1;
          this.Таблица2_Cell16.Parent = this.Таблица2;
          this.Таблица2_Cell17.Page = this.Page1;
          this.Таблица2_Cell17.Parent = this.Таблица2;
          this.Таблица2_Cell18.Page = this.Page1;
          this.Таблица2_Cell18.Parent = this.Таблица2;
          this.Таблица2_Cell19.Page = this.Page1;
          this.Таблица2_Cell19.Parent = this.Таблица2;
          this.Таблица2_Cell20.Page = this.Page1;
          this.Таблица2_Cell20.Parent = this.Таблица2;
          this.Таблица2_Cell21.Page = this.Page1;
          this.Таблица2_Cell21.Parent = this.Таблица2;
          this.Таблица2_Cell22.Page = this.Page1;
          this.Таблица2_Cell22.Parent = this.Таблица2;
          this.Таблица2_Cell23.Page = this.Page1;
          this.Таблица2_Cell23.Parent = this.Таблица2;
          this.Таблица2_Cell24.Page = this.Page1;
          this.Таблица2_Cell24.Parent = this.Таблица2;
          // Table2 and its 24 cells are linked the same way as Таблица2: page Page1, parent the
          // table. This includes the disabled merged-over cells, which still need valid parents
          // even though they do not render.
          this.Table2.Page = this.Page1;
          this.Table2.Parent = this.Page1;
          this.Table2_Cell1.Page = this.Page1;
          this.Table2_Cell1.Parent = this.Table2;
          this.Table2_Cell2.Page = this.Page1;
          this.Table2_Cell2.Parent = this.Table2;
          this.Table2_Cell3.Page = this.Page1;
          this.Table2_Cell3.Parent = this.Table2;
          this.Table2_Cell4.Page = this.Page1;
          this.Table2_Cell4.Parent = this.Table2;
          this.Table2_Cell5.Page = this.Page1;
          this.Table2_Cell5.Parent = this.Table2;
          this.Table2_Cell6.Page = this.Page1;
          this.Table2_Cell6.Parent = this.Table2;
          this.Table2_Cell7.Page = this.Page1;
          this.Table2_Cell7.Parent = this.Table2;
          this.Table2_Cell8.Page = this.Page1;
          this.Table2_Cell8.Parent = this.Table2;
          this.Table2_Cell9.Page = this.Page1;
          this.Table2_Cell9.Parent = this.Table2;
          this.Table2_Cell10.Page = this.Page1;
          this.Table2_Cell10.Parent = this.Table2;
          this.Table2_Cell11.Page = this.Page1;
          this.Table2_Cell11.Parent = this.Table2;
          this.Table2_Cell12.Page = this.Page1;
          this.Table2_Cell12.Parent = this.Table2;
          this.Table2_Cell13.Page = this.Page1;
          this.Table2_Cell13.Parent = this.Table2;
          this.Table2_Cell14.Page = this.Page1;
          this.Table2_Cell14.Parent = this.Table2;
          this.Table2_Cell15.Page = this.Page1;
          this.Table2_Cell15.Parent = this.Table2;
          this.Table2_Cell16.Page = this.Page1;
          this.Table2_Cell16.Parent = this.Table2;
          this.Table2_Cell17.Page = this.Page1;
          this.Table2_Cell17.Parent = this.Table2;
          this.Table2_Cell18.Page = this.Page1;
          this.Table2_Cell18.Parent = this.Table2;
          this.Table2_Cell19.Page = this.Page1;
          this.Table2_Cell19.Parent = this.Table2;
          this.Table2_Cell20.Page = this.Page1;
          this.Table2_Cell20.Parent = this.Table2;
          this.Table2_Cell21.Page = this.Page1;
          this.Table2_Cell21.Parent = this.Table2;
          this.Table2_Cell22.Page = this.Page1;
          this.Table2_Cell22.Parent = this.Table2;
          this.Table2_Cell23.Page = this.Page1;
          this.Table2_Cell23.Parent = this.Table2;
          this.Table2_Cell24.Page = this.Page1;
          this.Table2_Cell24.Parent = this.Table2;
          // Both tables subscribe the same three render events: BeginRender, Rendering and
          // EndRender. Each table has its own handler for each event, so logic that starts, runs
          // per row and ends with a table can be kept apart for the two.
          this.Таблица2.BeginRender += new System.EventHandler(this.Таблица2__BeginRender);
          this.Table2.BeginRender += new System.EventHandler(this.Table2__BeginRender);
          this.Таблица2.EndRender += new System.EventHandler(this.Таблица2__EndRender);
          this.Table2.EndRender += new System.EventHandler(this.Table2__EndRender);
          this.Таблица2.Rendering += new System.EventHandler(this.Таблица2__Rendering);
          this.Table2.Rendering += new System.EventHandler(this.Table2__Rendering);
          // The report-level EndRender handler runs after the whole report has been rendered, once
          // for the report rather than once per table.
          this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
          // Two Count aggregate objects are registered, one per table. They are named after each
          // table's Cell24, the merged total cell whose value comes from a GetValue handler. Only
          // objects in this array are registered as aggregates for this report.
          this.AggregateFunctions = new object[] {
        this.Таблица2_Cell24_Count,
        this.Table2_Cell24_Count};
          // Each container's child list is cleared and then rebuilt from the fields, so after this
          // method the collection holds exactly the listed components in the listed order,
          // whatever it held before.
          this.ИтогСтраницы2.Components.Clear();
          this.ИтогСтраницы2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст1,
            this.Картинка2,
            this.Текст2,
            this.Текст3});
          // The title band gets a single child, Text1, which matches the Parent link set above.
          this.ReportTitleBand1.Components.Clear();
          this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1});
          this.Таблица1.Components.Clear();
          this.Таблица1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Таблица1_Cell1});
          // Таблица2 receives all 24 of its cells in order Cell1 to Cell24, including the five
          // disabled cells covered by the merge. A cell named in a JoinCells list must be present
          // here too.
          this.Таблица2.Components.Clear();
          this.Таблица2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Таблица2_Cell1,
            this.Таблица2_Cell2,
            this.Таблица2_Cell3,
            this.Таблица2_Cell4,
            this.Таблица2_Cell5,
            this.Таблица2_Cell6,
            this.Таблица2_Cell7,
            this.Таблица2_Cell8,
            this.Таблица2_Cell9,
            this.Таблица2_Cell10,
            this.Таблица2_Cell11,
            this.Таблица2_Cell12,
            this.Таблица2_Cell13,
            this.Таблица2_Cell14,
            this.Таблица2_Cell15,
            this.Таблица2_Cell16,
            this.Таблица2_Cell17,
            this.Таблица2_Cell18,
            this.Таблица2_Cell19,
            this.Таблица2_Cell20,
            this.Таблица2_Cell21,
            this.Таблица2_Cell22,
            this.Таблица2_Cell23,
            this.Таблица2_Cell24});
          // Table2 is filled the same way: 24 cells, Cell1 through Cell24. This includes cells
          // 19–23, which Cell24's join list refers to by ID.
          this.Table2.Components.Clear();
          this.Table2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Table2_Cell1,
            this.Table2_Cell2,
            this.Table2_Cell3,
            this.Table2_Cell4,
            this.Table2_Cell5,
            this.Table2_Cell6,
            this.Table2_Cell7,
            this.Table2_Cell8,
            this.Table2_Cell9,
            this.Table2_Cell10,
            this.Table2_Cell11,
            this.Table2_Cell12,
            this.Table2_Cell13,
            this.Table2_Cell14,
            this.Table2_Cell15,
            this.Table2_Cell16,
            this.Table2_Cell17,
            this.Table2_Cell18,
            this.Table2_Cell19,
            this.Table2_Cell20,
            this.Table2_Cell21,
            this.Table2_Cell22,
            this.Table2_Cell23,
            this.Table2_Cell24});
          // Page1 gets exactly five top-level components: the ИтогСтраницы2 band, the title band
          // and the three tables. Every one of them had its Parent set to Page1 above.
          this.Page1.Components.Clear();
          this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.ИтогСтраницы2,
            this.ReportTitleBand1,
            this.Таблица1,
            this.Таблица2,
            this.Table2});
          // The report is reduced to a single page; any pages already in the collection are
          // removed first.
          this.Pages.Clear();
          this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
          // Two data relations are added to the dictionary. Таблица2 is linked to its master
          // Таблица1 through the relations the dictionary holds.
          this.Dictionary.Relations.Add(this.ParentНаименование);
          this.Dictionary.Relations.Add(this.ParentНаименование1);
          // Firms gets three typed columns: an Int64 ID, a string Name and an Int64 ItemsCount.
          // Each column passes the same text as name in source, name and alias, so the field reads
          // the same in expressions, in the designer and in the source data.
          this.Firms.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(System.Int64)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name", "Name", "Name", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ItemsCount", "ItemsCount", "ItemsCount", typeof(System.Int64))});
          this.DataSources.Add(this.Firms);
          // Equipments gets seven columns. FirmID is Int64, the same type as Firms.ID, so rows can
          // be matched against firms without conversion. ByGuarantee is a bool and DateBegin a
          // DateTime.
          this.Equipments.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DateBegin", "DateBegin", "DateBegin", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ReportName", "ReportName", "ReportName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ByGuarantee", "ByGuarantee", "ByGuarantee", typeof(bool)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FirmID", "FirmID", "FirmID", typeof(System.Int64)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("StaffName", "StaffName", "StaffName", typeof(string))});
          // Each data source is added to DataSources right after its columns are defined, so the
          // source is complete when registered.
          this.DataSources.Add(this.Equipments);
          // Items gets seven columns. Used and Repaired are Int64 counts, IncomeDate is a
          // DateTime, and FirmID again has the Int64 type of Firms.ID. Column names must match the
          // names in the bound data exactly, spelling included, since they are looked up by these
          // strings.
          this.Items.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IncomeDate", "IncomeDate", "IncomeDate", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CartrigeName", "CartrigeName", "CartrigeName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Used", "Used", "Used", typeof(System.Int64)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Repaired", "Repaired", "Repaired", typeof(System.Int64)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FirmID", "FirmID", "FirmID", typeof(System.Int64))});
          this.DataSources.Add(this.Items);
        }
    }
}
