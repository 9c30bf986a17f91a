// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Gives indexed access to workspace property objects, keyed by a property group and a property
    /// type number, with both get and set.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7E0AA44E-C539-4426-A20B-488BE87B1E1D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceProperties
    {
        /// <summary>
        /// IndexerName makes this two-key indexer appear to COM as a property named Property. The
        /// second key is a plain int, not an enum.
        /// </summary>
        [IndexerName("Property")]
        [DispId(1610678272)]
        IWorkspaceProperty this[[In] esriWorkspacePropertyGroupType propertyGroup, [In] int PropertyType] { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
