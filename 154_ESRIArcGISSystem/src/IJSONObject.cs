// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Exposes a native JSON parser to managed code through COM; its single method fills the first
    /// vtable slot after IUnknown.
    /// </summary>
    [ComImport, Guid("072858AC-AF7B-49D6-BD4D-15C4FF24CB89"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IJSONObject
    {
        /// <summary>
        /// The text is marshalled as a BSTR, and a failing HRESULT from the native side surfaces as
        /// a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ParseString([In, MarshalAs(UnmanagedType.BStr)] string json);
    }
}
