/*
 * Declares a COM interface that keeps values keyed by an esriNgBoundedFilterEffect, values keyed
 * by a sub-symbol name paired with an esriNgSubSymbolEffect, and a set of INgPatternModel
 * references. Each kind of key has get, set, remove and is-set calls, so a caller can test
 * IsEffectSet or IsSubSymbolEffectSet before reading. Every member goes straight to the native
 * object through its DispId.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[TypeLibType(4288)]
	[Guid( "9B334D30-D75F-11D4-8262-00500487CC1A" )]
	public interface INgBoundedFilter
	{
		/// <summary>
		/// The value comes back as a VARIANT, so the managed result is a boxed value of whatever
		/// type the native side returns, and the caller must cast it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetEffect([In] esriNgBoundedFilterEffect effect);
		/// <summary>
		/// effValue is passed as a VARIANT, so any boxed value the marshaler can convert is
		/// accepted on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void SetEffect([In] esriNgBoundedFilterEffect effect, [In][MarshalAs(UnmanagedType.Struct)] object effValue);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void RemoveEffect([In] esriNgBoundedFilterEffect effect);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		bool IsEffectSet([In] esriNgBoundedFilterEffect effect);
		/// <summary>
		/// Sub-symbol effects are addressed by the pair of subName, passed as a BSTR, and effect.
		/// The same pair is used by the remove, get and is-set calls that follow.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void SetSubSymbolEffect([In][MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect, [In][MarshalAs(UnmanagedType.Struct)] object effValue);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void RemoveSubSymbolEffect([In][MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSubSymbolEffect([In][MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		bool IsSubSymbolEffectSet([In][MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
		/// <summary>
		/// This call takes no argument, while the two calls after it remove or add a single
		/// INgPatternModel passed as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void RemovePatternModels();
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void RemovePatternModel([In][MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void AddPatternModel([In][MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
	}
}
