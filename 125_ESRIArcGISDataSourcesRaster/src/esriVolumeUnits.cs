/*
 * Volume unit values 0 to 2 under an interop Guid; 0, esriVolumeCubicMeters, is the default.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("48BFD481-D716-4D27-8758-30A030D41ADC")]
    public enum esriVolumeUnits
    {
        esriVolumeCubicMeters = 0,
        esriVolumeCubicYards = 1,
        esriVolumeCubicFeet = 2
    }
}
