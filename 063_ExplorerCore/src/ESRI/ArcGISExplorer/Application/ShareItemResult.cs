using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a ShareItem request.
    /// </summary>
    public class ShareItemResult
    {
        public string ItemId { get; set; }
        public string[] NotSharedWith { get; set; }
    }
}
