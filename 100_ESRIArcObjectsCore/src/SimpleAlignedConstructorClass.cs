/*
 * Wraps a COM dimension constructor that builds a dimension from an input geometry and style, and
 * drives display feedback. Startup receives the edit extension, and Shutdown takes nothing.
 * Feedback starts from either a point or an existing shape, grows through AddFeedbackPoint, and
 * ends with StopFeedback.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("DA6AE250-4C34-4E2C-B0E3-2175CF7F9391")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SimpleAlignedConstructorClass : SimpleAlignedConstructor, IDimensionConstructor, ISupportErrorInfo {
        
        /// <summary>
        /// Returns nothing, so any result can only appear through the feature object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConstructDimension([MarshalAs(UnmanagedType.Interface), In] IDimensionFeature Feature, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IDimensionStyle Style);
        
        /// <summary>
        /// The extension is handed over as an interface pointer here; Shutdown takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup([MarshalAs(UnmanagedType.Interface), In] IDimensionEditExtension Extension);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDisplayFeedback CreateFeedback();
        
        /// <summary>
        /// Both start methods take the style along with the first input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedback([MarshalAs(UnmanagedType.Interface), In] IPoint Point, [MarshalAs(UnmanagedType.Interface), In] IDimensionStyle Style);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddFeedbackPoint([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopFeedback();
        
        /// <summary>
        /// An alternative start that seeds the feedback from a whole shape instead of a first
        /// point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartFeedbackFromShape([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape, [MarshalAs(UnmanagedType.Interface), In] IDimensionStyle Style);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }
}
