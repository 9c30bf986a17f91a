using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// An item of the signed-in user's content: a search item with its folder and sharing state.
    /// </summary>
    public class OnlineUserItem : OnlineSearchItem
    {
        public string FolderId { get; set; }
        public bool ItemInGroup { get; set; }
        public bool Editable { get; set; }
    }
}
