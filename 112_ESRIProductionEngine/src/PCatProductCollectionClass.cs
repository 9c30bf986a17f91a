/*
 * Wraps a native COM collection of catalog products whose extern members the runtime forwards.
 * Count and Entry serve the entry and object collection interfaces, Item returns typed products,
 * and Add passes a product to the native collection.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;

namespace ESRI.Production.Engine 
{
	/// <summary>
	/// FCanCreate marks the native class as creatable from managed code.
	/// </summary>
	[Guid("2F3FE0F1-CB21-4306-937E-CC08D738896A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
    public class PCatProductCollectionClass :
        PCatProductCollection,
        IPCatEntryCollection,
        ICDBObjectCollection,
        IPCatProductCollection
	{
		public virtual extern int Count
		{
			get;
		}

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatEntry Entry([In] int lIndex);

		extern int ICDBObjectCollection.Count
		{
			get;
		}

		extern int IPCatProductCollection.Count
		{
			get;
		}

		[return: MarshalAs(UnmanagedType.Interface)]
		extern IPCatEntry IPCatProductCollection.Entry([In] int lIndex);

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPCatProduct Item([In] int lIndex);

		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IPCatProduct pPCatProduct);
        /// <summary>
        /// Calls through IPCatProductCollection.Item bind to this explicit InternalCall version,
        /// while get_Item exposes an int-indexed lookup under its accessor-style name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.Production.Engine.IPCatProduct ESRI.Production.Engine.IPCatProductCollection.Item(int lIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatProduct get_Item(int lIndex);
	}
}
