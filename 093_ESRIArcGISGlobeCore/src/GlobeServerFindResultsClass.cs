/*
 * Declares a COM collection of IGlobeServerFindResult items. Remove and Insert work by index, Add
 * takes a result without an index, and RemoveAll empties the collection. The whole collection is
 * persisted the same way as a single result: through XML serialization and through IPersistStream.
 * It also offers GetClassID and a minimum-namespace getter for XML version support.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore {    
	[ComImport()]
	[Guid("8A073E77-E06E-4584-81E1-3719C7D44293")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class GlobeServerFindResultsClass : GlobeServerFindResults, IGlobeServerFindResults, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport {
		/// <summary>
		/// The index is a 32-bit int. How an out-of-range value is handled is decided by the native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		
		/// <summary>
		/// The result is passed as a COM interface pointer, so any IGlobeServerFindResult
		/// implementation can be added, not only GlobeServerFindResultClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IGlobeServerFindResult pFindResult);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] IGlobeServerFindResult pFindResult);
		
		/// <summary>
		/// Serialize and Deserialize exchange the collection through an IXMLSerializeData object
		/// that the caller supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		
		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int; a nonzero value clears the dirty state after
		/// the save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		
		/// <summary>
		/// The explicit IPersist.GetClassID gives callers holding IPersist the same class-id call
		/// as the public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		
		/// <summary>
		/// The BSTR result is marshaled back as a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
	}
}
