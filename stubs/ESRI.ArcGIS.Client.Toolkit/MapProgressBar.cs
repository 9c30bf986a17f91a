// Stands in for the control MapProgressBar of the map API's toolkit (not in the tree); only its type is used, by the
// design-time type handles.
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.Toolkit
{
    public class MapProgressBar : Control
    {
    }
}
