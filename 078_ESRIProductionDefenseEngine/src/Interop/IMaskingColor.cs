// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// Read-only COM interface pairing a color object with four strings: its color space, color
    /// text, layer type and symbol part. With no setters, the implementer fixes every value.
    /// </summary>
    [ComImport, Guid("67096F93-C0A9-4146-B518-EF767CF5116F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMaskingColor
    {
        IColor Color { get; }
        string ColorSpace { get; }
        string ColorString { get; }
        string LayerType { get; }
        string SymbolPart { get; }
    }
}
