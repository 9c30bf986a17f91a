// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Called through its vtable in declaration order because it derives from IUnknown. Members
    /// must stay in exactly this order to line up with the native object's slots.
    /// </summary>
    [Guid("F1E87385-36E1-4528-924A-77DEED971817")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IToolbarItem2
    {
        /// <summary>
        /// Command, UID and Menu are read-only, while Group, GroupSpacing, Style and CustomProperty
        /// can also be set.
        /// </summary>
        ICommand Command { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        UID UID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool Group { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int GroupSpacing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        ESRI.ArcGIS.SystemUI.esriCommandStyles Style { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed as object, so callers must cast whatever they read back.
        /// </summary>
        object CustomProperty { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        IToolbarMenu Menu { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
