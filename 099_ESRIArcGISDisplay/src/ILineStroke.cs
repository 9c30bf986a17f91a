// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only COM interface with a single drawing method.
    /// </summary>
    [ComImport, Guid("584A5149-2CC4-4749-9BFA-4F3BAF49352F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILineStroke
    {
        /// <summary>
        /// Draws into an IOutputContext rather than a device-context handle, unlike the Draw
        /// methods of ILineDecoration, and also takes an envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In(), MarshalAs(UnmanagedType.Interface)] IOutputContext context, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
    }
}
