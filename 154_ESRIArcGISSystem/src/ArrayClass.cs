/*
 * Binds a creatable COM array holding IUnknown objects, with add, insert at an index, remove by
 * index, remove all, a count and element lookup. Count is a read-only property, while elements are
 * read by calling get_Element, so a loop reads Count and then calls get_Element once per index.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
	[Guid("8F2B6061-AB00-11D2-87F4-0000F8751720") /* Class */ ]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ArrayClass : Array, ESRI.ArcGIS.esriSystem.IArray
	{
		// Original interface: IArray

		public virtual extern void Add([In, MarshalAs(UnmanagedType.IUnknown)] object unk);

		/// <summary>
		/// Index is a plain int handed straight to the COM object, and unk is marshalled as an
		/// IUnknown.
		/// </summary>
		public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.IUnknown)] object unk);

		public virtual extern void Remove([In] int Index);

		public virtual extern void RemoveAll();

		public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// get_Element is a method rather than an indexer, so callers pass the index explicitly and
		/// receive the object as a raw IUnknown.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Element([In] int Index);
	}
}
