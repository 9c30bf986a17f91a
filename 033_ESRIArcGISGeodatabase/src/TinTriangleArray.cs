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
    /// An empty interface over ITinTriangleArray; the CoClass attribute routes `new
    /// TinTriangleArray()` to construction of a TinTriangleArrayClass instance for callers.
    /// </summary>
    [ComImport, Guid("EFC24369-FF8A-4536-BCBF-8114D5B91758"), CoClass(typeof(TinTriangleArrayClass))]
    public interface TinTriangleArray : ITinTriangleArray
    {
    }
}
