// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Vtable slots follow this order: Name, the Description getter then its setter, Category, then
    /// UserInterface; a new member must go at the end to keep earlier slots in place.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("970627C3-D937-48DD-881C-CB3315CF7622"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISdeLocator
    {
        /// <summary>
        /// Get-only and returned as a BSTR, so it fills one slot.
        /// </summary>
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The only writable property here, taking two slots, get then set, with the new value
        /// passed in as a BSTR.
        /// </summary>
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns a COM interface pointer to a locator UI object.
        /// </summary>
        ILocatorUI UserInterface { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
