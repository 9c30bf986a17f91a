// Written from its callers.
using System.Linq;
using ESRI.ArcGIS.Mapping.ArcGISOnline;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Whether the signed-in portal user may perform an operation, from the privileges the portal gives
    /// the user.
    /// </summary>
    public static class PermissionsManager
    {
        public static bool HasPermissions(Operation operation)
        {
            User user = Five20Environment.ArcGISOnline.User.Current;
            if (user == null || !Five20Environment.ArcGISOnline.User.IsSignedIn)
                return false;
            switch (operation)
            {
                case Operation.PlaceLookup:
                    return user.Privileges.Contains("premium:user:geocode");
                case Operation.BasemapLayers:
                    return user.Privileges.Contains("portal:user:viewOrgItems") || string.IsNullOrEmpty(user.AccountId);
                default:
                    return false;
            }
        }
    }
}
