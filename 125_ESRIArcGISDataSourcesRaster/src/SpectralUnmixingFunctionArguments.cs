// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Inherits IRasterFunctionArguments with no extra members. Its CoClass link to
    /// SpectralUnmixingFunctionArgumentsClass means new SpectralUnmixingFunctionArguments()
    /// constructs that class behind this interface type.
    /// </summary>
    [ComImport, Guid("EC65FA10-067A-4347-B5D9-B25AD0A72529"), CoClass(typeof(SpectralUnmixingFunctionArgumentsClass))]
    public interface SpectralUnmixingFunctionArguments : IRasterFunctionArguments
    {
    }
}
