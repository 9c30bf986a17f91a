/*
 * Declares an IUnknown-based COM interface whose single method, OnHookUpdated, receives an
 * esriHookHelperEvents value.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("6ED66BFD-C187-44CF-A34E-C3584E45A7D1")]
    public interface IHookHelperEvents
    {
        /// <summary>
        /// The OnHookUpdated delegate type mirrors this method and takes the same parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnHookUpdated([In] esriHookHelperEvents hookEvent);
    }
}
