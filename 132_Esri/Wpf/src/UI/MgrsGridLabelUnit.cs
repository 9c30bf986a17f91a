// Written from its callers; values follow CoreMGRSGridLabelUnit, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreMGRSGridLabelUnit</c>.
    /// </summary>
    public enum MgrsGridLabelUnit
    {
        KilometersMeters = 0,
        Meters = 1,
    }
}
