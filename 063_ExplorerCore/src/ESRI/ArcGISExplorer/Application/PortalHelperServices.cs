using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Helper services a local portal names.
    /// </summary>
    public class PortalHelperServices
    {
        public PortalHelperServiceSet helperServices { get; set; }
    }
}
