/*
 * Geoid type values under an interop Guid; Unknown is -1, so the zero default names
 * esriGeoidTypeWGS84EGM96.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("9012A5AA-1916-428C-9F04-CF87B7DDF5D8")]
    public enum esriReferenceGeoidType
    {
        esriGeoidTypeUnknown = -1,
        esriGeoidTypeWGS84EGM96 = 0
    }
}
