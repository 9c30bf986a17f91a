namespace ESRI.ArcGIS.Carto {
    /// <summary>
    /// Represents the ArcGIS ScaleLine class object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapSurroundEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("6589F140-F7F7-11D2-B872-00600802E603")]
    public class ScaleLineClass : ScaleLine, IScaleBar, IMapSurroundEvents_Event, IScaleBar2, IScaleLine, IScaleMarks, IMapSurround, IQuerySize, IBoundsProperties, global::ESRI.ArcGIS.Display.ITransformEvents, global::ESRI.ArcGIS.esriSystem.IPersistStream, global::ESRI.ArcGIS.esriSystem.IPersist, global::ESRI.ArcGIS.esriSystem.IClone, global::ESRI.ArcGIS.Display.IConnectionPointContainer, IGraphicsComposite, global::ESRI.ArcGIS.esriSystem.IPropertySupport {
        /// <summary>
        /// Queries the geometric bounds of the associated map frame.
        /// </summary>
        /// <param name="Display">The Display (IDisplay)</param>
        /// <param name="oldBounds">The oldBounds (IEnvelope)</param>
        /// <param name="newBounds">The newBounds (IEnvelope)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplay Display, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geometry.IEnvelope newBounds);
        
        /// <summary>
        /// Fits the map surround to the specified envelope. Returns true if the bounds are changed as a result of the method invocation.
        /// </summary>
        /// <param name="Display">The Display (IDisplay)</param>
        /// <param name="Bounds">The Bounds (IEnvelope)</param>
        /// <param name="changed">The changed (Boolean)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FitToBounds([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplay Display, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);
        
        /// <summary>
        /// Delay the firing of events.
        /// </summary>
        /// <param name="delay">The delay (Boolean)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DelayEvents([global::System.Runtime.InteropServices.In()] bool delay);
        
        /// <summary>
        /// Indicates that the component should redraw itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Draws the surround
        /// </summary>
        /// <param name="Display">The Display (IDisplay)</param>
        /// <param name="TrackCancel">The TrackCancel (ITrackCancel)</param>
        /// <param name="Bounds">The Bounds (IEnvelope)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplay Display, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geometry.IEnvelope Bounds);
        
        /// <summary>
        /// Use the settings of the current Map to define attributes of this scale bar.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UseMapSettings();
        
        #region Explicit Interface Implementation
        /// <summary>
        /// esriCarto.ScaleBar.Division
        /// </summary>
        extern double ESRI.ArcGIS.Carto.IScaleBar2.Division {
            // Every accessor in this region is an explicit IScaleBar2 member, so it can be reached
            // only through an IScaleBar2 reference. The InternalCall body forwards the call to the
            // native object through COM.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // This setter takes a double and is marked In, so the value travels one way only.
            // Range checks, if any, are made by the native object, and any failure comes back as a
            // COMException.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.Divisions
        /// </summary>
        extern short ESRI.ArcGIS.Carto.IScaleBar2.Divisions {
            // The division count is a 16-bit short. Callers that hold an int must cast it, and
            // values above 32767 cannot be expressed.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The division count is passed as a short. Widening this type would change the COM
            // signature and break the vtable call.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.DivisionsBeforeZero
        /// </summary>
        extern short ESRI.ArcGIS.Carto.IScaleBar2.DivisionsBeforeZero {
            // The count of divisions before zero is a short, like Divisions, and is read from the
            // native object on every call.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // This setter is a short, In-only parameter. Validation is left to the native object.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.Subdivisions
        /// </summary>
        extern short ESRI.ArcGIS.Carto.IScaleBar2.Subdivisions {
            // The subdivision count is a short read through COM. Nothing is cached on the managed
            // side.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The subdivision count is written as a short through COM.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.Units
        /// </summary>
        extern global::ESRI.ArcGIS.esriSystem.esriUnits ESRI.ArcGIS.Carto.IScaleBar2.Units {
            // Units is an esriUnits enum marshalled as its integer value. An unlisted value cast
            // to the enum still compiles and is passed through unchanged.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Units is set through COM. Call Refresh or redraw afterwards to show the change.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.UnitLabel
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IScaleBar2.UnitLabel {
            // The getter returns the label as a BSTR, which the marshaller turns into a managed
            // string. Changing the UnmanagedType would make the runtime read the native buffer in
            // a layout the COM side does not produce.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the label to the native object as a BSTR. The In attribute marks
            // it as one-way, so any change the object makes to its copy is not seen by the caller.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.UnitLabelPosition
        /// </summary>
        extern esriScaleBarPos ESRI.ArcGIS.Carto.IScaleBar2.UnitLabelPosition {
            // The unit label position is an enum passed as its integer value.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setting the unit label position is In-only, and the enum's integer is passed
            // unchanged.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.UnitLabelGap
        /// </summary>
        extern double ESRI.ArcGIS.Carto.IScaleBar2.UnitLabelGap {
            // The gap is a double read from the native object.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The gap is written as a double. Any range check is done natively.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.UnitLabelSymbol
        /// </summary>
        extern global::ESRI.ArcGIS.Display.ITextSymbol ESRI.ArcGIS.Carto.IScaleBar2.UnitLabelSymbol {
            // The text symbol comes back as a COM interface pointer wrapped in a runtime callable
            // wrapper. Changes made through the returned symbol may act on the object the scale
            // bar holds, so assign it back through the setter to be sure they apply.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The symbol is passed as an interface pointer, so the scale bar receives a reference
            // to the caller's object. Later edits to that object may show up in the scale bar.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.LabelFrequency
        /// </summary>
        extern esriScaleBarFrequency ESRI.ArcGIS.Carto.IScaleBar2.LabelFrequency {
            // The label frequency is an enum marshalled as an integer.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The label frequency is written as its enum integer through COM.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.NumberFormat
        /// </summary>
        extern global::ESRI.ArcGIS.esriSystem.INumberFormat ESRI.ArcGIS.Carto.IScaleBar2.NumberFormat {
            // The number format is returned as an interface wrapper over the native object, and
            // edits to it should be assigned back through the setter.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The number format is passed as an interface pointer, so the caller and the scale bar
            // may share one formatting object.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.LabelPosition
        /// </summary>
        extern esriVertPosEnum ESRI.ArcGIS.Carto.IScaleBar2.LabelPosition {
            // The label position is an esriVertPosEnum passed by value.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The label position is written as its enum integer.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.LabelGap
        /// </summary>
        extern double ESRI.ArcGIS.Carto.IScaleBar2.LabelGap {
            // The label gap is a double read from the native object.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The label gap is written as a double, In-only.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.LabelSymbol
        /// </summary>
        extern global::ESRI.ArcGIS.Display.ITextSymbol ESRI.ArcGIS.Carto.IScaleBar2.LabelSymbol {
            // The tick label symbol follows the same rule as UnitLabelSymbol: it is an interface
            // wrapper, and edits to it should be set back through the setter.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The tick label symbol is passed as an interface pointer, so the scale bar and the
            // caller may share one object.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.BarColor
        /// </summary>
        extern global::ESRI.ArcGIS.Display.IColor ESRI.ArcGIS.Carto.IScaleBar2.BarColor {
            // The bar colour is returned as an interface wrapper. Changing its components without
            // assigning it back may not be picked up until the next redraw.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The bar colour is passed as an interface pointer. Assign a new or edited colour
            // here, then call Refresh so the element is redrawn.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.BarHeight
        /// </summary>
        extern double ESRI.ArcGIS.Carto.IScaleBar2.BarHeight {
            // The bar height is a double read through COM.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The bar height is written as a double. Validation, if any, happens natively.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.ResizeHint
        /// </summary>
        extern esriScaleBarResizeHint ESRI.ArcGIS.Carto.IScaleBar2.ResizeHint {
            // The resize hint is an enum read through COM.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The resize hint is written as its enum integer.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// esriCarto.ScaleBar.UseMapSettings
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IScaleBar2.UseMapSettings();

        /// <summary>
        /// esriCarto.MapSurround.QueryBounds
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IMapSurround.QueryBounds([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplay Display, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geometry.IEnvelope newBounds);
        /// <summary>
        /// esriCarto.MapSurround.FitToBounds
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IMapSurround.FitToBounds([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplay Display, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);
        /// <summary>
        /// esriCarto.MapSurround.DelayEvents
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IMapSurround.DelayEvents([global::System.Runtime.InteropServices.In()] bool delay);
        /// <summary>
        /// esriCarto.MapSurround.Refresh
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IMapSurround.Refresh();
        /// <summary>
        /// esriCarto.MapSurround.Draw
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IMapSurround.Draw([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplay Display, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Geometry.IEnvelope Bounds);
        #endregion
        
        /// <summary>
        /// Queries the size of the scale bar.
        /// </summary>
        /// <param name="widthPoints">The widthPoints (Double)</param>
        /// <param name="heightPoints">The heightPoints (Double)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuerySize([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref double widthPoints, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref double heightPoints);
        
        /// <summary>
        /// Fires notification that the bounds of the display transformation have been updated.
        /// </summary>
        /// <param name="sender">The sender (IDisplayTransformation)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplayTransformation sender);
        
        /// <summary>
        /// Fires notification that the visible bounds of the display transformation have been updated.
        /// </summary>
        /// <param name="sender">The sender (IDisplayTransformation)</param>
        /// <param name="sizeChanged">The sizeChanged (Boolean)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);
        
        /// <summary>
        /// Fires notification that the device frame has been updated.
        /// </summary>
        /// <param name="sender">The sender (IDisplayTransformation)</param>
        /// <param name="sizeChanged">The sizeChanged (Boolean)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplayTransformation sender, bool sizeChanged);
        
        /// <summary>
        /// Fires notification that the device resolution has been updated.
        /// </summary>
        /// <param name="sender">The sender (IDisplayTransformation)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplayTransformation sender);
        
        /// <summary>
        /// Fires notification that the rotation has been updated.
        /// </summary>
        /// <param name="sender">The sender (IDisplayTransformation)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplayTransformation sender);
        
        /// <summary>
        /// Fires notification that the units have been updated.
        /// </summary>
        /// <param name="sender">The sender (IDisplayTransformation)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.Display.IDisplayTransformation sender);
        
        /// <summary>
        /// Returns the class id of the object for serializing the object.
        /// </summary>
        /// <param name="pClassID">The pClassID (GUID)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Tests if the object has changed since it was last saved.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Loads this object from the specified stream.
        /// </summary>
        /// <param name="pstm">A reference to an ESRI.ArcGIS.esriSystem IStream interface from which this object's persisted properties are to be loaded (IStream)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Saves this object into the specified stream.
        /// </summary>
        /// <param name="pstm">A reference to an ESRI.ArcGIS.esriSystem IStream interface into which this object is to be saved (IStream)</param>
        /// <param name="fClearDirty">Indicates whether the dirty state is cleared after saving (Int32)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IStream pstm, [global::System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Returns an integer indicating the number of bytes required to save this object in a stream.
        /// </summary>
        /// <param name="pcbSize">An integer indicating the number of bytes required to save this object in a stream (ULARGE_INTEGER)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out global::ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// IPersist.GetClassID is implemented separately from the public GetClassID above, so calls
        /// through an IPersist reference and calls on the class reach the native object by
        /// different routes. Change both signatures together, or the two paths will disagree on how
        /// the class id is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Returns a clone of this object.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// Assigns values from the specified object to this object.
        /// </summary>
        /// <param name="src">A reference to the ESRI.ArcGIS.esriSystem IClone interface on the object whose values are to be assigned to this object (IClone)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// Indicates whether two objects have the same values.
        /// </summary>
        /// <param name="other">A reference to an ESRI.ArcGIS.esriSystem IClone interface on the object whose values are to be compared with the values of this object. (IClone)</param>
        /// <returns>A Boolean output</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Indicates whether two objects are identical.
        /// </summary>
        /// <param name="other">A reference to an ESRI.ArcGIS.esriSystem IClone interface on the object whose references are to be compared with the references of this object. (IClone)</param>
        /// <returns>A Boolean output</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Returns an enumeration of supported connection points.
        /// </summary>
        /// <param name="ppEnum">The ppEnum (IEnumConnectionPoints)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// Finds a specified connection point.
        /// </summary>
        /// <param name="riid">The riid (GUID)</param>
        /// <param name="ppCP">The ppCP (IConnectionPoint)</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([global::System.Runtime.InteropServices.In()] ref System.Guid riid, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::ESRI.ArcGIS.Display.IConnectionPoint ppCP);
        
        /// <summary>
        /// Specifies whether the property is valid for this object.
        /// </summary>
        /// <param name="pUnk">An IUnknown input (IUnknown)</param>
        /// <returns>A Boolean output</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Specifies whether the property can be applied to this object.
        /// </summary>
        /// <param name="pUnk">An IUnknown input (IUnknown)</param>
        /// <returns>A Boolean output</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Returns the current value of the specified property for this object.
        /// </summary>
        /// <param name="pUnk">An IUnknown input (IUnknown)</param>
        /// <returns>A valid stored by value type.</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object get_Current([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Applies the specified property to this object.
        /// </summary>
        /// <param name="newObject">An IUnknown input (IUnknown)</param>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Apply([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object newObject);
        extern ESRI.ArcGIS.Carto.IMap ESRI.ArcGIS.Carto.IMapSurround.Map { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
