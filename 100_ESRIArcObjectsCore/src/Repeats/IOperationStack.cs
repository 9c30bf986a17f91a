/*
 * Declares a dual COM interface for a stack of IOperation objects. Do takes an operation, and Undo
 * and Redo take no arguments. Callers can read Count, items by index and the current undo and redo
 * operations, remove one entry, or reset the stack.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

	[ComImport]
	[Guid("303EE675-3087-11D2-94C9-080009EEBECB")]
	[TypeLibType(256)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOperationStack
	{
		[DispId(1610678272)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// C# exposes this indexer under its default name, Item, and callers write stack[i].
		/// </summary>
		[DispId(1610678273)]
		IOperation this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Do([In][MarshalAs(UnmanagedType.Interface)] IOperation operation);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Undo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Redo();

		/// <summary>
		/// TypeLibFunc(64) hides the property in type-library browsers. The explicit IDs step by
		/// one per member in declaration order when the four unattributed methods above are
		/// counted: 1610678273, then 1610678278.
		/// </summary>
		[DispId(1610678278)]
		IOperation UndoOperation
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(64)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678279)]
		IOperation RedoOperation
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(64)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In] int Index);
	}
}
