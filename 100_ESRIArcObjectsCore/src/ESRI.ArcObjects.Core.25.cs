/*
 * Declares managed bindings to COM interfaces and delegate types, so .NET code can call into a
 * native object model and handle its events. The three interfaces are imported by IID with
 * IUnknown-based layout, so the native method slot each member reaches is fixed by its position in
 * the declaration. Parameters marked as interfaces are passed as COM interface pointers. The six
 * delegates take the IDisplayTransformation that raised the event as their sender.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM IID, so the IID and the
    /// method list must match the native definition exactly or calls reach the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E8F51E63-B968-11D2-BABD-00C04FA33C20")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITraceTask
    {
        /// <summary>
        /// OnCreate is the first vtable slot after IUnknown and OnTraceExecution the second, so
        /// reordering these two members would swap the native methods they call.
        /// </summary>
        void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IUtilityNetworkAnalysisExt utilityNetworkAnalysis);
        void OnTraceExecution();
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F90A44A1-925F-4197-8880-72E229C90EB2")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackPointOperation
    {
        /// <summary>
        /// Init takes the tool and the point as COM interface pointers, and the In attribute marks
        /// both as passed only into the callee.
        /// </summary>
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackingTool tool, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("87A34574-42D6-4AAF-BEB6-A527CBFD29D1")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingTool
    {
        /// <summary>
        /// Add and Remove each take a single IPoint, and swapping their declaration order would
        /// swap which native method each call reaches.
        /// </summary>
        void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        void Remove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate, and each one after it, out of COM type export, so
    /// they are used only from managed code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_BoundsUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);
    
    /// <summary>
    /// This handler and VisibleBoundsUpdated take a sizeChanged flag beside the sender, while the
    /// other four handlers take only the sender.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_DeviceFrameUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_ResolutionUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_RotationUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_UnitsUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITransformEvents_VisibleBoundsUpdatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);

}
