using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The Add GIS Services wizard page that lists the services of a server.
    /// </summary>
    internal class ServicesPage : WizardPage
    {
        public ServicesPage(AddServicesWizard wizard, AGSBrowseTypes browseTypes, Layer layerBeingRepaired)
        {
        }
    }
}
