/*
 * Wraps a COM object for managed callers. Each method is an extern InternalCall stub with no
 * managed body, so the runtime forwards every call to the COM object created for this class's
 * Guid. Effect values cross the boundary as VARIANTs and arrive as plain object. Sub-symbol names
 * travel as BSTRs, and pattern models travel as COM interface pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Schematic{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through the implemented interfaces; the Guid is the CLSID used when the class is
	/// instantiated.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("9b334d2d-d75f-11d4-8262-00500487cc1a")]
	public class NgDiscreteFilterClass: NgDiscreteFilter, INgDiscreteFilter, INgPropertyFilter{
		/// <summary>
		/// DispId gives the member its identifier for late-bound IDispatch calls. The Struct return
		/// marshaling delivers a VARIANT as object, which the caller has to cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEffect([In] esriNgDiscreteFilterEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void SetEffect([In] esriNgDiscreteFilterEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void RemoveEffect([In] esriNgDiscreteFilterEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern bool IsEffectSet([In] esriNgDiscreteFilterEffect effect);
		/// <summary>
		/// The sub-symbol effect members take a BSTR name as well as an esriNgSubSymbolEffect
		/// selector, unlike the filter-level effect members above, which take only the selector.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		public virtual extern void SetSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		public virtual extern void RemoveSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern bool IsSubSymbolEffectSet([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void RemovePatternModels();
		/// <summary>
		/// RemovePatternModel and AddPatternModel pass an INgPatternModel as a COM interface
		/// pointer, while RemovePatternModels takes no argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		public virtual extern void RemovePatternModel([In, MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern void AddPatternModel([In, MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
	}
}
