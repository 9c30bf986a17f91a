namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// A portal group as a user's group list returns it (JSON).
    /// </summary>
    public class GroupItem
    {
        public string ID { get; set; }

        public string Title { get; set; }

        public string Owner { get; set; }

        public AGOLUserMembership UserMembership { get; set; }
    }
}
