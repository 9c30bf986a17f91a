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
    /// The CoClass attribute makes new BSTRArray() in C# create a BSTRArrayClass COM object, seen
    /// through the IBSTRArray members alone.
    /// </summary>
    [ComImport, Guid("2324FC80-AA84-43E6-B05A-BB71551E6D3C"), CoClass(typeof(BSTRArrayClass))]
    public interface BSTRArray : IBSTRArray
    {
    }
}
