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
    /// All members come from IPCatEntryCollection; the CoClass attribute lets new
    /// PCatSolutionCollection() build a PCatSolutionCollectionClass behind this interface.
    /// </summary>
    [ComImport, Guid("A3BA7A6A-9BC9-4687-A79D-2F6FF21355C6"), CoClass(typeof(PCatSolutionCollectionClass))]
    public interface PCatSolutionCollection : IPCatEntryCollection
    {
    }
}
