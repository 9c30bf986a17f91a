// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new SymbolCollection() construct a SymbolCollectionClass, typed
    /// as ISymbolCollection for the caller.
    /// </summary>
    [ComImport, Guid("E194001D-597F-44CC-8D55-CA50DA16B03B"), CoClass(typeof(SymbolCollectionClass))]
    public interface SymbolCollection : ISymbolCollection
    {
    }
}
