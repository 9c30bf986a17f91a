/*
 * Remap table type values under an interop Guid; numbering skips 3, going from 2 straight to 4.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("09EA12B8-0AC2-4B55-B07F-77039447CB0E")]
    public enum esriRemapTableType
    {
        esriNoneRemapTable = 0,
        esriSimpleRemapTable = 1,
        esriDynamicRemapTable = 2,
        esriReassignmentRemapTable = 4
    }
}
