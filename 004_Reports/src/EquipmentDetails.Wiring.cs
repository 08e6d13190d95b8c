/*
 * Finishes building a Stimulsoft report object graph in code. It completes the styling and layout
 * of the last cells of Таблица2, then sets the page margins, a watermark, printer settings, an
 * image resource and a style. Next it links each component to Страница1 and to its parent
 * container, and attaches render and value event handlers. After that it registers two aggregate
 * totals and fills each container's Components collection in a fixed order. Finally it declares
 * the columns of seven data sources and adds each one to DataSources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Отчет : Stimulsoft.Report.StiReport
    {
/// <summary>
/// Sets properties on many report fields through this.X.Prop, so every field it touches must
/// already hold an instance before it runs. The exceptions are the ones it creates itself:
/// Таблица2_Cell18 to Cell25, Страница1_Watermark, Отчет_PrinterSettings and StyleСтиль1. If any
/// other field is still null, the first property set on it throws NullReferenceException and the
/// rest of the setup is skipped.
/// </summary>
public void InitializeComponent3() {
			// 
			// Таблица2_Cell17
			// 
			this.Таблица2_Cell17.Guid = null;
            // Clears Indicator and Interaction, and Guid just above, so the cell carries no
            // identifier, conditional indicator or interactive behaviour of its own.
            this.Таблица2_Cell17.Indicator = null;
            this.Таблица2_Cell17.Interaction = null;
			// Zero margins on all four sides mean any text starts right at the cell border.
			this.Таблица2_Cell17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Таблица2_Cell17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// All three flags of the text options are false, so this cell does not wrap text; the
			// angle is 0, hotkey prefixes are not processed and nothing is trimmed.
			this.Таблица2_Cell17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2_Cell18
			// 
			this.Таблица2_Cell18 = new Stimulsoft.Report.Components.Table.StiTableCell();
			// Rectangle arguments are x, y, width and height: x 44, y 23, width 96 and height 0.
			// The column from 44 to 140 is one of the three that Таблица2_Cell20 later merges.
			this.Таблица2_Cell18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(44, 23, 96, 0);
			// Disabled because the area it covers is drawn by the joined cell Таблица2_Cell20,
			// which its ParentJoin below points to; turning it back on would make it render under
			// the merged cell.
			this.Таблица2_Cell18.Enabled = false;
			this.Таблица2_Cell18.GrowToHeight = true;
			// ID 17 is one of the values listed in Таблица2_Cell20.JoinCells, so renumbering this
			// cell without updating that array would break the merge.
			this.Таблица2_Cell18.ID = 17;
			this.Таблица2_Cell18.JoinCells = new int[] {};
			this.Таблица2_Cell18.Name = "Таблица2_Cell18";
			// 19 is the ID of Таблица2_Cell20, so this cell belongs to the join that
			// Таблица2_Cell20 heads.
			this.Таблица2_Cell18.ParentJoin = 19;
			// The flags allow moving, selecting and changing the cell in the designer. AllowResize
			// and AllowDelete are left out of the combined value.
			this.Таблица2_Cell18.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			// Draws a 1-point solid border on all sides. FromArgb(255, 105, 105, 105) is a fully
			// opaque gray (alpha 255, red, green and blue each 105). The same border settings are
			// repeated on the merged cell, so the grid looks the same whether or not the join is
			// active.
			this.Таблица2_Cell18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), false));
			// A transparent brush lets the page background, or the merged cell's white fill, show
			// through.
			this.Таблица2_Cell18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// Regular Arial at 9 points, the same font as the merged cell that replaces this one.
			this.Таблица2_Cell18.Font = new System.Drawing.Font("Arial", 9F);
			this.Таблица2_Cell18.Guid = null;
            this.Таблица2_Cell18.Indicator = null;
            this.Таблица2_Cell18.Interaction = null;
			// Zero margins; only the merged cell Таблица2_Cell20 has inner padding in this row.
			this.Таблица2_Cell18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Таблица2_Cell18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица2_Cell18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2_Cell19
			// 
			this.Таблица2_Cell19 = new Stimulsoft.Report.Components.Table.StiTableCell();
			// Starts at x 140, which is 44 + 96, the right edge of Таблица2_Cell18. Width 25 and
			// height 0 put it in the same row as the join.
			this.Таблица2_Cell19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(140, 23, 25, 0);
			// Disabled for the same reason as Таблица2_Cell18: the join headed by ID 19 draws over
			// this area.
			this.Таблица2_Cell19.Enabled = false;
			this.Таблица2_Cell19.GrowToHeight = true;
			// ID 18 is the middle value of Таблица2_Cell20.JoinCells.
			this.Таблица2_Cell19.ID = 18;
			this.Таблица2_Cell19.JoinCells = new int[] {};
			this.Таблица2_Cell19.Name = "Таблица2_Cell19";
			// Points to ID 19, the merged cell, like the other cells in the join.
			this.Таблица2_Cell19.ParentJoin = 19;
			this.Таблица2_Cell19.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			// Same opaque gray 1-point border on all sides as the rest of the joined row.
			this.Таблица2_Cell19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), false));
			this.Таблица2_Cell19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица2_Cell19.Font = new System.Drawing.Font("Arial", 9F);
			this.Таблица2_Cell19.Guid = null;
            this.Таблица2_Cell19.Indicator = null;
            this.Таблица2_Cell19.Interaction = null;
			this.Таблица2_Cell19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Таблица2_Cell19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица2_Cell19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2_Cell20
			// 
			this.Таблица2_Cell20 = new Stimulsoft.Report.Components.Table.StiTableCell();
			// CanGrow together with CanShrink lets the merged cell change its height to fit the
			// text returned by its GetValue handler.
			this.Таблица2_Cell20.CanGrow = true;
			this.Таблица2_Cell20.CanShrink = true;
			// Spans the whole joined area. Worked example: 96 + 25 + 25 = 146, so it runs from x
			// 44 to x 190, which is where Таблица2_Cell25 ends in the next row. The design height
			// is 0; the real height comes from growth at render time.
			this.Таблица2_Cell20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(44, 23, 146, 0);
			// GrowToHeight makes the cell stretch to the tallest cell in its row, as
			// Таблица2_Cell18 and Таблица2_Cell19 do.
			this.Таблица2_Cell20.GrowToHeight = true;
			// ID 19 is both the last entry of JoinCells and the ParentJoin value used by the
			// joined cells.
			this.Таблица2_Cell20.ID = 19;
			// Join must be true for JoinCells, JoinWidth and JoinHeight to take effect.
			this.Таблица2_Cell20.Join = true;
			// Lists IDs 17, 18 and 19: Таблица2_Cell18, Таблица2_Cell19 and this cell itself.
			// Every ID here must match a cell whose ParentJoin is 19.
			this.Таблица2_Cell20.JoinCells = new int[] {17,18,19};
			this.Таблица2_Cell20.JoinHeight = 1;
			// A width of 3 and height of 1 matches the three IDs in JoinCells: three columns in a
			// single row.
			this.Таблица2_Cell20.JoinWidth = 3;
			this.Таблица2_Cell20.Name = "Таблица2_Cell20";
			// ParentJoin equal to its own ID marks this cell as the head of the join.
			this.Таблица2_Cell20.ParentJoin = 19;
			this.Таблица2_Cell20.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			// Combining IncreasingSize and DecreasingSize shifts the components below up or down
			// when the merged cell grows or shrinks, so the cells below neither overlap it nor
			// leave a gap.
			this.Таблица2_Cell20.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
			// The displayed value is computed at render time by the Таблица2_Cell20__GetValue
			// handler, which replaces any static text.
			this.Таблица2_Cell20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell20__GetValue);
			this.Таблица2_Cell20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), false));
			// White fill, unlike the transparent neighbours, so the merged area is opaque over
			// anything drawn beneath it.
			this.Таблица2_Cell20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
			this.Таблица2_Cell20.Font = new System.Drawing.Font("Arial", 9F);
			this.Таблица2_Cell20.Guid = null;
            this.Таблица2_Cell20.Indicator = null;
            this.Таблица2_Cell20.Interaction = null;
			// The arguments are left, right, top and bottom. This gives 3 units of padding on the
			// left, right and top, and none on the bottom.
			this.Таблица2_Cell20.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 0);
			this.Таблица2_Cell20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// The third flag is true, which turns on word wrap. Together with CanGrow, this lets
			// long text break onto more lines instead of running past x 190.
			this.Таблица2_Cell20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2_Cell21
			// 
			this.Таблица2_Cell21 = new Stimulsoft.Report.Components.Table.StiTableCell();
			// Begins the second row at x 0, y 23, with width 22 and height 8. The row widths 22 +
			// 22 + 96 + 25 + 25 add up to 190, matching the right edge of the merged cell above.
			this.Таблица2_Cell21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 23, 22, 8);
			// The second row uses IDs 25 to 29. None of them appears in any JoinCells array, so
			// none of these cells is merged.
			this.Таблица2_Cell21.ID = 25;
			this.Таблица2_Cell21.JoinCells = new int[] {};
			this.Таблица2_Cell21.Name = "Таблица2_Cell21";
			this.Таблица2_Cell21.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			// StiBorderSides.None means no border lines are drawn, so the gray color and pen
			// settings in this constructor stay invisible unless sides are added.
			this.Таблица2_Cell21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), false));
			this.Таблица2_Cell21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// Bold Arial at 10 points, one point larger than the joined row above; all five cells
			// of this row use it.
			this.Таблица2_Cell21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Таблица2_Cell21.Guid = null;
            this.Таблица2_Cell21.Indicator = null;
            this.Таблица2_Cell21.Interaction = null;
			this.Таблица2_Cell21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Таблица2_Cell21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица2_Cell21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2_Cell22
			// 
			this.Таблица2_Cell22 = new Stimulsoft.Report.Components.Table.StiTableCell();
			// Second 22-wide column from x 22 to x 44, ending where the merged cell above begins.
			this.Таблица2_Cell22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22, 23, 22, 8);
			this.Таблица2_Cell22.ID = 26;
			this.Таблица2_Cell22.JoinCells = new int[] {};
			this.Таблица2_Cell22.Name = "Таблица2_Cell22";
			this.Таблица2_Cell22.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			this.Таблица2_Cell22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), false));
			this.Таблица2_Cell22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица2_Cell22.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Таблица2_Cell22.Guid = null;
            this.Таблица2_Cell22.Indicator = null;
            this.Таблица2_Cell22.Interaction = null;
			this.Таблица2_Cell22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Таблица2_Cell22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица2_Cell22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2_Cell23
			// 
			this.Таблица2_Cell23 = new Stimulsoft.Report.Components.Table.StiTableCell();
			// From x 44 to x 140, directly under Таблица2_Cell18, with the same 96 width.
			this.Таблица2_Cell23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(44, 23, 96, 8);
			this.Таблица2_Cell23.ID = 27;
			this.Таблица2_Cell23.JoinCells = new int[] {};
			this.Таблица2_Cell23.Name = "Таблица2_Cell23";
			this.Таблица2_Cell23.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			this.Таблица2_Cell23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), false));
			this.Таблица2_Cell23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// Same bold 10-point font as the rest of the row.
			this.Таблица2_Cell23.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Таблица2_Cell23.Guid = null;
            this.Таблица2_Cell23.Indicator = null;
            this.Таблица2_Cell23.Interaction = null;
			this.Таблица2_Cell23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Таблица2_Cell23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица2_Cell23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2_Cell24
			// 
			this.Таблица2_Cell24 = new Stimulsoft.Report.Components.Table.StiTableCell();
			// From x 140 to x 165, directly under Таблица2_Cell19.
			this.Таблица2_Cell24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(140, 23, 25, 8);
			// Right-aligned so the value produced by the handler lines up at the right edge of the
			// column.
			this.Таблица2_Cell24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Таблица2_Cell24.ID = 28;
			this.Таблица2_Cell24.JoinCells = new int[] {};
			this.Таблица2_Cell24.Name = "Таблица2_Cell24";
			this.Таблица2_Cell24.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			// The text comes from Таблица2_Cell24__GetValue at render time.
			this.Таблица2_Cell24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell24__GetValue);
			// Centered vertically within the 8-unit row height.
			this.Таблица2_Cell24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Таблица2_Cell24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), false));
			this.Таблица2_Cell24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица2_Cell24.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Таблица2_Cell24.Guid = null;
            this.Таблица2_Cell24.Indicator = null;
            this.Таблица2_Cell24.Interaction = null;
			this.Таблица2_Cell24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Таблица2_Cell24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица2_Cell24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2_Cell25
			// 
			this.Таблица2_Cell25 = new Stimulsoft.Report.Components.Table.StiTableCell();
			// The last column runs from x 165 to x 190 (165 + 25), under the rightmost third of
			// the merged cell.
			this.Таблица2_Cell25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(165, 23, 25, 8);
			this.Таблица2_Cell25.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Таблица2_Cell25.ID = 29;
			this.Таблица2_Cell25.JoinCells = new int[] {};
			this.Таблица2_Cell25.Name = "Таблица2_Cell25";
			this.Таблица2_Cell25.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			// The value comes from Таблица2_Cell25__GetValue. The aggregate object
			// Таблица2_Cell25_Sum is registered in AggregateFunctions further down.
			this.Таблица2_Cell25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell25__GetValue);
			this.Таблица2_Cell25.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Таблица2_Cell25.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), false));
			this.Таблица2_Cell25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица2_Cell25.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Таблица2_Cell25.Guid = null;
            this.Таблица2_Cell25.Indicator = null;
            this.Таблица2_Cell25.Interaction = null;
			// The arguments are left, right, top and bottom, so only the right side gets 3 units.
			// This keeps right-aligned numbers away from the cell edge.
			this.Таблица2_Cell25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 3, 0, 0);
			this.Таблица2_Cell25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// Formats the value as a number. The arguments passed are a comma as the decimal
			// separator, 2 decimal digits, a non-breaking space as the group separator and a group
			// size of 3. The last argument is a plain space string.
			this.Таблица2_Cell25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\xa0", 3, true, true, " ");
			this.Таблица2_Cell25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Таблица2
			// 
			this.Таблица2.DataRelationName = null;
			    // With DataRelationName and MasterComponent set to null, Таблица2 is not bound to
			    // a master component through a relation; Guid and Interaction are cleared as for
			    // the cells.
			    this.Таблица2.Guid = null;
			    this.Таблица2.Interaction = null;
			    this.Таблица2.MasterComponent = null;
			// 
			// Страница1
			// 
			this.Страница1.ExcelSheetValue = null;
			// Clears the page's interaction settings; ExcelSheetValue is reset just above.
			this.Страница1.Interaction = null;
			// The page has a 10-unit margin on each of its four sides.
			this.Страница1.Margins = new Stimulsoft.Report.Components.StiMargins(10, 10, 10, 10);
			// 
			// Страница1_Watermark
			// 
			this.Страница1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			// A 100-point font suits watermark text printed across the page. No text is assigned
			// in this method.
			this.Страница1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			// No image is set, so only text can appear as the watermark.
			this.Страница1_Watermark.Image = null;
			// Alpha 50 out of 255 makes the black text roughly 20 percent opaque, so it shows
			// faintly behind the content.
			this.Страница1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			// 
			// Отчет_PrinterSettings
			// 
			this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// Registers an image in the report's resources. The arguments are the name
			// Картинка2.png, the alias Картинка2, the type name Image and the resource type Image.
			// The printer settings object is created just above and attached to the report further
			// down.
			this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка2.png", "Картинка2", "Image", Stimulsoft.Report.StiReportResourceType.Image));
			// 
			// StyleСтиль1
			// 
			this.StyleСтиль1 = new Stimulsoft.Report.StiStyle();
			// The empty description adds nothing to the style's appearance.
			this.StyleСтиль1.Description = "";
			// Стиль1 is the name used to look up the style in the report's Styles collection.
			this.StyleСтиль1.Name = "Стиль1";
			// The border has no sides, so the black pen settings stay unused unless sides are
			// enabled.
			this.StyleСтиль1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1F, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.StyleСтиль1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// Regular Arial at 8 points, smaller than the 9- and 10-point fonts set directly on
			// the Таблица2 cells.
			this.StyleСтиль1.Font = new System.Drawing.Font("Arial", 8F);
			this.StyleСтиль1.Image = null;
			this.StyleСтиль1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// 
			// Отчет
			// 
			this.PrinterSettings = this.Отчет_PrinterSettings;
			// Binds the page to this report object; the printer settings were assigned to the
			// report on the line above.
			this.Страница1.Report = this;
			// Attaches the watermark configured earlier, so its font and semi-transparent brush
			// apply on this page.
			this.Страница1.Watermark = this.Страница1_Watermark;
			// 
			// ИтогСтраницы2
			// 
			this.ИтогСтраницы2.Page = this.Страница1;
			// The band is placed directly on Страница1. Each component below gets both a Page and
			// a Parent, and its Parent must also list it in Components further down.
			this.ИтогСтраницы2.Parent = this.Страница1;
			// 
			// Текст1
			// 
			this.Текст1.Page = this.Страница1;
			// Текст1, Картинка2, Текст2 and Текст3 all sit inside the ИтогСтраницы2 band, not on
			// the page directly.
			this.Текст1.Parent = this.ИтогСтраницы2;
			// 
			// Картинка2
			// 
			this.Картинка2.Page = this.Страница1;
			this.Картинка2.Parent = this.ИтогСтраницы2;
			// 
			// Текст2
			// 
			this.Текст2.Page = this.Страница1;
			this.Текст2.Parent = this.ИтогСтраницы2;
			// 
			// Текст3
			// 
			this.Текст3.Page = this.Страница1;
			this.Текст3.Parent = this.ИтогСтраницы2;
			// 
			// ЗаголовокОтчета2
			// 
			this.ЗаголовокОтчета2.Page = this.Страница1;
			// Another band placed directly on the page; its only child is Текст24.
			this.ЗаголовокОтчета2.Parent = this.Страница1;
			// 
			// Текст24
			// 
			this.Текст24.Page = this.Страница1;
			this.Текст24.Parent = this.ЗаголовокОтчета2;
			// 
			// Table1
			// 
			this.Table1.Page = this.Страница1;
			// Table1 sits on the page, and its four cells below have Table1 as their parent.
			this.Table1.Parent = this.Страница1;
			// 
			// Table1_Cell1
			// 
			this.Table1_Cell1.Page = this.Страница1;
			this.Table1_Cell1.Parent = this.Table1;
			// 
			// Table1_Cell2
			// 
			this.Table1_Cell2.Page = this.Страница1;
			this.Table1_Cell2.Parent = this.Table1;
			// 
			// Table1_Cell3
			// 
			this.Table1_Cell3.Page = this.Страница1;
			this.Table1_Cell3.Parent = this.Table1;
			// 
			// Table1_Cell4
			// 
			this.Table1_Cell4.Page = this.Страница1;
			this.Table1_Cell4.Parent = this.Table1;
			// 
			// Table2
			// 
			this.Table2.Page = this.Страница1;
			// Table2 holds two cells, Table2_Cell1 and Table2_Cell2.
			this.Table2.Parent = this.Страница1;
			// 
			// Table2_Cell1
			// 
			this.Table2_Cell1.Page = this.Страница1;
			this.Table2_Cell1.Parent = this.Table2;
			// 
			// Table2_Cell2
			// 
			this.Table2_Cell2.Page = this.Страница1;
			this.Table2_Cell2.Parent = this.Table2;
			// 
			// Таблица1
			// 
			this.Таблица1.Page = this.Страница1;
			// Таблица1 has 18 cells, each wired below with the same Page and Parent pair.
			this.Таблица1.Parent = this.Страница1;
			// 
			// Таблица1_Cell1
			// 
			this.Таблица1_Cell1.Page = this.Страница1;
			this.Таблица1_Cell1.Parent = this.Таблица1;
			// 
			// Таблица1_Cell2
			// 
			this.Таблица1_Cell2.Page = this.Страница1;
			this.Таблица1_Cell2.Parent = this.Таблица1;
			// 
			// Таблица1_Cell3
			// 
			this.Таблица1_Cell3.Page = this.Страница1;
			this.Таблица1_Cell3.Parent = this.Таблица1;
			// 
			// Таблица1_Cell4
			// 
			this.Таблица1_Cell4.Page = this.Страница1;
			this.Таблица1_Cell4.Parent = this.Таблица1;
			// 
			// Таблица1_Cell5
			// 
			this.Таблица1_Cell5.Page = this.Страница1;
			this.Таблица1_Cell5.Parent = this.Таблица1;
			// 
			// Таблица1_Cell6
			// 
			this.Таблица1_Cell6.Page = this.Страница1;
			this.Таблица1_Cell6.Parent = this.Таблица1;
			// 
			// Таблица1_Cell7
			// 
			this.Таблица1_Cell7.Page = this.Страница1;
			this.Таблица1_Cell7.Parent = this.Таблица1;
			// 
			// Таблица1_Cell8
			// 
			this.Таблица1_Cell8.Page = this.Страница1;
			this.Таблица1_Cell8.Parent = this.Таблица1;
			// 
			// Таблица1_Cell9
			// 
			this.Таблица1_Cell9.Page = this.Страница1;
			this.Таблица1_Cell9.Parent = this.Таблица1;
			// 
			// Таблица1_Cell10
			// 
			this.Таблица1_Cell10.Page = this.Страница1;
			this.Таблица1_Cell10.Parent = this.Таблица1;
			// 
			// Таблица1_Cell11
			// 
			this.Таблица1_Cell11.Page = this.Страница1;
			this.Таблица1_Cell11.Parent = this.Таблица1;
			// 
			// Таблица1_Cell12
			// 
			this.Таблица1_Cell12.Page = this.Страница1;
			this.Таблица1_Cell12.Parent = this.Таблица1;
			// 
			// Таблица1_Cell13
			// 
			this.Таблица1_Cell13.Page = this.Страница1;
			this.Таблица1_Cell13.Parent = this.Таблица1;
			// 
			// Таблица1_Cell14
			// 
			this.Таблица1_Cell14.Page = this.Страница1;
			this.Таблица1_Cell14.Parent = this.Таблица1;
			// 
			// Таблица1_Cell15
			// 
			this.Таблица1_Cell15.Page = this.Страница1;
			this.Таблица1_Cell15.Parent = this.Таблица1;
			// 
			// Таблица1_Cell16
			// 
			this.Таблица1_Cell16.Page = this.Страница1;
			this.Таблица1_Cell16.Parent = this.Таблица1;
			// 
			// Таблица1_Cell17
			// 
			this.Таблица1_Cell17.Page = this.Страница1;
			this.Таблица1_Cell17.Parent = this.Таблица1;
			// 
			// Таблица1_Cell18
			// 
			this.Таблица1_Cell18.Page = this.Страница1;
			this.Таблица1_Cell18.Parent = this.Таблица1;
			// 
			// Таблица3
			// 
			this.Таблица3.Page = this.Страница1;
			// Таблица3 has 20 cells. Its BeginRender, EndRender and Rendering events are also
			// handled, as are Таблица2's.
			this.Таблица3.Parent = this.Страница1;
			// 
			// Таблица3_Cell1
			// 
			this.Таблица3_Cell1.Page = this.Страница1;
			this.Таблица3_Cell1.Parent = this.Таблица3;
			// 
			// Таблица3_Cell2
			// 
			this.Таблица3_Cell2.Page = this.Страница1;
			this.Таблица3_Cell2.Parent = this.Таблица3;
			// 
			// Таблица3_Cell3
			// 
			this.Таблица3_Cell3.Page = this.Страница1;
			this.Таблица3_Cell3.Parent = this.Таблица3;
			// 
			// Таблица3_Cell4
			// 
			this.Таблица3_Cell4.Page = this.Страница1;
			this.Таблица3_Cell4.Parent = this.Таблица3;
			// 
			// Таблица3_Cell5
			// 
			this.Таблица3_Cell5.Page = this.Страница1;
			this.Таблица3_Cell5.Parent = this.Таблица3;
			// 
			// Таблица3_Cell6
			// 
			this.Таблица3_Cell6.Page = this.Страница1;
			this.Таблица3_Cell6.Parent = this.Таблица3;
			// 
			// Таблица3_Cell7
			// 
			this.Таблица3_Cell7.Page = this.Страница1;
			this.Таблица3_Cell7.Parent = this.Таблица3;
			// 
			// Таблица3_Cell8
			// 
			this.Таблица3_Cell8.Page = this.Страница1;
			this.Таблица3_Cell8.Parent = this.Таблица3;
			// 
			// Таблица3_Cell9
			// 
			this.Таблица3_Cell9.Page = this.Страница1;
			this.Таблица3_Cell9.Parent = this.Таблица3;
			// 
			// Таблица3_Cell10
			// 
			this.Таблица3_Cell10.Page = this.Страница1;
			this.Таблица3_Cell10.Parent = this.Таблица3;
			// 
			// Таблица3_Cell11
			// 
			this.Таблица3_Cell11.Page = this.Страница1;
			this.Таблица3_Cell11.Parent = this.Таблица3;
			// 
			// Таблица3_Cell12
			// 
			this.Таблица3_Cell12.Page = this.Страница1;
			this.Таблица3_Cell12.Parent = this.Таблица3;
			// 
			// Таблица3_Cell13
			// 
			this.Таблица3_Cell13.Page = this.Страница1;
			this.Таблица3_Cell13.Parent = this.Таблица3;
			// 
			// Таблица3_Cell14
			// 
			this.Таблица3_Cell14.Page = this.Страница1;
			this.Таблица3_Cell14.Parent = this.Таблица3;
			// 
			// Таблица3_Cell15
			// 
			this.Таблица3_Cell15.Page = this.Страница1;
			this.Таблица3_Cell15.Parent = this.Таблица3;
			// 
			// Таблица3_Cell16
			// 
			this.Таблица3_Cell16.Page = this.Страница1;
			this.Таблица3_Cell16.Parent = this.Таблица3;
			// 
			// Таблица3_Cell17
			// 
			this.Таблица3_Cell17.Page = this.Страница1;
			this.Таблица3_Cell17.Parent = this.Таблица3;
			// 
			// Таблица3_Cell18
			// 
			this.Таблица3_Cell18.Page = this.Страница1;
			this.Таблица3_Cell18.Parent = this.Таблица3;
			// 
			// Таблица3_Cell19
			// 
			this.Таблица3_Cell19.Page = this.Страница1;
			this.Таблица3_Cell19.Parent = this.Таблица3;
			// 
			// Таблица3_Cell20
			// 
			this.Таблица3_Cell20.Page = this.Страница1;
			this.Таблица3_Cell20.Parent = this.Таблица3;
			// 
			// Таблица4
			// 
			this.Таблица4.Page = this.Страница1;
			// Таблица4 has 20 cells wired the same way, but no event handlers are attached to it
			// in this method.
			this.Таблица4.Parent = this.Страница1;
			// 
			// Таблица4_Cell1
			// 
			this.Таблица4_Cell1.Page = this.Страница1;
			this.Таблица4_Cell1.Parent = this.Таблица4;
			// 
			// Таблица4_Cell2
			// 
			this.Таблица4_Cell2.Page = this.Страница1;
			this.Таблица4_Cell2.Parent = this.Таблица4;
			// 
			// Таблица4_Cell3
			// 
			this.Таблица4_Cell3.Page = this.Страница1;
			this.Таблица4_Cell3.Parent = this.Таблица4;
			// 
			// Таблица4_Cell4
			// 
			this.Таблица4_Cell4.Page = this.Страница1;
			this.Таблица4_Cell4.Parent = this.Таблица4;
			// 
			// Таблица4_Cell5
			// 
			this.Таблица4_Cell5.Page = this.Страница1;
			this.Таблица4_Cell5.Parent = this.Таблица4;
			// 
			// Таблица4_Cell6
			// 
			this.Таблица4_Cell6.Page = this.Страница1;
			this.Таблица4_Cell6.Parent = this.Таблица4;
			// 
			// Таблица4_Cell7
			// 
			this.Таблица4_Cell7.Page = this.Страница1;
			this.Таблица4_Cell7.Parent = this.Таблица4;
			// 
			// Таблица4_Cell8
			// 
			this.Таблица4_Cell8.Page = this.Страница1;
			this.Таблица4_Cell8.Parent = this.Таблица4;
			// 
			// Таблица4_Cell9
			// 
			this.Таблица4_Cell9.Page = this.Страница1;
			this.Таблица4_Cell9.Parent = this.Таблица4;
			// 
			// Таблица4_Cell10
			// 
			this.Таблица4_Cell10.Page = this.Страница1;
			this.Таблица4_Cell10.Parent = this.Таблица4;
			// 
			// Таблица4_Cell11
			// 
			this.Таблица4_Cell11.Page = this.Страница1;
			this.Таблица4_Cell11.Parent = this.Таблица4;
			// 
			// Таблица4_Cell12
			// 
			this.Таблица4_Cell12.Page = this.Страница1;
			this.Таблица4_Cell12.Parent = this.Таблица4;
			// 
			// Таблица4_Cell13
			// 
			this.Таблица4_Cell13.Page = this.Страница1;
			this.Таблица4_Cell13.Parent = this.Таблица4;
			// 
			// Таблица4_Cell14
			// 
			this.Таблица4_Cell14.Page = this.Страница1;
			this.Таблица4_Cell14.Parent = this.Таблица4;
			// 
			// Таблица4_Cell15
			// 
			this.Таблица4_Cell15.Page = this.Страница1;
			this.Таблица4_Cell15.Parent = this.Таблица4;
			// 
			// Таблица4_Cell16
			// 
			this.Таблица4_Cell16.Page = this.Страница1;
			this.Таблица4_Cell16.Parent = this.Таблица4;
			// 
			// Таблица4_Cell17
			// 
			this.Таблица4_Cell17.Page = this.Страница1;
			this.Таблица4_Cell17.Parent = this.Таблица4;
			// 
			// Таблица4_Cell18
			// 
			this.Таблица4_Cell18.Page = this.Страница1;
			this.Таблица4_Cell18.Parent = this.Таблица4;
			// 
			// Таблица4_Cell19
			// 
			this.Таблица4_Cell19.Page = this.Страница1;
			this.Таблица4_Cell19.Parent = this.Таблица4;
			// 
			// Таблица4_Cell20
			// 
			this.Таблица4_Cell20.Page = this.Страница1;
			this.Таблица4_Cell20.Parent = this.Таблица4;
			// 
			// Таблица2
			// 
			this.Таблица2.Page = this.Страница1;
			// Таблица2 has 25 cells, including the disabled cells that are hidden by the join.
			this.Таблица2.Parent = this.Страница1;
			// 
			// Таблица2_Cell1
			// 
			this.Таблица2_Cell1.Page = this.Страница1;
			this.Таблица2_Cell1.Parent = this.Таблица2;
			// 
			// Таблица2_Cell2
			// 
			this.Таблица2_Cell2.Page = this.Страница1;
			this.Таблица2_Cell2.Parent = this.Таблица2;
			// 
			// Таблица2_Cell3
			// 
			this.Таблица2_Cell3.Page = this.Страница1;
			this.Таблица2_Cell3.Parent = this.Таблица2;
			// 
			// Таблица2_Cell4
			// 
			this.Таблица2_Cell4.Page = this.Страница1;
			this.Таблица2_Cell4.Parent = this.Таблица2;
			// 
			// Таблица2_Cell5
			// 
			this.Таблица2_Cell5.Page = this.Страница1;
			this.Таблица2_Cell5.Parent = this.Таблица2;
			// 
			// Таблица2_Cell6
			// 
			this.Таблица2_Cell6.Page = this.Страница1;
			this.Таблица2_Cell6.Parent = this.Таблица2;
			// 
			// Таблица2_Cell7
			// 
			this.Таблица2_Cell7.Page = this.Страница1;
			this.Таблица2_Cell7.Parent = this.Таблица2;
			// 
			// Таблица2_Cell8
			// 
			this.Таблица2_Cell8.Page = this.Страница1;
			this.Таблица2_Cell8.Parent = this.Таблица2;
			// 
			// Таблица2_Cell9
			// 
			this.Таблица2_Cell9.Page = this.Страница1;
			this.Таблица2_Cell9.Parent = this.Таблица2;
			// 
			// Таблица2_Cell10
			// 
			this.Таблица2_Cell10.Page = this.Страница1;
			this.Таблица2_Cell10.Parent = this.Таблица2;
			// 
			// Таблица2_Cell11
			// 
			this.Таблица2_Cell11.Page = this.Страница1;
			this.Таблица2_Cell11.Parent = this.Таблица2;
			// 
			// Таблица2_Cell12
			// 
			this.Таблица2_Cell12.Page = this.Страница1;
			this.Таблица2_Cell12.Parent = this.Таблица2;
			// 
			// Таблица2_Cell13
			// 
			this.Таблица2_Cell13.Page = this.Страница1;
			this.Таблица2_Cell13.Parent = this.Таблица2;
			// 
			// Таблица2_Cell14
			// 
			this.Таблица2_Cell14.Page = this.Страница1;
			this.Таблица2_Cell14.Parent = this.Таблица2;
			// 
			// Таблица2_Cell15
			// 
			this.Таблица2_Cell15.Page = this.Страница1;
			this.Таблица2_Cell15.Parent = this.Таблица2;
			// 
			// Таблица2_Cell16
			// 
			this.Таблица2_Cell16.Page = this.Страница1;
			this.Таблица2_Cell16.Parent = this.Таблица2;
			// 
			// Таблица2_Cell17
			// 
			this.Таблица2_Cell17.Page = this.Страница1;
			this.Таблица2_Cell17.Parent = this.Таблица2;
			// 
			// Таблица2_Cell18
			// 
			this.Таблица2_Cell18.Page = this.Страница1;
			// The disabled joined cells Таблица2_Cell18 and Таблица2_Cell19 still need a parent,
			// because the join looks them up by ID inside the same table.
			this.Таблица2_Cell18.Parent = this.Таблица2;
			// 
			// Таблица2_Cell19
			// 
			this.Таблица2_Cell19.Page = this.Страница1;
			this.Таблица2_Cell19.Parent = this.Таблица2;
			// 
			// Таблица2_Cell20
			// 
			this.Таблица2_Cell20.Page = this.Страница1;
			this.Таблица2_Cell20.Parent = this.Таблица2;
			// 
			// Таблица2_Cell21
			// 
			this.Таблица2_Cell21.Page = this.Страница1;
			this.Таблица2_Cell21.Parent = this.Таблица2;
			// 
			// Таблица2_Cell22
			// 
			this.Таблица2_Cell22.Page = this.Страница1;
			this.Таблица2_Cell22.Parent = this.Таблица2;
			// 
			// Таблица2_Cell23
			// 
			this.Таблица2_Cell23.Page = this.Страница1;
			this.Таблица2_Cell23.Parent = this.Таблица2;
			// 
			// Таблица2_Cell24
			// 
			this.Таблица2_Cell24.Page = this.Страница1;
			this.Таблица2_Cell24.Parent = this.Таблица2;
			// 
			// Таблица2_Cell25
			// 
			this.Таблица2_Cell25.Page = this.Страница1;
			// After the last cell is wired, the lines that follow attach BeginRender, EndRender
			// and Rendering handlers to Таблица3 and Таблица2, and an EndRender handler to the
			// report itself.
			this.Таблица2_Cell25.Parent = this.Таблица2;
			// 
			// Таблица3
			// 
			this.Таблица3.BeginRender += new System.EventHandler(this.Таблица3__BeginRender);
			// 
			// Таблица2
			// 
			this.Таблица2.BeginRender += new System.EventHandler(this.Таблица2__BeginRender);
			// 
			// Таблица3
			// 
			this.Таблица3.EndRender += new System.EventHandler(this.Таблица3__EndRender);
			// 
			// Таблица2
			// 
			this.Таблица2.EndRender += new System.EventHandler(this.Таблица2__EndRender);
			// 
			// Таблица3
			// 
			this.Таблица3.Rendering += new System.EventHandler(this.Таблица3__Rendering);
			// 
			// Таблица2
			// 
			this.Таблица2.Rendering += new System.EventHandler(this.Таблица2__Rendering);
			// 
			// Отчет
			// 
			this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
			// Lists the two total objects, Таблица3_Cell20_Sum and Таблица2_Cell25_Sum, in the
			// report's AggregateFunctions array. This assignment replaces the whole array, so a
			// new total has to be added to this list.
			this.AggregateFunctions = new object[] {Таблица3_Cell20_Sum,Таблица2_Cell25_Sum};
			// 
			// ИтогСтраницы2
			// 
			this.ИтогСтраницы2.Components.Clear();
			// Clearing before AddRange stops a repeated call from adding the same children twice.
			// Entries are stored in the order they appear in the array.
			this.ИтогСтраницы2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Текст1,
						this.Картинка2,
						this.Текст2,
						this.Текст3});
			// 
			// ЗаголовокОтчета2
			// 
			this.ЗаголовокОтчета2.Components.Clear();
			// The ЗаголовокОтчета2 band holds a single text component.
			this.ЗаголовокОтчета2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Текст24});
			// 
			// Table1
			// 
			this.Table1.Components.Clear();
			// The array contents must match the components whose Parent was set to Table1 above:
			// here, four cells.
			this.Table1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Table1_Cell1,
						this.Table1_Cell2,
						this.Table1_Cell3,
						this.Table1_Cell4});
			// 
			// Table2
			// 
			this.Table2.Components.Clear();
			// Two cells, matching the two Parent assignments to Table2 above.
			this.Table2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Table2_Cell1,
						this.Table2_Cell2});
			// 
			// Таблица1
			// 
			this.Таблица1.Components.Clear();
			// Adds 18 cells, the same count that was wired to Таблица1.
			this.Таблица1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Таблица1_Cell1,
						this.Таблица1_Cell2,
						this.Таблица1_Cell3,
						this.Таблица1_Cell4,
						this.Таблица1_Cell5,
						this.Таблица1_Cell6,
						this.Таблица1_Cell7,
						this.Таблица1_Cell8,
						this.Таблица1_Cell9,
						this.Таблица1_Cell10,
						this.Таблица1_Cell11,
						this.Таблица1_Cell12,
						this.Таблица1_Cell13,
						this.Таблица1_Cell14,
						this.Таблица1_Cell15,
						this.Таблица1_Cell16,
						this.Таблица1_Cell17,
						this.Таблица1_Cell18});
			// 
			// Таблица3
			// 
			this.Таблица3.Components.Clear();
			// Adds 20 cells, Таблица3_Cell1 to Cell20. Таблица3_Cell20 is the cell whose
			// Таблица3_Cell20_Sum total is registered above.
			this.Таблица3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Таблица3_Cell1,
						this.Таблица3_Cell2,
						this.Таблица3_Cell3,
						this.Таблица3_Cell4,
						this.Таблица3_Cell5,
						this.Таблица3_Cell6,
						this.Таблица3_Cell7,
						this.Таблица3_Cell8,
						this.Таблица3_Cell9,
						this.Таблица3_Cell10,
						this.Таблица3_Cell11,
						this.Таблица3_Cell12,
						this.Таблица3_Cell13,
						this.Таблица3_Cell14,
						this.Таблица3_Cell15,
						this.Таблица3_Cell16,
						this.Таблица3_Cell17,
						this.Таблица3_Cell18,
						this.Таблица3_Cell19,
						this.Таблица3_Cell20});
			// 
			// Таблица4
			// 
			this.Таблица4.Components.Clear();
			// Adds 20 cells, Таблица4_Cell1 to Cell20.
			this.Таблица4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Таблица4_Cell1,
						this.Таблица4_Cell2,
						this.Таблица4_Cell3,
						this.Таблица4_Cell4,
						this.Таблица4_Cell5,
						this.Таблица4_Cell6,
						this.Таблица4_Cell7,
						this.Таблица4_Cell8,
						this.Таблица4_Cell9,
						this.Таблица4_Cell10,
						this.Таблица4_Cell11,
						this.Таблица4_Cell12,
						this.Таблица4_Cell13,
						this.Таблица4_Cell14,
						this.Таблица4_Cell15,
						this.Таблица4_Cell16,
						this.Таблица4_Cell17,
						this.Таблица4_Cell18,
						this.Таблица4_Cell19,
						this.Таблица4_Cell20});
			// 
			// Таблица2
			// 
			this.Таблица2.Components.Clear();
			// Adds 25 cells. The disabled Таблица2_Cell18 and Cell19 are included, so the join
			// headed by Таблица2_Cell20 can find them by ID.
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
						this.Таблица2_Cell24,
						this.Таблица2_Cell25});
			// 
			// Страница1
			// 
			this.Страница1.Components.Clear();
			// The page holds eight top-level components: two bands and six tables. Their order
			// here is the order the page stores them in.
			this.Страница1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.ИтогСтраницы2,
						this.ЗаголовокОтчета2,
						this.Table1,
						this.Table2,
						this.Таблица1,
						this.Таблица3,
						this.Таблица4,
						this.Таблица2});
			// 
			// Pages
			// 
			this.Pages.Clear();
			// The report has exactly one page, Страница1.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
						this.Страница1});
			// 
			// Styles
			// 
			this.Styles.Clear();
			// Стиль1 is the only entry in the report's style collection after this call.
			this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
						this.StyleСтиль1});
			// 
			// Table
			// 
			this.Table.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("id", "id", "id", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("inventorynumber", "inventorynumber", "inventorynumber", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("rooms.name", "rooms.name", "rooms.name", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("vendors.name", "vendors.name", "vendors.name", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("formats.name", "formats.name", "formats.name", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("printtypes.name", "printtypes.name", "printtypes.name", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("models.name", "models.name", "models.name", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("modeltypes.name", "modeltypes.name", "modeltypes.name", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("departments.name", "departments.name", "departments.name", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("namefull", "namefull", "namefull", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("serialnumber", "serialnumber", "serialnumber", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("version", "version", "version", typeof(string))});
			// Each column is created with the same string for name, source name and alias, typed
			// as string. Dotted names such as rooms.name are single column names, not paths into
			// other sources.
			this.DataSources.Add(this.Table);
			// 
			// Cartriges
			// 
			this.Cartriges.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("cartrigename", "cartrigename", "cartrigename", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("quantity", "quantity", "quantity", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("storesplacename", "storesplacename", "storesplacename", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("WriteOffPrice", "WriteOffPrice", "WriteOffPrice", typeof(double))});
			// Cartriges declares quantity as a string and WriteOffPrice as a double, so
			// expressions that do arithmetic on quantity must convert it first.
			this.DataSources.Add(this.Cartriges);
			// 
			// Repairs
			// 
			this.Repairs.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("datebegin", "datebegin", "datebegin", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("name", "name", "name", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("dateend", "dateend", "dateend", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("byguarantee", "byguarantee", "byguarantee", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(float)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("description", "description", "description", typeof(string))});
			// Repairs declares price as a float, both dates as DateTime, and byguarantee as a
			// string rather than a bool.
			this.DataSources.Add(this.Repairs);
			// 
			// Equipments
			// 
			this.Equipments.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("id", "id", "id", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("namefull", "namefull", "namefull", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("placename", "placename", "placename", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("vendorsname", "vendorsname", "vendorsname", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("description", "description", "description", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("departmentsname", "departmentsname", "departmentsname", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("mac", "mac", "mac", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("ip", "ip", "ip", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("path", "path", "path", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("buyingdate", "buyingdate", "buyingdate", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("writeoffdate", "writeoffdate", "writeoffdate", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(float)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("guaranteedate", "guaranteedate", "guaranteedate", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("serialnumber", "serialnumber", "serialnumber", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("inventorynumber", "inventorynumber", "inventorynumber", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("printtypesname", "printtypesname", "printtypesname", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("modeltypesname", "modeltypesname", "modeltypesname", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("modelsname", "modelsname", "modelsname", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("formatsname", "formatsname", "formatsname", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("firmsname", "firmsname", "firmsname", typeof(string))});
			// Equipments declares 20 columns: price as a float, four DateTime columns, and every
			// other column as a string.
			this.DataSources.Add(this.Equipments);
			// 
			// EquipmentMoving
			// 
			this.EquipmentMoving.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("StaffTo", "StaffTo", "StaffTo", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("PathTo", "PathTo", "PathTo", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("IPTo", "IPTo", "IPTo", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("RoomTo", "RoomTo", "RoomTo", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("DateStamp", "DateStamp", "DateStamp", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("DepartmentTo", "DepartmentTo", "DepartmentTo", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string))});
			// EquipmentMoving uses capitalised column names such as StaffTo and DateStamp; lookups
			// use the name exactly as written here.
			this.DataSources.Add(this.EquipmentMoving);
			// 
			// CartrigesInEquipment
			// 
			this.CartrigesInEquipment.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("quantity", "quantity", "quantity", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("resourse", "resourse", "resourse", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("Cartrigename", "Cartrigename", "Cartrigename", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("Serialnumber", "Serialnumber", "Serialnumber", typeof(string)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("Enough", "Enough", "Enough", typeof(int)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("Percents", "Percents", "Percents", typeof(float)),
						new Stimulsoft.Report.Dictionary.StiDataColumn("AvgWriteOffPeriod", "AvgWriteOffPeriod", "AvgWriteOffPeriod", typeof(long))});
			// CartrigesInEquipment declares quantity as an int, unlike the string quantity in
			// Cartriges. Percents is a float and AvgWriteOffPeriod is a long.
			this.DataSources.Add(this.CartrigesInEquipment);
			// 
			// Params
			// 
			this.Params.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
						new Stimulsoft.Report.Dictionary.StiDataColumn("IsInRepair", "IsInRepair", "IsInRepair", typeof(bool))});
			// Params has a single bool column, IsInRepair, and it is the last data source added.
			this.DataSources.Add(this.Params);
		}
    }
}
