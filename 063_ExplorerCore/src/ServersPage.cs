using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The Add GIS Services wizard page that lists the saved server connections.
    /// </summary>
    internal class ServersPage : WizardPage
    {
        public ServersPage(AddServicesWizard wizard, AGSBrowseTypes browseTypes)
        {
        }
    }
}
