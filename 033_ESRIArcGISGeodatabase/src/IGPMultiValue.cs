// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM interface with a single method that hands an IGPValue to the object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("16A07E55-732A-407C-8923-DB0249388CB7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPMultiValue
    {
        /// <summary>
        /// Passes the value as a COM interface pointer; a null argument reaches the native side as
        /// a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
    }
}
