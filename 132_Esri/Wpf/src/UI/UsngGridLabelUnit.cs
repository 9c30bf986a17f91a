// Written from its callers; values follow CoreUSNGGridLabelUnit, which callers cast it from and to.
namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The view layer's public form of <c>CoreUSNGGridLabelUnit</c>.
    /// </summary>
    public enum UsngGridLabelUnit
    {
        KilometersMeters = 0,
        Meters = 1,
    }
}
