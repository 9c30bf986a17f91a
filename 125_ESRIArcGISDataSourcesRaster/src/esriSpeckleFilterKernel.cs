/*
 * Speckle filter kernel values under an interop Guid; values 0 to 4 step through odd sizes from
 * 3x3 to 11x11.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("77ADF112-98D4-4F33-AD3A-2259FB29CFFF")]
    public enum esriSpeckleFilterKernel
    {
        esriSpeckleFilterKernel3x3 = 0,
        esriSpeckleFilterKernel5x5 = 1,
        esriSpeckleFilterKernel7x7 = 2,
        esriSpeckleFilterKernel9x9 = 3,
        esriSpeckleFilterKernel11x11 = 4
    }
}
