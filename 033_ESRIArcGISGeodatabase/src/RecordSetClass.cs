/*
 * Wraps a COM record set for .NET using extern members only, so each call crosses the interop
 * boundary into the COM object. The members fall into groups: read access through IRecordSet and
 * IRecordSet2, and members that name where the data comes from (a table with a query filter, a
 * query definition, or a fields collection). The rest cover row buffers and an insert cursor, XML
 * and stream persistence, and cloning. Strings cross as BSTRs and objects as interface pointers,
 * as the marshaling attribute on each parameter states.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// This is a creatable coclass: new RecordSetClass() instantiates the COM class registered
	/// under this Guid.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("B517E8C7-6EC0-46E0-80BB-D61ED691C5CE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class RecordSetClass : RecordSet, IRecordSet, IRecordSet2, IRecordSetInit, IXMLSerialize, IPersist, IPersistStream, IClone
	{
		/// <summary>
		/// The IRecordSet2 members are explicit implementations, so they can be reached only
		/// through an IRecordSet2 reference. The IRecordSet members at the end of the class are
		/// separate explicit bindings of the same names.
		/// </summary>
		extern IFields IRecordSet2.Fields
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// A C# indexer stands in for a COM property that takes a parameter.
		/// ((IRecordSet2)rs)[true] passes true as Recycling and returns an ICursor.
		/// </summary>
		extern ICursor IRecordSet2.this[[In] bool Recycling]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern bool IRecordSet2.IsFeatureCollection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern ITable IRecordSet2.Table
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The workspace goes in as an interface pointer and the table name as a BSTR. The result
		/// comes back as an ITable interface reference.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ITable SaveAsTable([In][MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace, [In][MarshalAs(UnmanagedType.BStr)] string TableName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DetachTable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSourceTable([In][MarshalAs(UnmanagedType.Interface)] ITable Table, [In][MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSourceQueryDef([In][MarshalAs(UnmanagedType.Interface)] IQueryDef QueryDef);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateTable([In][MarshalAs(UnmanagedType.Interface)] IFields Fields);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IRowBuffer CreateRowBuffer();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ICursor Insert();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		/// <summary>
		/// GetClassID is declared twice. A call through an IPersistStream reference binds to the
		/// explicit version below, and a call on the class itself uses this public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int, following the COM BOOL convention where 0 means false and any
		/// other value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size is reported through an out _ULARGE_INTEGER struct, so callers read it from the
		/// variable they pass in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		// IRecordSet members, as its derived interfaces and callers carry them.
		extern IFields IRecordSet.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// As with the IRecordSet2 indexer, Recycling goes in as a bool and an ICursor comes back.
		/// Reaching it needs a cast to IRecordSet.
		/// </summary>
		extern ICursor IRecordSet.this[[System.Runtime.InteropServices.In] bool Recycling] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IRecordSet.IsFeatureCollection { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ITable IRecordSet.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
