// Stands in for the control part SymbolPresenter of the map API's toolkit (not in the tree); only its type is used, by the
// design-time type handles.
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.Toolkit.Primitives
{
    public class SymbolPresenter : Control
    {
    }
}
