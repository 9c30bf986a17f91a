/*
 * Enumerates how class breaks are displayed: by size, by color, or Unspecified as the zero
 * default.
 */
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public enum ClassBreakDisplayMethod
    {
        Unspecified,
        Size,
        Color
    }
}
