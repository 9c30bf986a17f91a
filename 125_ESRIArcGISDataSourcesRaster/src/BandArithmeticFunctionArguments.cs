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
    /// new BandArithmeticFunctionArguments() creates a BandArithmeticFunctionArgumentsClass.
    /// Callers see only IRasterFunctionArguments members, since this interface declares none of its
    /// own.
    /// </summary>
    [ComImport, Guid("DBAAD9A7-D2C3-48E0-91EF-7A6CB193E5F9"), CoClass(typeof(BandArithmeticFunctionArgumentsClass))]
    public interface BandArithmeticFunctionArguments : IRasterFunctionArguments
    {
    }
}
