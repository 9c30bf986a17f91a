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
    /// Inherits all of its members from IRasterFunctionArguments and adds none. The CoClass
    /// attribute turns `new ComplexFunctionArguments()` into creating a
    /// ComplexFunctionArgumentsClass COM instance.
    /// </summary>
    [ComImport, Guid("7D0EF515-30C8-41DB-9E5B-E9E60FB5F00B"), CoClass(typeof(ComplexFunctionArgumentsClass))]
    public interface ComplexFunctionArguments : IRasterFunctionArguments
    {
    }
}
