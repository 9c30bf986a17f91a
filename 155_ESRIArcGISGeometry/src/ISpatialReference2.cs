/*
 * Declares an IUnknown-based COM interface for a native spatial reference. It exposes the
 * reference's descriptive strings and code, restricted integer handles to its implementation, and
 * the precision and domain settings for XY, Z and M coordinates. For each axis group the setters
 * and getters come in pairs, covering the false origin with units and the min/max domain. The
 * getters return through ref or out parameters because the native methods fill several values at
 * once. The precision comparisons take another ISpatialReference, and the two Apply methods pass
 * point arrays whose lengths are tied to a count argument. All state lives in the native object,
 * and this declaration only fixes the call slots and the marshaling.
 */
namespace ESRI.ArcGIS.Geometry {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Slots follow declaration order after IUnknown's three, and the ISpatialReference base adds
    /// none, so the members here must stay in native order.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("3267D410-F5D9-11D3-9F69-00C04F6BDD7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReference2 : ESRI.ArcGIS.Geometry.ISpatialReference {
        
        /// <summary>
        /// DispIds are carried over from the type library but are not used for calls through an
        /// IUnknown-only interface. Each get-only property takes one slot for its accessor, and its
        /// BSTR result arrives as a managed string.
        /// </summary>
        [DispId(1610678272)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678273)]
        string Alias {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678274)]
        string Abbreviation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678275)]
        string Remarks {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610678276)]
        int FactoryCode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FRestricted marks the accessor as hidden from scripting clients. ComAliasName keeps the
        /// type library's handle type name on a value that is marshaled as a plain 32-bit int, and
        /// that value is opaque to managed code.
        /// </summary>
        [ComAliasName("ESRI.ArcGIS.Geometry.esriSpatialReferenceImplHandle")]
        [DispId(1610743808)]
        int SpatialReferenceImpl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriSpatialReferenceImplHandle")]
            get;
        }
        
        [DispId(1610743809)]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriPrecisionImplHandle")]
        int PrecisionImpl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriPrecisionImplHandle")]
            get;
        }
        
        [ComAliasName("ESRI.ArcGIS.Geometry.esriPrecisionExImplHandle")]
        [DispId(1610743810)]
        int PrecisionExImpl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [return: ComAliasName("ESRI.ArcGIS.Geometry.esriPrecisionExImplHandle")]
            get;
        }
        
        /// <summary>
        /// In a COM interop signature, bool marshals by default as VARIANT_BOOL, so the native
        /// true/false maps onto these results without extra attributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasXYPrecision();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasZPrecision();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasMPrecision();
        
        /// <summary>
        /// Unlike IsXYPrecisionEqual and its Z and M forms below, this method reports through an
        /// out bool rather than a return value, so callers must supply a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsPrecisionEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference otherSR, out bool IsPrecisionEqual);
        
        /// <summary>
        /// Each setter takes the false origin and the units together for one axis group, and the
        /// Get counterparts below read back the same pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFalseOriginAndUnits(double falseX, double falseY, double xyUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetZFalseOriginAndUnits(double falseZ, double zUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMFalseOriginAndUnits(double falseM, double mUnits);
        
        /// <summary>
        /// These getters use ref, so C# requires the caller to assign the variables before the
        /// call. The values go in and the native side writes the results back: for example, pass 0,
        /// 0, 0 and read all three variables afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFalseOriginAndUnits(ref double falseX, ref double falseY, ref double xyUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZFalseOriginAndUnits(ref double falseZ, ref double zUnits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMFalseOriginAndUnits(ref double falseM, ref double mUnits);
        
        /// <summary>
        /// The domain getters use out, so no initial values are needed. Keep the XMin, XMax, YMin,
        /// YMax order aligned with the setter below when copying a domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDomain([In()] double XMin, [In()] double XMax, [In()] double YMin, [In()] double YMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZDomain(out double outZMin, out double outZMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetZDomain([In()] double inZMin, [In()] double inZMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMDomain(out double outMMin, out double outMMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMDomain([In()] double inMMin, [In()] double inMMax);
        
        /// <summary>
        /// This property has both accessors, so it takes two slots, getter before setter. The unit
        /// is passed as an interface pointer in both directions.
        /// </summary>
        [DispId(1610743827)]
        ESRI.ArcGIS.Geometry.ILinearUnit ZCoordinateUnit {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Changed();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsXYPrecisionEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference otherSR);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMPrecisionEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference otherSR);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsZPrecisionEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference otherSR);
        
        /// <summary>
        /// SizeParamIndex=0 tells the marshaler that cPoints, the first parameter, is the element
        /// count of Points. For 3 points, pass cPoints 3 with an array of at least 3 WKSPoint
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyXYPrecision(int cPoints, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ESRI.ArcGIS.esriSystem.WKSPoint[] Points);
        
        /// <summary>
        /// All three arrays share cPoints as their size parameter, so Points, ms and zs must each
        /// hold at least cPoints entries, one M and one Z per point. For example, 4 points need 4
        /// WKSPoint values, 4 ms and 4 zs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyPrecision(int cPoints, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ESRI.ArcGIS.esriSystem.WKSPoint[] Points, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] double[] ms, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] double[] zs);
    }
}
