// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Hands JSON text to a native reader over COM. Its only method sits in the first slot after
    /// IUnknown, so any member added later must follow it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F80D7DD8-4F30-4ABC-BAF8-C42FA1DE6579"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IJSONReader
    {
        /// <summary>
        /// The text crosses as a BSTR; a failing HRESULT becomes a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadFromString([In, MarshalAs(UnmanagedType.BStr)] string json);
    }
}
