using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The helper services of a local portal.
    /// </summary>
    public class PortalHelperServiceSet
    {
        public PortalHelperService route { get; set; }
        public PortalHelperService geocode { get; set; }
    }
}
