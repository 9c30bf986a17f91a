// Written from its callers; GUID generated here.
namespace ESRI.Reviewer.Engine {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Members are called through vtable slots in declared order. Each property accessor counts as
    /// a slot, and where a property has both, the getter is written first and comes before the
    /// setter.
    /// </summary>
    [ComImport(), Guid("869D443B-D6E3-48FA-A8E3-5285815ED681"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IValueEvaluationRuleHelper {
        
        /// <summary>
        /// The upper limit comes before the lower one: for a legal range of 10 to 20, a caller
        /// passes 20, then 10. Both are doubles, and the status text goes as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetToLegalRange([In] double lUpper, [In] double lLower, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);
        
        /// <summary>
        /// Uses the same argument order as SetToLegalRange: upper first, then lower, error type and
        /// status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetToProhibitedRange([In] double lUpper, [In] double lLower, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetToLegalMaximum([In] double lUpper, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetToLegalMinimum([In] double lLower, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetToExcludedValue([In] double lExcludedValue, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetToRequiredValue([In] double lRequiredValue, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);
        
        /// <summary>
        /// Takes a single double and returns the native verdict as a VARIANT_BOOL converted to
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Validate([In] double lValue);
        /// <summary>
        /// Get-only, so callers can read the limits but cannot assign a new array through this
        /// interface.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IDoubleArray Limits { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Get-only, returning the enum value the native object reports.
        /// </summary>
        ReviewerTypeofValueEvaluation TypeofValueEvaluation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// ApplyCorrection, InclusiveBounds and Tolerance each have a getter and a setter, so each
        /// takes two vtable slots.
        /// </summary>
        bool ApplyCorrection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        bool InclusiveBounds { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        double Tolerance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
    }
}
