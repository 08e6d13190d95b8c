// Stand-in for the Stimulsoft report engine: namespaces the code only imports. A namespace exists
// in an assembly only through a type, so each holds one empty internal marker.
namespace Stimulsoft.Base.Design { class Marker { } }
namespace Stimulsoft.Base.Json { class Marker { } }
namespace Stimulsoft.Base.Localization { class Marker { } }
namespace Stimulsoft.Controls.Win.DotNetBar.Designer { class Marker { } }
namespace Stimulsoft.Report.Chart { class Marker { } }
namespace Stimulsoft.Report.Data { class Marker { } }
namespace Stimulsoft.Report.Dialogs { class Marker { } }
namespace Stimulsoft.Report.Engine.ReportParser { class Marker { } }
namespace Stimulsoft.Report.Export.OpenDocumentSpreadsheet { class Marker { } }
namespace Stimulsoft.Report.Export.OpenDocumentWriter { class Marker { } }
namespace Stimulsoft.Report.Export.OpenOfficePresentation { class Marker { } }
namespace Stimulsoft.Report.Export.OpenOfficeSpreadsheet { class Marker { } }
namespace Stimulsoft.Report.Export.OpenOfficeWriter { class Marker { } }
namespace Stimulsoft.Report.Gauge { class Marker { } }
namespace Stimulsoft.Report.Helpers { class Marker { } }
namespace Stimulsoft.Report.Painters { class Marker { } }
namespace Stimulsoft.Report.Parser { class Marker { } }
namespace Stimulsoft.Report.Styles { class Marker { } }
namespace Stimulsoft.Report.Units { class Marker { } }
namespace Stimulsoft.Report.Components.ADO { class Marker { } }
namespace Stimulsoft.Report.Components.BarCodes { class Marker { } }
namespace Stimulsoft.Report.Components.CrossLinq { class Marker { } }
namespace Stimulsoft.Report.Components.Gauge { class Marker { } }
namespace Stimulsoft.Report.Components.Rich { class Marker { } }
namespace Stimulsoft.Report.Components.Table.AutoFormats { class Marker { } }
