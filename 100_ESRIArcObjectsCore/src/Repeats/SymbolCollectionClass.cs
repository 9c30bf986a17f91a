/*
 * Exposes a COM symbol collection to .NET: constructing the class creates the COM object
 * registered under the Guid attribute's CLSID, and the runtime forwards every extern member to
 * that object. Reset and Next step through entries as a cursor, while Replace and Remove address
 * entries by integer ID. The IPersistStream members write the collection's state to a COM stream
 * and read it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("0E5D8C66-8D91-11D3-9FCA-00C04F6BC6A5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SymbolCollectionClass : SymbolCollection, ISymbolCollection, IPersist, IPersistStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISymbolIdentifier Next();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Replace([In] int SymbolID, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int SymbolID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// IPersistStream declares its own GetClassID slot, so calls made through an IPersistStream
		/// reference land here rather than on the public GetClassID above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
