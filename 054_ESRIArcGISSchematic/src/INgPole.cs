// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// This is an IUnknown-based interface, so method order, not DispId, fixes the vtable slot each
    /// call goes through. Keep the six methods in this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0C4E4B95-9C19-42B1-8569-BF98AC69AB83"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgPole
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals it as a COM VARIANT, so the value can
        /// be any type a VARIANT holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetEffect([In] esriNgPoleEffect effect);

        /// <summary>
        /// effValue is marshalled as a VARIANT, matching what GetEffect returns for the same
        /// effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void SetEffect( [In] esriNgPoleEffect effect, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object effValue);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void RemoveEffect([In] esriNgPoleEffect effect);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        bool IsEffectSet([In] esriNgPoleEffect effect);

        /// <summary>
        /// View is optional. A C# call that omits it passes null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        INgPoint GetOriginPoint( [In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), Optional, DefaultParameterValue(null)] INgView View);

        /// <summary>
        /// View is optional, as in GetOriginPoint. A C# call without it passes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        INgPoint GetExtremityPoint( [In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), Optional, DefaultParameterValue(null)] INgView View);
    }
}
