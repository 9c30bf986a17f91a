using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// A portal user as the community/users request returns it (JSON); Groups are the groups the
    /// user belongs to.
    /// </summary>
    public class User
    {
        public string Username { get; set; }

        public string FullName { get; set; }

        public List<GroupItem> Groups { get; set; }
    }
}
