// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown-based interface with two methods. Their vtable slots follow declaration order:
    /// Refresh first, then MoveTo, so swapping them breaks calls.
    /// </summary>
    [ComImport, Guid("F7AF3B1A-5A27-43EE-8FBE-D8E499F9C074"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisplayFeedback2
    {
        /// <summary>
        /// Refresh receives the device context handle as a 32-bit int, which the type library
        /// aliases to esriSystem.OLE_HANDLE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        /// <summary>
        /// MoveTo hands an IPoint over as a COM interface pointer. InternalCall sends the call
        /// straight into the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
    }
}
