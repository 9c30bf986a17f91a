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
    /// Creating the interface with new yields an ACHashLineSymbolClass COM object by way of the
    /// CoClass attribute, used through the inherited IACAxl members.
    /// </summary>
    [ComImport, Guid("0BA50149-B351-49DB-A512-90CC5896CFC9"), CoClass(typeof(ACHashLineSymbolClass))]
    public interface ACHashLineSymbol : IACAxl
    {
    }
}
