// Stands in for the control Navigation of the map API's toolkit (not in the tree): zoom buttons bound to a map,
// templated by the Office add-in's map (043).
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.Toolkit
{
    public class Navigation : Control
    {
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(Map), typeof(Navigation), new PropertyMetadata(null));

        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set { SetValue(MapProperty, value); }
        }
    }
}
