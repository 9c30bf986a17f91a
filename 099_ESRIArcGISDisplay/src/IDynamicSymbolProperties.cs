// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// No members are declared, so the type serves only for holding the object and for
    /// QueryInterface casts.
    /// </summary>
    [ComImport, Guid("1E721E50-84A9-45B0-8FFB-BB74BA830891"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDynamicSymbolProperties
    {
    }
}
