/*
 * Wires up the component tree, event handlers, aggregate list, relations and data dictionary of
 * the Stimulsoft report class Отчет, and declares typed row wrappers for its data.
 * InitializeComponent2 attaches every text, picture, band and table cell to Page1 and to its
 * container, chains the tables into a master-detail hierarchy, and then rebuilds each container's
 * child list and the report's page list from scratch. It then registers four relations and five
 * data sources, each with a fixed schema of column names and CLR types. The nested Relation and
 * DataSource classes read those same columns by string name and convert each raw value through
 * StiReport.ChangeType, so renaming a column in a schema means renaming it in every matching
 * accessor.
 */
namespace Reports
{
	using System;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Export;
	using Stimulsoft.Report.Components;
	using Stimulsoft.Report.Components.Table;

	public partial class Отчет : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Links existing components to the page and to each other, and fills the dictionary. It
		/// creates none of the objects it touches, so every field used here must already hold an
		/// instance, or the first cast-and-assign throws. Each component gets Page1 as its Page and
		/// a container as its Parent, and that Parent matches the container whose Components list
		/// is rebuilt below; keep the two in step when moving a component. For example, Текст24
		/// sits directly on Page1, while Текст22, Картинка1 and Текст23 are nested in
		/// ИтогСтраницы1.
		/// </summary>
		public void InitializeComponent2()
		{
            ((Stimulsoft.Report.Components.StiComponent)(this.Текст22)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.ИтогСтраницы1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Картинка1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Картинка1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.ИтогСтраницы1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Текст23)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Текст23)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.ИтогСтраницы1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Текст24)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Текст24)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.ReportTitleBand1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица1));
            ((Stimulsoft.Report.Components.StiDataBand)(this.Таблица2)).MasterComponent = ((Stimulsoft.Report.Components.StiComponent)(this.Таблица1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2_Cell1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2_Cell1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2_Cell2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2_Cell2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2_Cell3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2_Cell3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2_Cell4)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2_Cell4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица2));
            ((Stimulsoft.Report.Components.StiDataBand)(this.Таблица3)).MasterComponent = ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell4)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell5)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell6)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell7)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell8)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell9)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица3_Cell9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3));
            ((Stimulsoft.Report.Components.StiDataBand)(this.Таблица4)).MasterComponent = ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell4)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell5)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell6)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell7)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell8)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell9)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица4_Cell9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4));
            ((Stimulsoft.Report.Components.StiDataBand)(this.Таблица5)).MasterComponent = ((Stimulsoft.Report.Components.StiComponent)(this.Таблица2));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Page1));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell1)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell2)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell3)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell4)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell4)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell5)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell5)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell6)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell6)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell7)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell7)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell8)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell8)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell9)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell9)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell10)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell10)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell11)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell11)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell12)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Таблица5_Cell12)).Parent = ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5));
            ((Stimulsoft.Report.Components.StiDataBand)(this.Таблица5)).BeginRender += new System.EventHandler(this.Таблица5__BeginRender);
			((Stimulsoft.Report.Components.StiDataBand)(this.Таблица5)).EndRender += new System.EventHandler(this.Таблица5__EndRender);
			((Stimulsoft.Report.Components.StiDataBand)(this.Таблица5)).Rendering += new System.EventHandler(this.Таблица5__Rendering);
            // The MasterComponent links above make Таблица2 a detail of Таблица1, and make
            // Таблица3, Таблица4 and Таблица5 details of Таблица2, so those three bands render
            // under each row of Таблица2. Just before this line, Таблица5 gets BeginRender,
            // EndRender and Rendering handlers; here the report-level EndRender is bound. All four
            // handler methods are declared elsewhere in the class, so renaming one means changing
            // its subscription here. A second call would subscribe each handler twice, because +=
            // adds a delegate without checking for an existing entry.
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
			// Registers the report's aggregate functions, and the array holds a single entry,
			// Таблица5_Cell11_Sum. Assigning a new array replaces any earlier list instead of
			// appending to it. Any further aggregate must therefore be added to this same array
			// literal, not assigned separately afterwards.
			this.AggregateFunctions = new object[] {
									this.Таблица5_Cell11_Sum};
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.ИтогСтраницы1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.ИтогСтраницы1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст22,
            this.Картинка1,
            this.Текст23});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.ReportTitleBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.ReportTitleBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Таблица1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Таблица1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Таблица1_Cell1});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Таблица2)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Таблица2)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Таблица2_Cell1,
            this.Таблица2_Cell2,
            this.Таблица2_Cell3,
            this.Таблица2_Cell4});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Таблица3)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Таблица3)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Таблица3_Cell1,
            this.Таблица3_Cell2,
            this.Таблица3_Cell3,
            this.Таблица3_Cell4,
            this.Таблица3_Cell5,
            this.Таблица3_Cell6,
            this.Таблица3_Cell7,
            this.Таблица3_Cell8,
            this.Таблица3_Cell9});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Таблица4)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Таблица4)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Таблица4_Cell1,
            this.Таблица4_Cell2,
            this.Таблица4_Cell3,
            this.Таблица4_Cell4,
            this.Таблица4_Cell5,
            this.Таблица4_Cell6,
            this.Таблица4_Cell7,
            this.Таблица4_Cell8,
            this.Таблица4_Cell9});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Таблица5)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Таблица5)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Таблица5_Cell1,
            this.Таблица5_Cell2,
            this.Таблица5_Cell3,
            this.Таблица5_Cell4,
            this.Таблица5_Cell5,
            this.Таблица5_Cell6,
            this.Таблица5_Cell7,
            this.Таблица5_Cell8,
            this.Таблица5_Cell9,
            this.Таблица5_Cell10,
            this.Таблица5_Cell11,
            this.Таблица5_Cell12});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.ИтогСтраницы1,
            this.Текст24,
            this.ReportTitleBand1,
            this.Таблица1,
            this.Таблица2,
            this.Таблица3,
            this.Таблица4,
            this.Таблица5});
            ((System.Collections.CollectionBase)(this.Pages)).Clear();
            // Pages is emptied and refilled in the same way as each Components list above, so
            // after this call the report holds exactly one page, Page1, whatever it held before.
            // Clear-then-AddRange makes each list an exact copy of its literal array. For example,
            // Таблица5 ends up with twelve cells and Page1 with eight children, and nothing
            // duplicated is left over from an earlier call.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
            // Four relation fields go into the dictionary before any data source is added below.
            // The nested row classes further down reach parent rows through GetParentData with the
            // relation name "Связь", so that name string is the link between those classes and
            // what is registered here.
            this.Dictionary.Relations.Add(this.ParentНаименование);
            this.Dictionary.Relations.Add(this.ParentНаименование1);
            this.Dictionary.Relations.Add(this.ParentНаименование2);
            this.Dictionary.Relations.Add(this.ParentНаименование3);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Firms)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(long)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Name", "Name", "Name", typeof(string))});
            // Firms gets two columns, ID as long and Name as string. These are the same two names
            // that FirmsDataSource and ParentНаименованиеRelation read. Columns are added to each
            // source before the source joins DataSources, so every source is registered with its
            // full schema. Each StiDataColumn repeats its name in all three string slots.
            this.DataSources.Add(this.Firms);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Contracts)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("FirmID", "FirmID", "FirmID", typeof(long)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ContractName", "ContractName", "ContractName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DateStamp", "DateStamp", "DateStamp", typeof(DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FirmName", "FirmName", "FirmName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("StaffName", "StaffName", "StaffName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PeriodName", "PeriodName", "PeriodName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(long)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DateEnd", "DateEnd", "DateEnd", typeof(DateTime))});
            // Contracts is registered with nine columns: FirmID and ID as long, DateStamp and
            // DateEnd as DateTime, and the other five as strings. ParentНаименование1Relation,
            // ParentНаименование2Relation and ParentНаименование3Relation each expose exactly
            // these nine names with the same types. A change to this schema has to be mirrored in
            // all three classes, and in ContractsDataSource for FirmID.
            this.DataSources.Add(this.Contracts);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.FirmStaff)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("ContractID", "ContractID", "ContractID", typeof(long)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FirmID", "FirmID", "FirmID", typeof(long)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NameFirst", "NameFirst", "NameFirst", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NameFamily", "NameFamily", "NameFamily", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NameFather", "NameFather", "NameFather", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PositionName", "PositionName", "PositionName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Phones", "Phones", "Phones", typeof(string))});
            // FirmStaff holds seven columns: ContractID and FirmID as long, and five string
            // columns, NameFirst, NameFamily, NameFather, PositionName and Phones. Its two long
            // keys have the same type as Contracts.ID and Firms.ID.
            this.DataSources.Add(this.FirmStaff);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Equipments)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("ContractID", "ContractID", "ContractID", typeof(long)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ReportName", "ReportName", "ReportName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string))});
            // Equipments has four columns: ContractID as long, then ReportName, SerialNumber and
            // InventoryNumber as strings. Like FirmStaff and Pays, it carries a ContractID of the
            // same long type as Contracts.ID.
            this.DataSources.Add(this.Equipments);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Pays)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("ContractID", "ContractID", "ContractID", typeof(long)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Price", "Price", "Price", typeof(double)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DateStamp", "DateStamp", "DateStamp", typeof(DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string))});
            // Pays is the last of the five sources registered. Price is the only double column
            // across all five schemas, and DateStamp is DateTime, as in Contracts.
            this.DataSources.Add(this.Pays);
		}

		#region Relations
		/// <summary>
		/// Typed view over a row whose columns are ID and Name, the same pair that Firms declares.
		/// Each property looks up its column by string key on every access and converts the value
		/// with StiReport.ChangeType, so nothing is cached between reads.
		/// </summary>
		public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			/// <summary>
			/// The row passed in goes straight to the StiDataRow base, and this class only adds
			/// typed accessors on top of it.
			/// </summary>
			public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow):
				base(dataRow){}


			#region Columns
			/// <summary>
			/// ChangeType returns object, and the explicit cast unboxes it to long. If the
			/// converted value were null, that unboxing would throw. The key "ID" has to equal the
			/// column name declared for Firms.
			/// </summary>
			public virtual long ID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true);}}
			/// <summary>
			/// Same pattern as ID, but the cast to string is a reference cast, so a null result
			/// passes through as null instead of throwing as the long cast would.
			/// </summary>
			public virtual string Name{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(string), true);}}
			#endregion
		}

		/// <summary>
		/// Typed view over a row with the nine Contracts columns, plus a navigation property to a
		/// parent row. ParentНаименование2Relation and ParentНаименование3Relation repeat this body
		/// member for member, so the three classes differ only by name.
		/// </summary>
		public class ParentНаименование1Relation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			/// <summary>
			/// Hands the row to the base, and Наименование later calls GetParentData on this same
			/// wrapped row.
			/// </summary>
			public ParentНаименование1Relation(Stimulsoft.Report.Dictionary.StiDataRow dataRow):
				base(dataRow){}


			#region Columns
			/// <summary>
			/// FirmID is read as long, and like every accessor here it converts on each read
			/// instead of storing the value.
			/// </summary>
			public virtual long FirmID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["FirmID"], typeof(long), true);}}
			public virtual string ContractName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["ContractName"], typeof(string), true);}}
			/// <summary>
			/// DateStamp is unboxed to DateTime, a value type, so the cast needs the converted
			/// object to actually be a DateTime.
			/// </summary>
			public virtual DateTime DateStamp{get{return (DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DateStamp"], typeof(DateTime), true);}}
			public virtual string FirmName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["FirmName"], typeof(string), true);}}
			public virtual string StaffName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["StaffName"], typeof(string), true);}}
			public virtual string PeriodName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["PeriodName"], typeof(string), true);}}
			/// <summary>
			/// Description comes back as string, so a null value survives the cast unchanged.
			/// </summary>
			public virtual string Description{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true);}}
			/// <summary>
			/// ID follows Description, mirroring the column order in the Contracts schema. Property
			/// order has no effect on lookup, which goes by name only.
			/// </summary>
			public virtual long ID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true);}}
			/// <summary>
			/// DateEnd uses the same DateTime unboxing as DateStamp.
			/// </summary>
			public virtual DateTime DateEnd{get{return (DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DateEnd"], typeof(DateTime), true);}}
			/// <summary>
			/// Walks to the parent row through the relation named "Связь" and wraps it in a new
			/// ParentНаименованиеRelation, so the result exposes only ID and Name. A fresh wrapper
			/// is built on every read, so code that needs both fields can keep it in a local
			/// instead of reading the property twice.
			/// </summary>
			public virtual Отчет.ParentНаименованиеRelation Наименование { get {return new Отчет.ParentНаименованиеRelation(GetParentData("Связь"));}}
			#endregion
		}

		/// <summary>
		/// Same members as ParentНаименование1Relation, including the Наименование parent lookup
		/// through "Связь".
		/// </summary>
		public class ParentНаименование2Relation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			/// <summary>
			/// Passes the row to the base unchanged, as in the other relation classes.
			/// </summary>
			public ParentНаименование2Relation(Stimulsoft.Report.Dictionary.StiDataRow dataRow):
				base(dataRow){}


			#region Columns
			/// <summary>
			/// Reads FirmID as long by the same string key that the Contracts schema registers.
			/// </summary>
			public virtual long FirmID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["FirmID"], typeof(long), true);}}
			public virtual string ContractName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["ContractName"], typeof(string), true);}}
			public virtual DateTime DateStamp{get{return (DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DateStamp"], typeof(DateTime), true);}}
			public virtual string FirmName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["FirmName"], typeof(string), true);}}
			public virtual string StaffName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["StaffName"], typeof(string), true);}}
			public virtual string PeriodName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["PeriodName"], typeof(string), true);}}
			public virtual string Description{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true);}}
			/// <summary>
			/// ID sits between Description and DateEnd, matching the schema order, though lookup
			/// uses the key alone.
			/// </summary>
			public virtual long ID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true);}}
			public virtual DateTime DateEnd{get{return (DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DateEnd"], typeof(DateTime), true);}}
			/// <summary>
			/// Returns a new ParentНаименованиеRelation built from the "Связь" parent row on each
			/// access.
			/// </summary>
			public virtual Отчет.ParentНаименованиеRelation Наименование { get {return new Отчет.ParentНаименованиеRelation(GetParentData("Связь"));}}
			#endregion
		}

		/// <summary>
		/// Third copy of the Contracts row view, with the same nine accessors and the same parent
		/// lookup.
		/// </summary>
		public class ParentНаименование3Relation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			/// <summary>
			/// Wraps the given row through the base constructor, with no other setup.
			/// </summary>
			public ParentНаименование3Relation(Stimulsoft.Report.Dictionary.StiDataRow dataRow):
				base(dataRow){}


			#region Columns
			/// <summary>
			/// FirmID converts to long, so a change to its schema type must be applied here too.
			/// </summary>
			public virtual long FirmID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["FirmID"], typeof(long), true);}}
			public virtual string ContractName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["ContractName"], typeof(string), true);}}
			public virtual DateTime DateStamp{get{return (DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DateStamp"], typeof(DateTime), true);}}
			public virtual string FirmName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["FirmName"], typeof(string), true);}}
			public virtual string StaffName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["StaffName"], typeof(string), true);}}
			public virtual string PeriodName{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["PeriodName"], typeof(string), true);}}
			public virtual string Description{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true);}}
			public virtual long ID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true);}}
			public virtual DateTime DateEnd{get{return (DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DateEnd"], typeof(DateTime), true);}}
			/// <summary>
			/// Like its two twins, builds a ParentНаименованиеRelation from the "Связь" parent row
			/// on every read, so Name and ID are reached as Наименование.Name and Наименование.ID.
			/// </summary>
			public virtual Отчет.ParentНаименованиеRelation Наименование { get {return new Отчет.ParentНаименованиеRelation(GetParentData("Связь"));}}
			#endregion
		}
		#endregion

		#region DataSources
		/// <summary>
		/// Typed source for the Firms table, whose two accessors read columns through the source's
		/// string indexer and convert them with ChangeType.
		/// </summary>
		public class FirmsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
		{
			/// <summary>
			/// Passes the dotted path "NewDataSet.Firms" and the plain name "Firms" to the base,
			/// with no other state to set up.
			/// </summary>
			public FirmsDataSource():
				base("NewDataSet.Firms", "Firms"){}
				
			#region Columns
			/// <summary>
			/// ID unboxes to long, so the key must stay equal to the ID column registered for
			/// Firms.
			/// </summary>
			public virtual long ID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true);}}
			/// <summary>
			/// Name converts to string, and a null value passes the cast unchanged.
			/// </summary>
			public virtual string Name{get{return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(string), true);}}
			#endregion
		}

		public partial class ContractsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
		{
			/// <summary>
			/// Same pattern as FirmsDataSource, with the path "NewDataSet.Contracts" and the name
			/// "Contracts".
			/// </summary>
			public ContractsDataSource():
				base("NewDataSet.Contracts", "Contracts"){}
				
			#region Columns
			/// <summary>
			/// FirmID converts to long like the relation accessors, and its key has to stay equal
			/// to the FirmID name registered for Contracts in InitializeComponent2.
			/// </summary>
			public virtual long FirmID{get{return (long)Stimulsoft.Report.StiReport.ChangeType(this["FirmID"], typeof(long), true);}}
			#endregion
		}
		#endregion
	}
}
