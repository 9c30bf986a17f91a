// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Lets new ACTextSymbol() build an ACTextSymbolClass COM object that callers handle only
    /// through IACAxl, since this interface declares no members of its own.
    /// </summary>
    [ComImport, Guid("D931B8E1-3958-4F30-8572-8C9FCEDA3220"), CoClass(typeof(ACTextSymbolClass))]
    public interface ACTextSymbol : IACAxl
    {
    }
}
