// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface for an XML buffer filled from a string or a file and written back
    /// out as a string.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5F7F8D03-3C06-424F-A322-BD570B8E44D9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromString([In, MarshalAs(UnmanagedType.BStr)] string fromString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToString();
        /// <summary>
        /// LoadFromFile follows SaveToString and so takes the third vtable slot; moving it would
        /// send calls to the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
}
