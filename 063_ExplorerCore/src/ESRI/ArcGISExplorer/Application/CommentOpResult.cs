using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a CommentOp request.
    /// </summary>
    public class CommentOpResult
    {
        public bool Success { get; set; }
        public string CommentId { get; set; }
    }
}
