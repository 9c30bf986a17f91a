// The desktop framework's commands and pages (079, assembly ESRI.PLTS.Framework.Desktop) use this part's internal
// resources and tree nodes (ProductionSolutionInternalDesktop, PNDataModelNode, FBPropertyPagesComponentCategory).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ESRI.PLTS.Framework.Desktop")]
