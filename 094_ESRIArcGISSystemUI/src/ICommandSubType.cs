/*
 * Declares a two-method COM interface bound through IUnknown. SetSubType takes an integer subtype,
 * and GetCount returns an integer count.
 */
namespace ESRI.ArcGIS.SystemUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5A141A5B-D096-11D1-B9A9-080009EE4E51"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandSubType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSubType([In] int SubType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCount();
    }
}
