// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Creatable COM class with no generated class interface; every member is an InternalCall
	/// extern that the runtime forwards to the native object. The SetTo methods each pass one or
	/// two double bounds or values, an integer error type and a BSTR status string; Validate tests
	/// one double and returns a bool, and the properties read or write the remaining settings.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("02974CC0-5211-4FE3-A14F-B5AEA51D66CE")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ValueEvaluationRuleHelperClass : ValueEvaluationRuleHelper, IValueEvaluationRuleHelper
	{
		/// <summary>
		/// The upper bound is the first argument and the lower bound the second, so a call written
		/// as (lower, upper) passes them swapped.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetToLegalRange([In] double lUpper, [In] double lLower, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);

		/// <summary>
		/// Same argument order as SetToLegalRange: upper bound first, then lower, then error type
		/// and status.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetToProhibitedRange([In] double lUpper, [In] double lLower, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);

		/// <summary>
		/// Takes only an upper bound, unlike the two-bound range setters above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetToLegalMaximum([In] double lUpper, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetToLegalMinimum([In] double lLower, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetToExcludedValue([In] double lExcludedValue, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetToRequiredValue([In] double lRequiredValue, [In] int lErrorType, [In, MarshalAs(UnmanagedType.BStr)] string sRevStatus);

		/// <summary>
		/// The double goes in by value; the only result is the returned bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([In] double lValue);

		/// <summary>
		/// Read-only; the getter returns an IDoubleArray interface pointer, and no setter exists.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IDoubleArray Limits { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Read-only, with no setter, unlike the three settable properties below.
		/// </summary>
		public virtual extern ReviewerTypeofValueEvaluation TypeofValueEvaluation { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		public virtual extern bool ApplyCorrection { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		public virtual extern bool InclusiveBounds { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		public virtual extern double Tolerance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
