// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E6B8C893-089F-4DBA-BDF6-99AF7EED79A9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometryBridge2
    {
        /// <summary>
        /// newPoints is passed by ref as a SAFEARRAY of IUnknown pointers, so it is marshalled in
        /// and back out, and the variable may hold a different array after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InsertPoints([In, MarshalAs(UnmanagedType.Interface)] IPointCollection4 pPointCollection, [In] int Index, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] ref IPoint[] newPoints);
    }
}
