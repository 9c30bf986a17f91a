/*
 * Code-behind for a user control that runs only its generated component initialization on
 * construction and holds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// Interaction logic for ArcGISPortalSettings.xaml
    /// </summary>
    public partial class ArcGISPortalSettings : UserControl
    {
        public ArcGISPortalSettings()
        {
            InitializeComponent();

        }
    }
}
