// Moved from part 100, whose file also holds a repeat of the coclass, built here.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// Coclass interface mapping "new ACSimplePolygonSymbol()" to ACSimplePolygonSymbolClass. Both
    /// Guids must stay equal.
    /// </summary>
    [ComImport]
    [CoClass(typeof(ACSimplePolygonSymbolClass))]
    [Guid("72341CC3-1A6B-4EE9-9810-BA77FD277A2A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface ACSimplePolygonSymbol : IACAxl, IACSimplePolygonSymbol, IACSymbol, IPersist, IPersistStream, IClone
    {
    }
}
