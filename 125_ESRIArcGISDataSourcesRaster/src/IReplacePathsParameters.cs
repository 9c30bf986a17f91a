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
    /// Collects settings for replacing paths: two string arrays of old and new paths plus three
    /// bool flags selecting which kinds of paths are replaced. All five are read-write through
    /// IUnknown vtable slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("45730A80-00E9-4417-AE53-50E38E7EDBA4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IReplacePathsParameters
    {
        /// <summary>
        /// Old and new paths are held in separate string arrays, and nothing in this interface ties
        /// their lengths or order together.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IStringArray OldPaths { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        ESRI.ArcGIS.esriSystem.IStringArray NewPaths { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// These bool flags use the runtime's default COM bool marshalling, since no MarshalAs is
        /// given and the setters carry no In attribute.
        /// </summary>
        bool ReplaceCatalogItemPaths { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        bool ReplaceItemURIPaths { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This is the last flag and occupies the final pair of vtable slots, so any new member
        /// added before it would move it.
        /// </summary>
        bool ReplaceMosaicDatasetPaths { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
