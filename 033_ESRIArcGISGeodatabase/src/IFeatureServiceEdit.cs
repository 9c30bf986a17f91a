/*
 * Declares the COM interface for feature service editing: adding a server edit moment, flushing
 * edits, checking for overflow, listing edited classes and reading their changes. StartEditQuery
 * and StopEditQuery are separate calls that a caller can pair around the change queries.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("787216E7-E03D-4F3F-868E-5642E1C6AB3D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IFeatureServiceEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddServerEditMoment([In] double editMoment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void FlushEdits();

		/// <summary>
		/// The flag travels both ways: the caller's value goes in, and the value the native side
		/// writes replaces it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OverflowedEdits([In][Out] ref bool OverflowedEdits);

		[DispId(1610678275)]
		IArray EditedClasses
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// editedClass is passed in, and inserts, updates and deletes come back as three out FID
		/// sets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetEditChanges([In][MarshalAs(UnmanagedType.Interface)] ITable editedClass, [MarshalAs(UnmanagedType.Interface)] out IFIDSet Inserts, [MarshalAs(UnmanagedType.Interface)] out IFIDSet Updates, [MarshalAs(UnmanagedType.Interface)] out IFIDSet Deletes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartEditQuery();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopEditQuery();
	}
}
