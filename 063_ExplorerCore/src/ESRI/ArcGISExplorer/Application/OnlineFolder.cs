using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// A folder of the signed-in user's content.
    /// </summary>
    public class OnlineFolder
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Username { get; set; }
    }
}
