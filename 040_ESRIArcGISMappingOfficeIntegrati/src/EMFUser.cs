// Written from its callers.
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>The signed-in user as the map page reports it after sign-in.</summary>
    [DataContract]
    public class EMFUser
    {
        [DataMember(Name = "username")]
        public string Username { get; set; }

        [DataMember(Name = "fullName")]
        public string FullName { get; set; }
    }
}
