/*
 * Declares a layer interface's COM vtable so managed code can call a native layer object through
 * its runtime-callable wrapper. A ComImport interface gets no vtable slots from the interfaces it
 * extends, so the slots come only from the members declared here, in declaration order. Display
 * properties come first, then Draw, then the feature-class, field, selection and search members.
 * Each call goes straight to the COM object. Since no member uses PreserveSig, a failing HRESULT
 * surfaces as an exception.
 */
using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Inheriting IFeatureLayer gives C# type compatibility only. Moving, adding or removing any
	/// member below shifts every later slot and sends calls to the wrong native method.
	/// </summary>
	[ComImport]
	[Guid("E156D7E5-22AF-11D3-9F99-00C04F6BC78E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IGeoFeatureLayer : IFeatureLayer
	{
		[DispId(1610678272)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		

		[DispId(1610678274)]
		bool Valid
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		

		[DispId(1610678275)]
		IEnvelope AreaOfInterest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		[DispId(1610678276)]
		double MinimumScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		
		[DispId(1610678278)]
		double MaximumScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		
		[DispId(1610678280)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678282)]
		bool ShowTips
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The indexer takes three doubles and returns a BSTR converted to a managed string.
		/// IndexerName makes it appear as TipText outside C#.
		/// </summary>
		[IndexerName("TipText")]
		[DispId(1610678284)]
		string this[[In] double X,
					[In] double Y,
					[In] double Tolerance]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678285)]
		bool Cached
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		[DispId(1610678287)]
		int SupportedDrawPhases
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		

		/// <summary>
		/// This property is write-only: with no getter declared, reading it does not compile.
		/// </summary>
		[DispId(1610678288)]
		ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Draw and Search carry no DispId. That does not affect calls, because an IUnknown-based
		/// interface binds by slot, not by dispatch id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In][ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase,
				  [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display,
				  [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);

		[DispId(1610743808)]
		IFeatureClass FeatureClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610743810)]
		string DataSourceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743812)]
		string DisplayField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743814)]
		bool Selectable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// The result comes back as a feature-cursor interface pointer wrapped for managed use. The
		/// Recycling flag is passed to the native method unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor Search([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter,
							  [In] bool Recycling);

		[DispId(1610743817)]
		bool ScaleSymbols
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This is the last declared slot. It has the same parameters and result type as Search but
		/// its own slot, so the two must keep this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor SearchDisplayFeatures([In] [MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter,
											 [In] bool Recycling);
	}
}
