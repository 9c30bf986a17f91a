// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Adds nothing to IDETable; its CoClass attribute lets callers write new DETable() and get a
    /// DETableClass COM object back.
    /// </summary>
    [ComImport, Guid("F229354F-6433-473F-9BF7-C4647DCDB6AA"), CoClass(typeof(DETableClass))]
    public interface DETable : IDETable
    {
    }
}
