using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The signed-in user's standing in a group: memberType is "owner", "admin", "member" or "none".
    /// </summary>
    public class OnlineGroupMembership
    {
        public string Username { get; set; }
        public string MemberType { get; set; }
        public int Applications { get; set; }
    }
}
