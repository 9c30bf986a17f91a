/*
 * Speckle noise model values 0 to 2 under an interop Guid; 0 is esriSpeckleNoiseMultiplicative and
 * so the default.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6E1661FE-BAB5-4D58-9042-C3F595A96E93")]
    public enum esriSpeckleNoiseModel
    {
        esriSpeckleNoiseMultiplicative = 0,
        esriSpeckleNoiseAdditive = 1,
        esriSpeckleNoiseBoth = 2,
    }
}
