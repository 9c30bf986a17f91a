/*
 * Code-behind for a XAML user control; its constructor only loads the control's markup through
 * InitializeComponent, and it has no other logic.
 */
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Model;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for ReadOnlyProjectProperties.xaml
    /// </summary>
    public partial class ReadOnlyProjectProperties : UserControl
    {
        public ReadOnlyProjectProperties()
        {
            InitializeComponent();
        }
    }
}
