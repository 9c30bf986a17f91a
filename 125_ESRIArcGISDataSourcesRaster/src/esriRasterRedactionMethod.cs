/*
 * Redaction method values 0 to 2, with a Guid fixing the type's interop identity.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("03E000AA-55A4-4471-82B5-BA351537A30E")]
    public enum esriRasterRedactionMethod
    {
        esriRasterRedactionErase = 0,
        esriRasterRedactionBlur = 1,
        esriRasterRedactionFill = 2
    }
}
