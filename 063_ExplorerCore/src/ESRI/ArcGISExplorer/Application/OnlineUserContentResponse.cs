using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The user's content: the items at the root and the folders.
    /// </summary>
    public class OnlineUserContentResponse
    {
        public string Username { get; set; }
        public OnlineFolder CurrentFolder { get; set; }
        public List<OnlineUserItem> Items { get; set; }
        public List<OnlineFolder> Folders { get; set; }
    }
}
