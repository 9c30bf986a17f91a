/*
 * Declares a COM interface whose two methods pass BSTR strings to and from the native object.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// InterfaceIsIUnknown means the members fill vtable slots after the three IUnknown methods, in
    /// declaration order, so reordering them would call the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("155C04DB-D9B2-4F31-9254-6D43CAA54BBA")]
    public interface IWMSServer
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetToPost([MarshalAs(UnmanagedType.BStr), In] string sGet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetParameters([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Value);
    }
}
