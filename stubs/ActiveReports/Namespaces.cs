// Stands in for namespaces of the reporting library (ActiveReports 3) that the report writer imports
// without using any of their types.
namespace DataDynamics.ActiveReports.DataSources { internal static class NamespaceMarker { } }
namespace DataDynamics.ActiveReports.ExportFilters { internal static class NamespaceMarker { } }
namespace DataDynamics.ActiveReports.ARControls { internal static class NamespaceMarker { } }
