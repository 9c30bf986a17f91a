/*
 * Declares a COM interface that lets managed code step through the features of a native cursor,
 * edit, insert and delete them, and fetch a feature together with a time-series value, a 64-bit
 * time stamp and an object ID in one call. Every call goes to the native object's vtable slot in
 * the order the members are written. That order is part of the binary contract with the native
 * object.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The runtime uses this GUID as the interface ID when a COM object is cast to this type, so
	/// the cast succeeds only if the native object answers a QueryInterface for it.
	/// </summary>
	[Guid("cc018a66-24fb-11d4-b34c-00104ba2abcc")]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalCursor: ESRI.ArcGIS.Geodatabase.IFeatureCursor
	{
		/// <summary>
		/// The slots of a ComImport interface are laid out only from the members listed on it, in
		/// order, so each member here must keep its place; inserting or reordering one shifts every
		/// later call onto the wrong native function.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int FindField([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name);
		[System.Runtime.InteropServices.DispId(1610678273)]
		ESRI.ArcGIS.Geodatabase.IFields Fields
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IFeature NextFeature();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UpdateFeature([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Object);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeleteFeature();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		object InsertFeature([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureBuffer buffer);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Flush();
		/// <summary>
		/// All four parameters are [In, Out] ref, so the caller must assign each variable before
		/// the call, as C# requires, and then reads the results back from the same variables; the
		/// third one is a 64-bit long.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void NextObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.Geodatabase.IFeature ppiFeature, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] ref object pvarTimeSeries, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref long phyTimeStamp, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int plOID);
		/// <summary>
		/// Reset holds the last slot, so any new member has to go after it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Reset();
	}
}
