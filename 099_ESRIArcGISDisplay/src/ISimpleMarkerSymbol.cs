// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Adds Style and Color to IMarkerSymbol in that slot order: Style's getter and setter sit at 3
    /// and 4, and Color's at 5 and 6, with Color crossing as an interface pointer.
    /// </summary>
    [ComImport, Guid("83037E70-3BAC-4E07-A752-74BD478AEB5C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleMarkerSymbol : IMarkerSymbol
    {
        ESRI.ArcGIS.Display.esriSimpleMarkerStyle Style { get; set; }
        ESRI.ArcGIS.Display.IColor Color { get; set; }
    }
}
