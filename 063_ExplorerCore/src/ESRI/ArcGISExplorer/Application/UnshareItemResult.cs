using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The portal's answer to a UnshareItem request.
    /// </summary>
    public class UnshareItemResult
    {
        public string ItemId { get; set; }
        public string[] NotUnsharedFrom { get; set; }
    }
}
