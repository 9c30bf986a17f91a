// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using stdole;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Members are called by vtable slot in the order declared below.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D3A82DD-AE44-4BFC-AEBA-A40B40092939"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingEngineUtil2
    {
        /// <summary>
        /// Restricted and hidden in the type library. It returns both the map and the layer through
        /// out parameters, which C# callers must pass with out.
        /// </summary>
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        void FindRenderersMapAndLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer piRenderer, [MarshalAs(UnmanagedType.Interface)] out IMap ppiMap, [MarshalAs(UnmanagedType.Interface)] out ILayer ppiLayer);
        /// <summary>
        /// The return value is marshalled as a raw IUnknown, so the caller gets an untyped object
        /// and must cast it to a specific interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        object CreateApplication();
        bool IsMapControl();
        bool IsApplication();
        bool IsRunningInCatalog();
        bool IsRunningInArcMap();
        bool IsValid { get; }
        IActiveView ActiveView { get; }
        IMap FocusMap { get; }
        /// <summary>
        /// Unlike FindRenderersMapAndLayer, this takes the map as an input and returns only the
        /// layer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc((System.Int16)((TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)))]
        ILayer FindRenderersLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer piRenderer, [In, MarshalAs(UnmanagedType.Interface)] IMap piMap);
        IMaps Maps { get; }
    }
}
