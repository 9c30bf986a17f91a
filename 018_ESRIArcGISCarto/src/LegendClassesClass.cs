/*
 * Wraps a creatable COM collection of legend classes, the entry interface that LegendClassClass
 * implements, with list editing by index and XML and stream persistence. Each member is an extern
 * InternalCall forwarded to the COM object, which keeps the list. Entries go in as ILegendClass
 * references, either appended or placed at a position, and the whole list is written or read back
 * as XML or through a binary stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[Guid("3507992D-7701-4DB7-9E4E-46F99675CB6A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LegendClassesClass : LegendClasses, ILegendClasses, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
	{
		#region "LegendClasses implementations"

		/// <summary>
		/// Index is passed unchanged to the COM object, which decides how an out-of-range value is
		/// handled; a failing HRESULT surfaces as a thrown exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		/// <summary>
		/// Add and Insert take the ILegendClass interface, so any object implementing it can be
		/// passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ILegendClass LegendClass);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ILegendClass LegendClass);
		#endregion

		#region "IXMLSerialize implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion

		#region "IXMLVersionSupport properties"

		/// <summary>
		/// Unlike in the other wrappers here, MinNamespaceSupported is a real C# property, so
		/// callers read it as a property instead of calling get_MinNamespaceSupported.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		#endregion

		#region "IPersistStream implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region "IPersist implementations"

		/// <summary>
		/// Explicit because the public GetClassID already implements the IPersistStream method with
		/// the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		#endregion
	}
}
