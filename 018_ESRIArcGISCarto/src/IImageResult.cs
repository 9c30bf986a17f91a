// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// A COM interface with a single property that returns bytes. The runtime binds to it through
    /// QueryInterface with the IID in the Guid attribute.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("934CC7C5-F2A3-408F-A06B-645A724D589C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageResult
    {
        /// <summary>
        /// Read-only. The native getter returns a SAFEARRAY of unsigned bytes (VT_UI1), which the
        /// marshaler converts to a one-dimensional managed byte array.
        /// </summary>
        byte[] MimeData { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_UI1)] get; }
    }
}
