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
    /// CoClass ties IIndex to IndexClass, so writing new Index() in C# creates an IndexClass COM
    /// object.
    /// </summary>
    [ComImport, Guid("FDDACC13-5095-40EA-BABD-D13014B1AFA2"), CoClass(typeof(IndexClass))]
    public interface Index : IIndex
    {
    }
}
