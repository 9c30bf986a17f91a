/*
 * Declares COM interop views of a native network solver: creating and binding analysis contexts to
 * a network dataset, creating and refreshing layers, solving, building forward-star traversal
 * objects, and reading or writing per-level hierarchy transition counts. Every member is an
 * InternalCall stub forwarded to the underlying COM object, and the MarshalAs attributes fix how
 * interfaces and strings cross that boundary.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.DataSourcesFile;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.GISClient;
    using ESRI.ArcGIS.Server;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the interface is ComImport with IUnknown layout, its method order must match the
    /// native vtable slots, so reordering or inserting members would call the wrong native
    /// function.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("BFD9E9D5-CD3C-4F1C-B39D-40A4134E4B36")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INASolver
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        INALayer CreateLayer([In()] [MarshalAs(UnmanagedType.Interface)]  INAContext Context);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UpdateLayer([In()] [MarshalAs(UnmanagedType.Interface)]  INALayer layer);
        
        /// <summary>
        /// The progress messages and the cancel tracker are passed together with the context, so
        /// callers supply all three on each solve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Solve([In()] [MarshalAs(UnmanagedType.Interface)]  INAContext NAContext, [In()] [MarshalAs(UnmanagedType.Interface)]  IGPMessages messages, [In()] [MarshalAs(UnmanagedType.Interface)]  ITrackCancel TrackCancel);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        INAContext CreateContext([In()] [MarshalAs(UnmanagedType.Interface)]  IDENetworkDataset network, [In()] [MarshalAs(UnmanagedType.BStr)]  string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateContext([In()] [MarshalAs(UnmanagedType.Interface)]  INAContext NAContext, [In()] [MarshalAs(UnmanagedType.Interface)]  IDENetworkDataset network, [In()] [MarshalAs(UnmanagedType.Interface)]  IGPMessages messages);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Bind([In()] [MarshalAs(UnmanagedType.Interface)]  INAContext Context, [In()] [MarshalAs(UnmanagedType.Interface)]  IDENetworkDataset network, [In()] [MarshalAs(UnmanagedType.Interface)]  IGPMessages messages);
    }
    
    [Guid("FBA968BD-33CB-428F-A61C-DDB10003BE16")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INASolverForwardStar
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        INetworkForwardStarEx CreateForwardStar([In()] [MarshalAs(UnmanagedType.Interface)]  INAContext Context, [In()] bool IsForwardTraversal);
    }
    
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5A8DC105-0E57-45C8-A01D-0188CE7F7B52")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INASolverSettings
    {
        /// <summary>
        /// SpecialName with the get_/set_ prefixes pairs these two stubs as one indexed property
        /// keyed by toLevel, and the setter takes the level before the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_NumTransitionToHierarchy([In()] int toLevel, [In()] int Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_NumTransitionToHierarchy([In()] int toLevel);
    }
}
