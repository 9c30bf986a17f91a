/*
 * Declares a COM find-result record with two ways to persist it. IXMLSerialize writes it to and
 * reads it from XML. IPersistStream saves it to and loads it from a COM IStream. GetClassID can be
 * called publicly or through the explicit IPersist implementation. get_MinNamespaceSupported
 * supplies the namespace string used for XML version support.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore {    
	[ComImport()]
	[Guid("16DA8D40-1D0A-45B8-8A9F-C9ABD3CC11E7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GlobeServerFindResultClass : GlobeServerFindResult, IGlobeServerFindResult, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport {
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		
		/// <summary>
		/// The class Guid is written into an out parameter rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		
		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int; a nonzero value asks the object to clear its
		/// dirty state once saved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		
		/// <summary>
		/// The size arrives as a _ULARGE_INTEGER, an unsigned 64-bit byte count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		
		/// <summary>
		/// The explicit IPersist.GetClassID lets the call resolve when the object is held as
		/// IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
	}
}
