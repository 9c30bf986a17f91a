// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Adds an esriSimpleLineStyle Style property to ILineSymbol; its getter and setter take this
    /// interface's first two slots, and the enum crosses as its underlying integer.
    /// </summary>
    [ComImport, Guid("516D7036-4010-4906-B353-6D5FC2660798"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleLineSymbol : ILineSymbol
    {
        ESRI.ArcGIS.Display.esriSimpleLineStyle Style { get; set; }
    }
}
