/*
 * Declares a COM callback raised with integer coordinates X and Y, whose bool return goes back to
 * the raiser as a VARIANT_BOOL.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("721612B8-677A-48F8-9DEF-9146926C8084"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineNAWindowEventsEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool OnContextMenu([In] int X, [In] int Y);
    }
}
