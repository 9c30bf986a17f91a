namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// A user's membership of a portal group (JSON "userMembership").
    /// </summary>
    public class AGOLUserMembership
    {
        public string Username { get; set; }

        public string MemberType { get; set; }
    }
}
