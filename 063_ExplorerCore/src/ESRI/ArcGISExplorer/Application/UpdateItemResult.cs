using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a UpdateItem request.
    /// </summary>
    public class UpdateItemResult
    {
        public bool Success { get; set; }
        public string Id { get; set; }
    }
}
