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
    /// Coclass interface activating ACSimpleMarkerSymbolClass via "new ACSimpleMarkerSymbol()". Its
    /// Guid must equal the class Guid.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7FE0318E-3246-483F-9590-ED69E9C09AF8")]
    [CoClass(typeof(ACSimpleMarkerSymbolClass))]
    public interface ACSimpleMarkerSymbol : IACAxl, IACSimpleMarkerSymbol, IACSymbol, IPersist, IPersistStream, IClone
    {
    }
}
