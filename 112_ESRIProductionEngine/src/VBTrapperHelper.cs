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
    /// Makes new VBTrapperHelper() construct a VBTrapperHelperClass through the CoClass attribute;
    /// the Guid fixes the COM interface identity, and every member comes from IVBTrapperHelper.
    /// </summary>
    [ComImport, Guid("AECB0E9E-3DE4-4EF8-A86D-180501CA8726"), CoClass(typeof(VBTrapperHelperClass))]
    public interface VBTrapperHelper : IVBTrapperHelper
    {
    }
}
