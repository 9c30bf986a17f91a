// Written from its callers.
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Marks a ribbon command that stays usable without a paid subscription (help, feedback, sign-in).
    /// </summary>
    public interface IDoesNotRequireSubscription
    {
    }
}
