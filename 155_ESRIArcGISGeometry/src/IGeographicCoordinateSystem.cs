// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Calls through this interface use the members declared here, in this order, right after the
    /// three IUnknown slots; members inherited from ISpatialReference get no slots in this vtable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("40870D80-1DD2-11B2-BF4C-08002022F573")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeographicCoordinateSystem : ISpatialReference {
        
        /// <summary>
        /// Without PreserveSig a failing HRESULT becomes an exception, and the bool result is the
        /// retval, marshalled as VARIANT_BOOL.
        /// </summary>
        bool HasXYPrecision();
        
        bool HasZPrecision();
        
        bool HasMPrecision();
        
        /// <summary>
        /// Unlike the three Has methods above, the answer comes back through an out bool rather
        /// than a return value.
        /// </summary>
        void IsPrecisionEqual([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference otherSR, out bool IsPrecisionEqual);
        
        void SetFalseOriginAndUnits(double falseX, double falseY, double xyUnits);
        
        void SetZFalseOriginAndUnits(double falseZ, double zUnits);
        
        void SetMFalseOriginAndUnits(double falseM, double mUnits);
        
        /// <summary>
        /// ref makes each argument in/out, so the caller must assign all three variables before
        /// calling; the Z and M versions below follow the same pattern.
        /// </summary>
        void GetFalseOriginAndUnits(ref double falseX, ref double falseY, ref double xyUnits);
        
        void GetZFalseOriginAndUnits(ref double falseZ, ref double zUnits);
        
        void GetMFalseOriginAndUnits(ref double falseM, ref double mUnits);
        
        /// <summary>
        /// Bounds are ordered min then max per axis (XMin, XMax, YMin, YMax), and use out, so
        /// nothing needs assigning first.
        /// </summary>
        void GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        
        void SetDomain([global::System.Runtime.InteropServices.In()] double XMin, [global::System.Runtime.InteropServices.In()] double XMax, [global::System.Runtime.InteropServices.In()] double YMin, [global::System.Runtime.InteropServices.In()] double YMax);
        
        void GetZDomain(out double outZMin, out double outZMax);
        
        void SetZDomain([global::System.Runtime.InteropServices.In()] double inZMin, [global::System.Runtime.InteropServices.In()] double inZMax);
        
        void GetMDomain(out double outMMin, out double outMMax);
        
        void SetMDomain([global::System.Runtime.InteropServices.In()] double inMMin, [global::System.Runtime.InteropServices.In()] double inMMax);
        
        void Changed();

        /// <summary>
        /// These three getters come after all the methods, so they occupy the last three slots.
        /// </summary>
        IAngularUnit CoordinateUnit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IDatum Datum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        IPrimeMeridian PrimeMeridian { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
