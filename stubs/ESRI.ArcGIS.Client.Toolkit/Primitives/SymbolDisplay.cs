// Stands in for the control part SymbolDisplay of the map API's toolkit (not in the tree); only its type is used, by the
// design-time type handles.
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.Toolkit.Primitives
{
    public class SymbolDisplay : Control
    {
    }
}
