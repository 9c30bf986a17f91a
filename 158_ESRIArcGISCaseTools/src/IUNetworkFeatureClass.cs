// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Network role of a feature class: its geometric network, an orphan-junction flag, an
    /// ancillary role, and the AncillaryRoleField and EnabledField fields.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2795D6AA-32FA-4323-A060-D34137E6CF66"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUNetworkFeatureClass
    {
        IUGeometricNetwork GeometricNetwork { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// VARIANT_BOOL on the native side, bool here.
        /// </summary>
        bool IsOrphanJunction { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The only settable member; the enum setter has no MarshalAs because an enum passes as its
        /// underlying integer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.esriNetworkClassAncillaryRole AncillaryRole { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Both field getters return IUField wrappers.
        /// </summary>
        IUField AncillaryRoleField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IUField EnabledField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
