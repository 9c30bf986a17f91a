/*
 * Extends the feature service edit interface with one extra property that reports the edit session
 * mode. The base interface's members are declared again first, in their original order.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("61444C5B-A3B6-43EB-B869-1E253F3DB041")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IFeatureServiceEdit2 : IFeatureServiceEdit
	{
		/// <summary>
		/// A COM-imported interface does not inherit its base's vtable slots. The seven base
		/// members are therefore redeclared with new, in the same order, so they keep their
		/// positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AddServerEditMoment([In] double editMoment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void FlushEdits();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void OverflowedEdits([In][Out] ref bool OverflowedEdits);

		[DispId(1610678275)]
		new IArray EditedClasses
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetEditChanges([In][MarshalAs(UnmanagedType.Interface)] ITable editedClass, [MarshalAs(UnmanagedType.Interface)] out IFIDSet Inserts, [MarshalAs(UnmanagedType.Interface)] out IFIDSet Updates, [MarshalAs(UnmanagedType.Interface)] out IFIDSet Deletes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void StartEditQuery();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void StopEditQuery();

		/// <summary>
		/// The added property follows the redeclared base members, so its getter takes the next
		/// vtable slot after them.
		/// </summary>
		[DispId(1610743808)]
		esriFeatureServiceEditSessionMode EditSessionMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
