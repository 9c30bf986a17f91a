/*
 * Wraps a native COM temporal operator for .NET callers. The class is a creatable COM import whose
 * members have no managed bodies, so the runtime forwards every call to the native object
 * registered under the class GUID. Callers set a date-time or an interval through the setters,
 * combine the result with another operator through Add and Subtract, and read it back through the
 * getters. The public members and the explicit ITemporalOperator2 and ITemporalOperator3 slots all
 * reach that one native object. IClone, IPersistStream and IDocumentVersionSupportGEN let a host
 * copy, compare, save, load and version-check it.
 */
using ESRI.ArcGIS.GeoDatabaseExtensions;
#pragma warning disable 1591

namespace ESRI.ArcGIS.TrackingAnalyst
{

    /// <summary>
    /// Calling new on this class makes the runtime create the native class registered under the
    /// GUID below. ClassInterfaceType.None means no class interface is produced, so COM clients see
    /// the object only through the interfaces in the base list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B2034200-7C86-11D6-B84D-00010265ADC5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TemporalOperatorClass : ESRI.ArcGIS.TrackingAnalyst.TemporalOperator, ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator, ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2, ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
    
        /// <summary>
        /// Builds the date-time from separate parts: year is an int and every other part is a
        /// short, each passed by value as input only. A failing HRESULT from the native call comes
        /// back as an exception rather than a return value, and the same holds for every extern
        /// member in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDateTime([System.Runtime.InteropServices.In()] int lYear, [System.Runtime.InteropServices.In()] short lMonth, [System.Runtime.InteropServices.In()] short lDayOfMonth, [System.Runtime.InteropServices.In()] short lHour, [System.Runtime.InteropServices.In()] short lMinute, [System.Runtime.InteropServices.In()] short lSecond, [System.Runtime.InteropServices.In()] short lMillisecond);
    
        /// <summary>
        /// The quantity is a double, so a fractional amount such as 1.5 of whichever unit is passed
        /// can be expressed. IntervalQuantity and IntervalUnits below read the pair back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterval([System.Runtime.InteropServices.In()] double dQuantity, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits enumUnits);
    
        /// <summary>
        /// For an extern property, the InternalCall attribute has to sit on the accessor the
        /// runtime forwards, which is why it appears on the getter and not on the property.
        /// </summary>
        public virtual extern ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect it has shows only through the
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    
        /// <summary>
        /// The other operator crosses the boundary as a COM interface pointer typed as the
        /// GeoDatabaseExtensions ITemporalOperator. Any object implementing that interface can be
        /// passed, including another instance of this class, since this class implements it too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
    
        /// <summary>
        /// Uses the same marshalling as Add. It returns nothing, so the outcome is read from this
        /// object's getters afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Subtract([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
    
        /// <summary>
        /// A COM parameterized property exposed as a method, because C# has no named indexed
        /// properties. Both the format and the result travel as BSTRs. ITemporalOperator2 and
        /// ITemporalOperator3 expose the same getter as an indexer, so op[format] through those
        /// interfaces reaches the native object through each interface's own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_AsString([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFormat);
    
        /// <summary>
        /// The value comes back as a VARIANT boxed into object, so its runtime type depends on what
        /// the native side fills in, and callers must cast it.
        /// </summary>
        public virtual extern object AsDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; }
    
        /// <summary>
        /// Takes the unit to express the interval in and returns the converted value as a VARIANT
        /// boxed into object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_AsInterval([System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits enumUnits);
    
        /// <summary>
        /// Also marshalled from a VARIANT, so check its runtime type before casting.
        /// </summary>
        public virtual extern object Value { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; }
    
        /// <summary>
        /// Read this together with IntervalUnits, because the quantity has no meaning without the
        /// unit beside it.
        /// </summary>
        public virtual extern double IntervalQuantity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    
        public virtual extern ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits IntervalUnits { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    
        /// <summary>
        /// The text goes to the native object as a BSTR and is parsed there, so the accepted
        /// formats are decided by the native code. A rejected string comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDateTimeFromString([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDateTime);
    
        /// <summary>
        /// Accepts any value that can be marshalled as a VARIANT, so a boxed DateTime, which
        /// becomes a COM date, a string or a number can all be passed. Which of these the native
        /// object accepts is decided on its side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDateTimeFromVariant([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DateTime);
    
    
        #region ITemporalOperator2 implementation
        /// <summary>
        /// These explicit implementations bind ITemporalOperator2's own interface slots, so a
        /// caller holding that interface reaches the native object through it. Making them explicit
        /// keeps them from clashing with the public members of the same names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.SetDateTime([System.Runtime.InteropServices.In()] int lYear, [System.Runtime.InteropServices.In()] short lMonth, [System.Runtime.InteropServices.In()] short lDayOfMonth, [System.Runtime.InteropServices.In()] short lHour, [System.Runtime.InteropServices.In()] short lMinute, [System.Runtime.InteropServices.In()] short lSecond, [System.Runtime.InteropServices.In()] short lMillisecond);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.SetInterval([System.Runtime.InteropServices.In()] double dQuantity, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits enumUnits);
        
        /// <summary>
        /// The explicit properties below repeat InternalCall on their getters for the same reason
        /// as the public properties.
        /// </summary>
        extern ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorType ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.Reset();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.Subtract([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
        
        /// <summary>
        /// ITemporalOperator2 declares the formatted text as an indexer keyed by the format string,
        /// so callers write op[format]. Its marshalling matches get_AsString: a BSTR in and a BSTR
        /// out.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFormat]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// AsDate, Value, IntervalQuantity and IntervalUnits below mirror the public getters
        /// through this interface's slots, with the same VARIANT marshalling for the object-typed
        /// ones.
        /// </summary>
        extern object ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.AsDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        extern object ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        extern double ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.IntervalQuantity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator2.IntervalUnits
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        #endregion
        
    
        /// <summary>
        /// Returns its text through an out BSTR rather than as a return value. eUnits is the
        /// TrackingAnalyst enumTemporalUnits, not the GeoDatabaseExtensions unit enum taken by
        /// SetInterval. eAppearance is an esriCaseAppearance value, and bvPlural is a plain bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TemporalUnitsAsString([System.Runtime.InteropServices.In()] ESRI.ArcGIS.TrackingAnalyst.enumTemporalUnits eUnits, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.esriCaseAppearance eAppearance, [System.Runtime.InteropServices.In()] bool bvPlural, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrUnitString);
    
        #region ITemporalOperator3 implementation
        /// <summary>
        /// The explicit members in this region cover everything explicitly bound for
        /// ITemporalOperator2, plus the string and variant setters. Each one binds
        /// ITemporalOperator3's own slot, so a caller holding that interface reaches the native
        /// object without going through the public members of the same names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.SetDateTimeFromString([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDateTime);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.SetDateTimeFromVariant([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DateTime);
        
        /// <summary>
        /// Has the same parameter types and input-only marshalling as the public SetDateTime: an
        /// int year and short parts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.SetDateTime([System.Runtime.InteropServices.In()] int lYear, [System.Runtime.InteropServices.In()] short lMonth, [System.Runtime.InteropServices.In()] short lDayOfMonth, [System.Runtime.InteropServices.In()] short lHour, [System.Runtime.InteropServices.In()] short lMinute, [System.Runtime.InteropServices.In()] short lSecond, [System.Runtime.InteropServices.In()] short lMillisecond);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.SetInterval([System.Runtime.InteropServices.In()] double dQuantity, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits enumUnits);
        
        extern ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorType ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.Reset();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.Subtract([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator piOtherOperator);
        
        /// <summary>
        /// Uses the same indexer form as in ITemporalOperator2: the format string is the key, and
        /// both the key and the result cross as BSTRs.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.this[[System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFormat]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        extern object ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.AsDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        extern object ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.Value
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        extern double ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.IntervalQuantity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOperatorUnits ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator3.IntervalUnits
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        #endregion
        
    
        /// <summary>
        /// Returns a new COM object as an IClone interface pointer, so the caller casts it to one
        /// of the interfaces it needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
    
        /// <summary>
        /// Copies src's state into this existing object instead of creating a new one. src arrives
        /// as an IClone interface pointer, and what gets copied is decided by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
    
        /// <summary>
        /// Returns the native comparison result as a bool, converted from the COM boolean the
        /// interface declares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    
        /// <summary>
        /// Takes the same kind of argument as IsEqual and returns a bool, but it is a separate call
        /// with its own slot on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    
        /// <summary>
        /// Writes the class identifier into an out Guid. A host stores this next to the saved
        /// stream so it can create the right class before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// IPersistStream declares GetClassID again, so that slot is bound explicitly here while
        /// the public method serves IPersist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Declared with no return value, so only a failing HRESULT reaches the caller, as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
    
        /// <summary>
        /// Reads state from a stream written earlier by Save. The stream arrives as an IStream
        /// interface pointer owned by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int. A nonzero value asks the object to clear
        /// its dirty flag after writing, and zero leaves the flag as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
    
        /// <summary>
        /// Reports the largest number of bytes Save may write, through an out _ULARGE_INTEGER, so a
        /// host can size storage before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    
        /// <summary>
        /// Returns the native answer for the given docVersion as a bool. ConvertToSupportedObject
        /// below takes the same argument type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    
        /// <summary>
        /// Returns its result as a VARIANT boxed into object for the given docVersion, so callers
        /// must check its runtime type before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
#pragma warning restore 1591
