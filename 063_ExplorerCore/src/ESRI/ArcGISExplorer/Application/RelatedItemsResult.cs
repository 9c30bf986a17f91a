using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Items related to an item.
    /// </summary>
    public class RelatedItemsResult
    {
        public List<OnlineSearchItem> RelatedItems { get; set; }
    }
}
