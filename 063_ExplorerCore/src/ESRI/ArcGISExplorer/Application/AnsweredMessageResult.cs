using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a AnsweredMessage request.
    /// </summary>
    public class AnsweredMessageResult
    {
        public bool Success { get; set; }
    }
}
