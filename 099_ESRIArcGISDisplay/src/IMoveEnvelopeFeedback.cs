/*
 * Declares a COM feedback interface for dragging an envelope. Start takes the envelope and a
 * point, MoveTo takes later points, Refresh redraws into a device context handle, and Stop returns
 * an IEnvelope.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// C# representataion of IMoveEnvelopeFeedback Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9BF56F81-4F36-11D1-B6CD-080009B996CC")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMoveEnvelopeFeedback : IDisplayFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Receives both the envelope to move and a separate point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Returns the same interface type that Start accepted, as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnvelope Stop();
    }
}
