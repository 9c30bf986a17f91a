/*
 * Declares a COM feedback interface for moving a point. Start takes the point being moved and a
 * separate click point, MoveTo and Refresh handle later positions and redraws, and Stop returns an
 * IPoint.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// C# representataion of IMovePointFeedback Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3C70BADA-2429-11D3-9F36-00C04F6BDD7F")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMovePointFeedback : IDisplayFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Two points are passed: the point being moved and a distinct clickPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In, MarshalAs(UnmanagedType.Interface)] IPoint clickPoint);
        /// <summary>
        /// Returns an IPoint, the same type Start accepted as its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint Stop();
    }
}
