using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// One helper service of a local portal.
    /// </summary>
    public class PortalHelperService
    {
        public string url { get; set; }
    }
}
