using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a NewGroup request.
    /// </summary>
    public class NewGroupResult
    {
        public bool Success { get; set; }
        public OnlineSearchGroupItem Group { get; set; }
    }
}
