using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a GroupOp request.
    /// </summary>
    public class GroupOpResult
    {
        public bool Success { get; set; }
        public string GroupId { get; set; }
    }
}
