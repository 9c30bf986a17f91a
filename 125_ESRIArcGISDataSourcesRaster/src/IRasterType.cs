// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Describes a raster type through five COM properties, reached via IUnknown vtable slots in
    /// declaration order, so reordering or inserting members shifts every later slot. The parameter
    /// set, raster builder, item templates and URI filter can each be read and assigned as
    /// interface pointers, while the default parameter set is read-only.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6674671A-0432-4617-A703-5B36550D29DA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterType
    {
        /// <summary>
        /// The getter and setter take separate consecutive vtable slots, getter first, and the
        /// setter receives the property set as an In interface pointer.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet Parameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IRasterBuilder RasterBuilder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IItemTemplateArray ItemTemplates { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IItemURIFilter URIFilter { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Only a getter is declared, so the defaults can be read here but not replaced; Parameters
        /// is the settable set.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet DefaultParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
