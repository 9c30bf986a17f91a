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
    /// This is an IUnknown-based interface, so declaration order fixes each method's vtable slot.
    /// Reordering or inserting members sends calls to the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DBC3CF61-6F56-48B5-B28A-6DC47001D2B5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgNodeOnLink
    {
        /// <summary>
        /// The VariantBool return maps COM VARIANT_BOOL (-1 true, 0 false) to a C# bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool HasFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsSet([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool HasUserData([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
    }
}
