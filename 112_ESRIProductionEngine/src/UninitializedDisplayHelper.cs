// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Writing new UninitializedDisplayHelper() creates UninitializedDisplayHelperClass, which is
    /// reached only through the members that IUninitializedDisplayHelper declares.
    /// </summary>
    [ComImport, Guid("326461CF-776F-4F4D-8106-6C8DBF0D2D1F"), CoClass(typeof(UninitializedDisplayHelperClass))]
    public interface UninitializedDisplayHelper : IUninitializedDisplayHelper
    {
    }
}
