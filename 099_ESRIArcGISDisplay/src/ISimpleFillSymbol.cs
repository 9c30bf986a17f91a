// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Adds a Style property to IFillSymbol. Its getter and setter take this interface's own first
    /// two slots after IUnknown, while IFillSymbol members are reached through a separate
    /// QueryInterface.
    /// </summary>
    [ComImport, Guid("747473BE-BBCA-4AEB-9071-79FB3C08F8C2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleFillSymbol : IFillSymbol
    {
            esriSimpleFillStyle Style { get; [param: In] set; }
    }
}
