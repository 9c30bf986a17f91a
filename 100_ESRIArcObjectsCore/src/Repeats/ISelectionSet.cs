/*
 * Declares ISelectionSet and its extension ISelectionSet2 as IUnknown COM interfaces over a set of
 * object IDs. COM import interfaces build their vtable only from their own members. For that
 * reason ISelectionSet2 redeclares every base member with new, interleaved with its own
 * properties. Calls bind by declared position, so that order is fixed.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("F7AD47D1-D55E-11D1-8882-0000F877762D")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISelectionSet
	{
		void MakePermanent();

		void Add([In] int OID);

		/// <summary>
		/// Count and the list are passed as separate arguments; OIDList is passed by reference, so
		/// the native side receives the address of the int given.
		/// </summary>
		void AddList([In] int Count, [In] ref int OIDList);

		/// <summary>
		/// The combined set comes back through resultSet rather than as a return value, and Search
		/// likewise returns its cursor through ppCursor.
		/// </summary>
		void Combine([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet otherSet, [In] esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ISelectionSet resultSet);

		void Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor ppCursor);

		[return: MarshalAs(UnmanagedType.Interface)]
		ISelectionSet Select(
			[In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter,
			[In] esriSelectionType selType,
			[In] esriSelectionOption selOption,
			[In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer
			);

		void Refresh();

		void RemoveList([In] int Count, [In] ref int OIDList);
	}

	[ComImport]
	[Guid("098AF83F-8390-11D4-9FD1-00C04F6BDF0C")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISelectionSet2 : ISelectionSet
	{
		[DispId(1610678272)]
		IName FullName
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678273)]
		ITable Target
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		new void MakePermanent();

		/// <summary>
		/// Count sits between MakePermanent and Add, so the redeclared members and the new ones
		/// share a single slot sequence.
		/// </summary>
		[DispId(1610678275)]
		int Count { get; }

		new void Add([In] int OID);

		new void AddList([In] int Count, [In] ref int OIDList);

		new void Combine([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet otherSet, [In] esriSetOperation setOp, [MarshalAs(UnmanagedType.Interface)] out ISelectionSet resultSet);

		new void Search([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor ppCursor);

		[return: MarshalAs(UnmanagedType.Interface)]
		new ISelectionSet Select(
			[In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter,
			[In] esriSelectionType selType,
			[In] esriSelectionOption selOption,
			[In, MarshalAs(UnmanagedType.Interface)] IWorkspace selectionContainer
			);

		new void Refresh();

		[DispId(1610678282)]
		IEnumIDs IDs
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		new void RemoveList([In] int Count, [In] ref int OIDList);

		/// <summary>
		/// Update has the same signature as Search, so both return their cursor through the last
		/// parameter.
		/// </summary>
		void Update([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pQueryFilter, [In] bool Recycling, [MarshalAs(UnmanagedType.Interface)] out ICursor ppCursor);
	}
}
