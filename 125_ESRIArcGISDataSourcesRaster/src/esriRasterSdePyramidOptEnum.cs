/*
 * Three pyramid options, valued 0 to 2, under a fixed Guid; 0, the type's default, is
 * esriRasterSdePyramidDonotBuild.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("A9E9C14B-8179-49EB-970B-7395238764D0")]
    public enum esriRasterSdePyramidOptEnum
    {
        esriRasterSdePyramidDonotBuild = 0,
        esriRasterSdePyramidBuildSkipFirstLevel = 1,
        esriRasterSdePyramidBuildWithFirstLevel = 2
    }
}
