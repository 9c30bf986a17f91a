/*
 * Stretch type values under a fixed interop Guid; 0, the type's default, is esriRasterStretchNone.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6D0D63DB-926E-444C-AC94-11AE3B26870E")]
    public enum esriRasterStretchType
    {
        esriRasterStretchNone = 0,
        /// <summary>
        /// Numbering jumps from 0 to 3, so 1 and 2 name no member.
        /// </summary>
        esriRasterStretchStandardDeviation = 3,
        esriRasterStretchHistogramEqualization = 4,
        esriRasterStretchMinimumMaximum = 5,
        esriRasterStretchPercentMinimumMaximum = 6,
        esriRasterStretchGaussian = 7,
        esriRasterStretchHistogramSpecification = 8,
        esriRasterStretchSigmoid = 9
    }
}
