using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The signed-in user in the portal's self description.
    /// </summary>
    public class OrganizationUser
    {
        public string username { get; set; }
        public string[] privileges { get; set; }
    }
}
