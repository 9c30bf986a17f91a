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
    /// new TopoOpHelper() creates a TopoOpHelperClass COM object through the CoClass attribute, and
    /// all of its members come from ITopoOpHelper.
    /// </summary>
    [ComImport, Guid("DD80D433-0672-447C-8374-AA7525626111"), CoClass(typeof(TopoOpHelperClass))]
    public interface TopoOpHelper : ITopoOpHelper
    {
    }
}
