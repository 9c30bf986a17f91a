using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// An invitation of the signed-in user to a group.
    /// </summary>
    public class OnlineUserInvitation
    {
        public string Id { get; set; }
        public string GroupId { get; set; }
        public string Target { get; set; }
        public string FromUsername { get; set; }
        public long Created { get; set; }
    }
}
