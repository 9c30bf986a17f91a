// Written from its callers.
namespace ESRI.ArcGIS.Mapping.ArcGISOnline
{
    /// <summary>
    /// The signed-in user read from the portal.
    /// </summary>
    public class GetUserEventArgs : RequestEventArgs
    {
        public User User { get; set; }
    }
}
