// Stands in for the control part SymbolDisplay of the map API's toolkit (not in the tree); its type is used by the
// design-time type handles, its Symbol by the Office add-in's map contents (043).
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Client.Toolkit.Primitives
{
    public class SymbolDisplay : Control
    {
        public static readonly DependencyProperty SymbolProperty =
            DependencyProperty.Register("Symbol", typeof(ESRI.ArcGIS.Client.Symbols.Symbol), typeof(SymbolDisplay), new PropertyMetadata(null));

        public ESRI.ArcGIS.Client.Symbols.Symbol Symbol
        {
            get { return (ESRI.ArcGIS.Client.Symbols.Symbol)GetValue(SymbolProperty); }
            set { SetValue(SymbolProperty, value); }
        }
    }
}
