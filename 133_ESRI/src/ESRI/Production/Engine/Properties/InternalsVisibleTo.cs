// The desktop framework (083, assembly ESRI.Production.Desktop) uses this part's internal dialogs and helpers
// (ShowErrorInformationDialog, Win32Helper).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ESRI.Production.Desktop")]
