/*
 * Exposes a creatable COM stepped scale line map element to managed code as a runtime callable
 * wrapper. Constructing the class makes the runtime create the COM object identified by the Guid.
 * Every member is an extern with no managed body, so each call is forwarded to that object. Scale
 * bar settings, map surround drawing and sizing, display transformation callbacks, stream
 * persistence, cloning, property application and connection points all reach that one object, and
 * all state lives there. Notifications from IMapSurroundEvents are surfaced as .NET events through
 * IMapSurroundEvents_Event.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 means no managed class interface is generated, so callers reach the object
    /// only through the listed interfaces. Type library flag 2 marks the class as creatable, and
    /// ComSourceInterfaces wires the COM event source to the IMapSurroundEvents_Event events.
    /// </summary>
    [ComImport, ClassInterface((short) 0), ComSourceInterfaces(typeof(ESRI.ArcGIS.Carto.IMapSurroundEvents)), Guid("6589F141-F7F7-11D2-B872-00600802E603"), TypeLibType((short) 2)]
    public class SteppedScaleLineClass : SteppedScaleLine, ESRI.ArcGIS.Carto.IScaleBar, ESRI.ArcGIS.Carto.IMapSurroundEvents_Event, ESRI.ArcGIS.Carto.IScaleBar2, IScaleLine, IScaleMarks, IMapSurround, IQuerySize, IBoundsProperties, ESRI.ArcGIS.Display.ITransformEvents, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IConnectionPointContainer, IGraphicsComposite, ESRI.ArcGIS.esriSystem.IPropertySupport
    {
        /// <summary>
        /// pUnk is marshaled as a raw IUnknown, so any COM object can be passed. Whether it
        /// qualifies is decided by the COM object, not by managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// src travels as an IClone interface pointer, so it must be a COM object that exposes that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// This public virtual Draw and the explicit IMapSurround.Draw below both forward to the
        /// same COM method. All three arguments are passed as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
        /// <summary>
        /// ppEnum is an out parameter that the COM object fills with an enumerator over its
        /// connection points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        /// <summary>
        /// riid is marked In, so it is passed by reference without being copied back. ppCP receives
        /// the connection point matching that interface id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
        /// <summary>
        /// changed returns through an out parameter set by the COM object, so the caller learns
        /// whether fitting altered the element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);
        /// <summary>
        /// This method and the explicit IPersist.GetClassID both fill the out Guid from the same
        /// COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// The size comes back as the _ULARGE_INTEGER interop struct rather than as a managed
        /// integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// SpecialName marks get_Current as a property accessor even though it is declared as a
        /// method. It acts as a getter indexed by the pUnk object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// The result is marshaled back as IUnknown, so callers must cast it to the interface they
        /// need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        /// <summary>
        /// oldBounds is input only. newBounds has neither ref nor out, so any result must be
        /// written into the envelope object the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);
        /// <summary>
        /// Both sizes are passed in and copied back. The caller supplies starting values and reads
        /// the adjusted values from the same variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuerySize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UseMapSettings();
        /// <summary>
        /// Load and Save work on an IStream, so state written by Save can be read back by Load on
        /// an equivalent stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// The flag goes straight to the COM object, which decides how delaying affects event
        /// delivery.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayEvents([In] bool delay);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// The copy is created by the COM object and returned as an IClone interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// IsEqual and IsIdentical both compare against another IClone. The meaning of each result
        /// is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int: nonzero asks for the dirty state to be cleared
        /// after saving, and zero leaves it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// These ITransformEvents callbacks are invoked by a display transformation. sender
        /// identifies which transformation changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);
        /// <summary>
        /// sizeChanged tells the COM object whether the visible bounds change also changed size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);
        /// <summary>
        /// Same pattern as VisibleBoundsUpdated, but for the device frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation sender);
        /// <summary>
        /// Calls made through an IScaleBar2 reference land on this explicit member, while calls on
        /// the class land on the public UseMapSettings. Both forward to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScaleBar2.UseMapSettings();
        /// <summary>
        /// These explicit IMapSurround members receive interface-typed calls, and the public
        /// virtual methods above receive class-typed calls. Changing the public versions therefore
        /// would not affect callers using IMapSurround.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.FitToBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.DelayEvents([In] bool delay);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMapSurround.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// Division is a double, while Divisions, DivisionsBeforeZero and Subdivisions are shorts.
        /// These settings are reachable only after casting to IScaleBar2.
        /// </summary>
        extern double IScaleBar2.Division { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern short IScaleBar2.Divisions { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern short IScaleBar2.DivisionsBeforeZero { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern short IScaleBar2.Subdivisions { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Units takes an esriUnits enum value, which is passed to the COM object unchanged.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.esriUnits IScaleBar2.Units { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The label text is converted to and from a COM BSTR on each get and set.
        /// </summary>
        extern string IScaleBar2.UnitLabel { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern esriScaleBarPos IScaleBar2.UnitLabelPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern double IScaleBar2.UnitLabelGap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Symbol, color and number format properties pass interface pointers, so the COM object
        /// holds the same symbol the caller sets.
        /// </summary>
        extern ESRI.ArcGIS.Display.ITextSymbol IScaleBar2.UnitLabelSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// LabelFrequency, LabelPosition and ResizeHint are enums handed to the COM object as is.
        /// </summary>
        extern esriScaleBarFrequency IScaleBar2.LabelFrequency { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern ESRI.ArcGIS.esriSystem.INumberFormat IScaleBar2.NumberFormat { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        extern esriVertPosEnum IScaleBar2.LabelPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern double IScaleBar2.LabelGap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern ESRI.ArcGIS.Display.ITextSymbol IScaleBar2.LabelSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        extern ESRI.ArcGIS.Display.IColor IScaleBar2.BarColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// BarHeight is a double stored by the COM object and shared with drawing and sizing.
        /// </summary>
        extern double IScaleBar2.BarHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern esriScaleBarResizeHint IScaleBar2.ResizeHint { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Map is an explicit IMapSurround property, so it is reached only through an IMapSurround
        /// reference. Its getter and setter pass the map as an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMap ESRI.ArcGIS.Carto.IMapSurround.Map { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
