/*
 * Declares the COM interface a managed caller uses to read a feature service layer's JSON, URL, ID
 * and resource string and to pull its changes. Each member is an InternalCall stub that the
 * runtime forwards to the native object behind the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// The interface derives from IUnknown, so the order in which members are declared fixes their
	/// vtable slots. Reordering or inserting a member would send calls to the wrong native method.
	/// </summary>
	[Guid("4D7C5B77-45B0-44A7-A9ED-3FAC1F83E842")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IFeatureServiceDataset
	{
		[DispId(1610678272)]
		IJSONObject LayerJSON
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		IJSONObject LayerJSONWithAdvancedSymbols
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678274)]
		string LayerURL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678275)]
		int LayerID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678276)]
		string OriginalResource
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsDiagramDynamicLayer();

		/// <summary>
		/// momentDateVar is marshaled as a VARIANT. The result comes back as three separate out FID
		/// sets: added, updated and deleted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ExtractChanges([In] [MarshalAs(UnmanagedType.Struct)] object momentDateVar, [MarshalAs(UnmanagedType.Interface)] out IFIDSet ppAddedFIDSet, [MarshalAs(UnmanagedType.Interface)] out IFIDSet ppUpdatedFIDSet, [MarshalAs(UnmanagedType.Interface)] out IFIDSet ppDeletedFIDSet);
	}
}
