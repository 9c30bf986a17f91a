/*
 * Wraps a native scale-text COM class in the same way ScaleLineClass wraps the scale line, with
 * every member an extern carried out by the native object. It lists fewer interfaces: there is no
 * IScaleBar, IScaleLine, IScaleMarks or IGraphicsComposite. Surround sizing, drawing, transform
 * callbacks, persistence, cloning and connection points work as in the scale-line wrapper. The
 * class holds no managed state, so anything read back comes from the native side.
 */
namespace ESRI.ArcObjects.Core
{

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class ID the runtime uses to create the object. With no class interface
    /// generated, calls must go through a listed interface, and events appear through
    /// IMapSurroundEvents_Event as the ComSourceInterfaces list names.
    /// </summary>
    [Guid("7a3f91dc-b9e3-11d1-8756-0000f8751720")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IMapSurroundEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ScaleTextClass : ScaleText, IScaleText, IMapSurroundEvents_Event, IMapSurround, IQuerySize, IBoundsProperties, IConnectionPointContainer, IPropertySupport, ITransformEvents, IPersistStream, IPersist, IClone
    {
        
        /// <summary>
        /// newBounds is passed by value as an interface pointer, so the native side can only fill
        /// the envelope object the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        
        /// <summary>
        /// Changed is an out parameter, so any value the caller holds before the call is replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, [Out] out bool Changed);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayEvents([In] bool delay);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        
        /// <summary>
        /// These explicit IMapSurround entries catch calls made through that interface, and the
        /// public methods above serve the other interfaces with the same signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] IEnvelope newBounds);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.FitToBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds, [Out] out bool Changed);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.DelayEvents([In] bool delay);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        
        /// <summary>
        /// Both arguments go in and come back, so they must hold defined values before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuerySize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// The interface ID goes by ref to match COM's pointer argument. Subscribing to the
        /// surround events goes through the connection point returned here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        
        /// <summary>
        /// The object under test is marshalled as a bare IUnknown, so callers may pass any COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Apply hands back an IUnknown as a plain object, which the caller casts to the interface
        /// it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        
        /// <summary>
        /// These members handle IDisplayTransformation notices, and the sender is marshalled inward
        /// by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int standing for a COM BOOL; under IPersistStream a nonzero value
        /// resets the dirty state once the save succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// Under IPersistStream this gives the upper bound on the bytes Save writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Calls made through IPersist reach this explicit entry rather than the public GetClassID,
        /// which serves IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        
        /// <summary>
        /// The clone is returned as an IClone interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
