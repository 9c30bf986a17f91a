/*
 * Declares a COM interface that turns a route location, or a row read with given event properties,
 * into a geometry; each call hands back both a geometry and an esriLocatingError through out
 * parameters, and the native side supplies both.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [GuidAttribute("A1E3811C-2055-11D4-9FC1-00C04F6BDF06"), TypeLibType(256), InterfaceType(1), ComImport]
    public interface IRouteLocator
    {
        /// <summary>
        /// The locating error arrives as an out value rather than an exception, so the caller reads
        /// it alongside result; a failing HRESULT is still raised as an exception by interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Locate([In] [MarshalAs(UnmanagedType.Interface)] IRouteLocation routeLocation, [MarshalAs(UnmanagedType.Interface)] out IGeometry result, [ComAliasName("ESRI.ArcObjects.Core.esriLocatingError")] out esriLocatingError LocatingError);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LocateRow([In] [MarshalAs(UnmanagedType.Interface)] IRouteEventProperties EventProperties, [In] [MarshalAs(UnmanagedType.Interface)] IRow Row, [MarshalAs(UnmanagedType.Interface)] out IGeometry result, [ComAliasName("ESRI.ArcObjects.Core.esriLocatingError")] out esriLocatingError LocatingError);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRouteGeometry([In] [MarshalAs(UnmanagedType.Interface)] IRouteLocation routeLocation, [MarshalAs(UnmanagedType.Interface)] out IGeometry routeGeometry, [ComAliasName("ESRI.ArcObjects.Core.esriLocatingError")] out esriLocatingError LocatingError);

    }
}
