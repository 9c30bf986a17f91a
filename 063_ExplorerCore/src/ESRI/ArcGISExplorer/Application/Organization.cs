using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's self description (the lower-case names are the JSON's).
    /// </summary>
    public class Organization
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool isPortal { get; set; }
        public string BasemapGalleryGroupQuery { get; set; }
        public OrganizationUser user { get; set; }
    }
}
