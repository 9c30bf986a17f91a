/*
 * Declares the managed binding of a native COM cursor that derives from IFeatureCursor. It adds
 * NextObject, which returns a feature together with a time series value, a timestamp and an object
 * ID in one call. Reset takes no arguments. The members sit in vtable order, so they must not be
 * reordered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("CC018A66-24FB-11D4-B34C-00104BA2ABCC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalCursor : IFeatureCursor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FindField([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(1610678273)]
		IFields Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeature NextFeature();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature Object);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteFeature();
		/// <summary>
		/// UnmanagedType.Struct on an object return marshals it as a VARIANT, so the returned value
		/// arrives boxed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object InsertFeature([In][MarshalAs(UnmanagedType.Interface)] IFeatureBuffer buffer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Flush();
		/// <summary>
		/// pvarTimeSeries crosses as a VARIANT, phyTimeStamp is a 64-bit C# long, and all four
		/// references are sent in and overwritten on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void NextObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IFeature ppiFeature, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object pvarTimeSeries, [In][Out] ref long phyTimeStamp, [In][Out] ref int plOID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
