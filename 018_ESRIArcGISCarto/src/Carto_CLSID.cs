/*
 * Declares the managed face of a COM scale bar: an interface tied by CoClass to a class whose
 * members have no managed bodies, so each call is carried by the runtime to the native object
 * behind the instance. Callers create it with new on the interface, then set the IScaleBar2
 * properties and call the IMapSurround methods to size it against a display and draw it. Events
 * are reached through IMapSurroundEvents, saving and loading through IPersistStream, and copying
 * through IClone. Because the class also implements ITransformEvents, it can be given to a display
 * transformation as a receiver of its update callbacks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ComImport together with CoClass lets C# code write new DoubleAlternatingScaleBar(), which
    /// creates a DoubleAlternatingScaleBarClass. The Guid is the interface identity used when the
    /// runtime queries the native object, so it must not change. The interface adds no members of
    /// its own; it only joins the four scale bar interfaces under one type.
    /// </summary>
    [ComImport]
    [CoClass(typeof(DoubleAlternatingScaleBarClass))]
    [Guid("6589F145-F7F7-11D2-B872-00600802E603")]
    public interface DoubleAlternatingScaleBar : IScaleBar, IScaleBar2, IDoubleFillScaleBar, IScaleMarks
    {
    }

    [ComImport]
    [Guid("6589F148-F7F7-11D2-B872-00600802E603")]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapSurroundEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class DoubleAlternatingScaleBarClass : DoubleAlternatingScaleBar, IScaleBar, IMapSurroundEvents_Event, IScaleBar2, IDoubleFillScaleBar, IScaleMarks, IMapSurround, IQuerySize, IBoundsProperties, ESRI.ArcGIS.Display.IConnectionPointContainer, IGraphicsComposite, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.Display.ITransformEvents, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// The class Guid is the identity used to create the native object, and FCanCreate marks it
        /// as creatable. ClassInterfaceType.None means no generated class interface is exposed.
        /// ComSourceInterfaces lists IMapSurroundEvents as the event source, which
        /// IMapSurroundEvents_Event surfaces as .NET events. Every member below is extern with
        /// InternalCall, so no managed code runs. newBounds is neither ref nor out, so any result
        /// must come back as changes to that envelope object, not as a replaced reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);

        /// <summary>
        /// changed is an out parameter, so the flag comes back to the caller as a separate value,
        /// while Bounds is only passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FitToBounds([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);

        /// <summary>
        /// These public members share signatures with the explicit IMapSurround members further
        /// down. A call made through an IMapSurround reference runs those explicit versions, not
        /// these.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayEvents([In] bool delay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();

        /// <summary>
        /// A null TrackCancel or Bounds reaches the native code as a null interface pointer; the
        /// native side decides what that means.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

        /// <summary>
        /// This has the same signature as the explicit IScaleBar2.UseMapSettings further down.
        /// Which one runs depends on the static type of the reference used to call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UseMapSettings();

        /// <summary>
        /// The IScaleBar2 properties are explicit implementations. They are reachable only through
        /// an IScaleBar2 or DoubleAlternatingScaleBar reference, not on a
        /// DoubleAlternatingScaleBarClass variable. Each getter and setter is its own InternalCall,
        /// and so its own call into the native object.
        /// </summary>
        extern double IScaleBar2.Division
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The count properties are short, so values outside -32768 to 32767 cannot be passed, and
        /// the native side receives a 16-bit integer.
        /// </summary>
        extern short IScaleBar2.Divisions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern short IScaleBar2.DivisionsBeforeZero
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern short IScaleBar2.Subdivisions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern ESRI.ArcGIS.esriSystem.esriUnits IScaleBar2.Units
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The label is marshalled as a BSTR both ways: on set the runtime allocates one from the
        /// managed string, and on get it copies the returned BSTR into a new managed string.
        /// </summary>
        extern string IScaleBar2.UnitLabel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern esriScaleBarPos IScaleBar2.UnitLabelPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern double IScaleBar2.UnitLabelGap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Symbols, colors and number formats cross as interface pointers, so the native object
        /// receives a reference to the caller's object, not a marshalled snapshot of its fields.
        /// </summary>
        extern ESRI.ArcGIS.Display.ITextSymbol IScaleBar2.UnitLabelSymbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern esriScaleBarFrequency IScaleBar2.LabelFrequency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern ESRI.ArcGIS.esriSystem.INumberFormat IScaleBar2.NumberFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern esriVertPosEnum IScaleBar2.LabelPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern double IScaleBar2.LabelGap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern ESRI.ArcGIS.Display.ITextSymbol IScaleBar2.LabelSymbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern ESRI.ArcGIS.Display.IColor IScaleBar2.BarColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern double IScaleBar2.BarHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern esriScaleBarResizeHint IScaleBar2.ResizeHint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This explicit version is what runs for IScaleBar2 and DoubleAlternatingScaleBar
        /// references; the public UseMapSettings above runs for class-typed references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScaleBar2.UseMapSettings();

        /// <summary>
        /// These explicit IMapSurround members repeat the parameter marshalling of the public
        /// QueryBounds to Draw above. Each declaration must match the native method layout on its
        /// own, so a signature change has to be made in both places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.FitToBounds([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.DelayEvents([In] bool delay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.Refresh();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.Draw([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

        /// <summary>
        /// Both values are marked In and Out and passed by ref, so they are copied to the native
        /// side and copied back after the call. The caller's variables therefore hold the result,
        /// and their starting values are visible to the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuerySize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid is passed by reference, as a pointer to the caller's Guid that names the wanted
        /// event interface; the connection point comes back through ppCP.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

        /// <summary>
        /// pUnk is marshalled as IUnknown, so any COM-visible object can be passed, and the native
        /// side decides the bool result by querying that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);

        /// <summary>
        /// sender is the display transformation raising the callback; in the two handlers that take
        /// sizeChanged, the flag is passed straight through to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);

        /// <summary>
        /// This GetClassID serves class-typed references, and the explicit IPersist.GetClassID
        /// below serves IPersist references. Both return the class identity through an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int, where nonzero means true by COM convention. Load expects a stream
        /// laid out the way Save wrote it, so the two must be paired on the same kind of object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The maximum size comes back as the COM unsigned 64-bit struct, not as a managed ulong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// Clone returns only an IClone reference, so callers cast it back to the scale bar
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// src crosses as an interface pointer, and the native object reads its settings from src.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// This is the explicit IMapSurround.Map property, written with fully qualified attribute
        /// names. The getter returns and the setter takes the map as an interface pointer, and each
        /// accessor is a separate InternalCall.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMap ESRI.ArcGIS.Carto.IMapSurround.Map { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
