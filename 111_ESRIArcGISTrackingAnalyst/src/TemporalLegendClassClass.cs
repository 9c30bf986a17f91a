/*
 * Binds a managed class to a COM object that holds a legend class with time settings: a symbol, a
 * label, a description, a format, a starting offset, a period, time units and a legend type. No
 * member here has a managed body; every one is extern with InternalCall, so the runtime forwards
 * each call to the COM object and turns failing results into exceptions. The same object answers
 * the ILegendClass and ITemporalLegendClass2 members, and it can be copied through IClone and
 * written to or read from streams through IPersistStream. The managed side keeps no state and
 * enforces no call order, so any ordering rules or value checks are decided by the COM object.
 */
namespace ESRI.ArcGIS.TrackingAnalyst {
    /// <summary>
    /// With ComImport and the Guid, using new on this class makes the runtime create the COM object
    /// registered under that class ID, and FCanCreate marks it as creatable.
    /// ClassInterfaceType.None means no class interface is exposed, so members are reached through
    /// the listed interfaces or the public members below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("CB53C720-14A6-11D5-B7CE-00010265ADC5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TemporalLegendClassClass : TemporalLegendClass, ITemporalLegendClass, ITemporalLegendClass2, ESRI.ArcGIS.Carto.ILegendClass, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.Carto.IDynamicLegendClass {
        /// <summary>
        /// The time value goes across as a VARIANT, so the caller passes a boxed value by
        /// reference. Which value types the COM object accepts, and what counts as an intersection,
        /// are decided on the COM side. This public method and the explicit
        /// ITemporalLegendClass2.intersects below are declared separately, but both reach the same
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool intersects([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vTimeValue);
        /// <summary>
        /// The reference value is also marshaled as a VARIANT and handed to the COM object. Nothing
        /// on the managed side links this call to intersects or checks the value before it is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void setReference([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varReference);
        /// <summary>
        /// As an explicit interface member, this Symbol is reachable only through an
        /// ITemporalLegendClass2 reference. ILegendClass.Symbol further down is a separate
        /// declaration, and both are dispatched to the one COM object.
        /// </summary>
        extern ESRI.ArcGIS.Display.ISymbol ITemporalLegendClass2.Symbol {
            // The symbol comes back as a COM interface pointer, which the runtime wraps in a
            // managed object typed as ISymbol.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Label is converted between a managed string and a BSTR in both directions, so every get
        /// returns a new managed string, not the instance that was set.
        /// </summary>
        extern string ITemporalLegendClass2.Label {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Description uses the same BSTR conversion as Label, and its value is stored only in the
        /// COM object.
        /// </summary>
        extern string ITemporalLegendClass2.Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The format crosses the boundary as an interface pointer, so a get returns a wrapper
        /// around the object the COM side holds, not a managed copy.
        /// </summary>
        extern ESRI.ArcGIS.Carto.ILegendClassFormat ITemporalLegendClass2.Format {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// StartingOffset and Period are plain doubles that pass without conversion. Their meaning
        /// depends on TimeUnits, which is a separate property, so changing the units does not
        /// rescale these numbers on the managed side.
        /// </summary>
        extern double ITemporalLegendClass2.StartingOffset {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        extern double ITemporalLegendClass2.Period {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Enum properties travel as their underlying integer values. Any range check on an
        /// out-of-range value happens in the COM object, if at all.
        /// </summary>
        extern ESRI.ArcGIS.TrackingAnalyst.enumTemporalUnits ITemporalLegendClass2.TimeUnits {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// Type selects the kind of temporal legend. It crosses as an integer, the same way
        /// TimeUnits does.
        /// </summary>
        extern ESRI.ArcGIS.TrackingAnalyst.enumTemporalLegendType ITemporalLegendClass2.Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
        /// <summary>
        /// This explicit interface method serves calls made through an ITemporalLegendClass2
        /// reference, while the public intersects above serves calls made on the class type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ITemporalLegendClass2.intersects([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vTimeValue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ITemporalLegendClass2.setReference([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varReference);
        /// <summary>
        /// SymbolSize has only a getter, so it can be read here but not set through this interface.
        /// The value is worked out by the COM object.
        /// </summary>
        extern double ITemporalLegendClass2.SymbolSize {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// SymbolColor is also read-only and is returned as a wrapped COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Display.IColor ITemporalLegendClass2.SymbolColor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This is the ILegendClass view of the symbol. Code that holds only an ILegendClass
        /// reference to this object reaches the symbol through this property.
        /// </summary>
        extern ESRI.ArcGIS.Display.ISymbol ESRI.ArcGIS.Carto.ILegendClass.Symbol {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// This is the ILegendClass form of the label, with the same BSTR conversion as the
        /// ITemporalLegendClass2 form.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.ILegendClass.Label {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        extern string ESRI.ArcGIS.Carto.ILegendClass.Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This is the ILegendClass form of the format, returned as a wrapper around the COM
        /// object's format interface.
        /// </summary>
        extern ESRI.ArcGIS.Carto.ILegendClassFormat ESRI.ArcGIS.Carto.ILegendClass.Format {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Clone returns the copy typed as IClone, so a caller that needs ILegendClass or
        /// ITemporalLegendClass2 must cast the result. How deep the copy goes is decided by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Assign copies state from src into this object. Because src is typed IClone, any IClone
        /// can be passed, and an object of the wrong kind is rejected only by the COM side, which
        /// surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Assign([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// IsEqual and IsIdentical both take another IClone and return a COM-computed bool. Neither
        /// one is implemented in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// This public GetClassID serves IPersistStream, and the explicit IPersist.GetClassID below
        /// serves IPersist. Both write the class ID into the out Guid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        /// <summary>
        /// Load reads the object's state from the stream at its current position, so it expects
        /// bytes in the layout that Save writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL passed as an int. Under the IPersistStream contract, a nonzero
        /// value asks the object to clear its dirty flag after a successful save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        /// <summary>
        /// pcbSize receives an unsigned 64-bit upper bound on the bytes Save would write, which a
        /// caller can use to size a stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        /// <summary>
        /// The interface ID is passed by reference as a Guid. The COM object's answer comes back
        /// only through the HRESULT, and a failing HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
        /// <summary>
        /// IsSupportedAtVersion and ConvertToSupportedObject work together when a document is
        /// written for a given elteLixVersion. The converted object comes back as a VARIANT
        /// typed object, which callers must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        /// <summary>
        /// Before the managed caller receives the VARIANT result, the runtime converts it to an
        /// object: an interface pointer arrives as a COM wrapper object, and a number arrives as a
        /// boxed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        /// <summary>
        /// Count is a public int property with both a getter and a setter, and both accessors go to
        /// the COM object. It is not an explicit interface member, so it can be read or written on
        /// the class type directly.
        /// </summary>
        public extern virtual int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }
    }
}
