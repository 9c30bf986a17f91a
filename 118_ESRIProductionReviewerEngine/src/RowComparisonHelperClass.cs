/*
 * Exposes a native COM object to .NET, with no managed logic of its own. Each member is an extern
 * stub marked InternalCall, so the runtime forwards every call to the native object and marshals
 * the arguments as the attributes specify. Callers reach the comparison members through
 * IRowComparisonHelper, binary stream persistence through IPersist and IPersistStream, XML
 * persistence through IXMLSerialize, and copying and equality checks through IClone.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Constructing this class activates the COM object registered under this Guid. FCanCreate
	/// marks it creatable, and ClassInterfaceType.None means callers use only the listed interfaces
	/// rather than a generated class interface.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("63D72A40-5ACA-47E2-9CE3-C7BDA75004D5")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RowComparisonHelperClass : RowComparisonHelper, IRowComparisonHelper, IPersist, IPersistStream, IXMLSerialize, IClone
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddComparison([In][MarshalAs(UnmanagedType.Interface)] IRowComparison ipComparison);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRevQuerySetFilter GetQuerySetFilterFromRow([In][MarshalAs(UnmanagedType.Interface)] IRow ipRow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRowComparison GetComparison([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRevQuerySetFilter GetQuerySetFilterFromRow_SupportsDateQuery([In][MarshalAs(UnmanagedType.Interface)] IRow ipRow, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace ipSearchFieldWorkspace);

		/// <summary>
		/// The native object fills in both the return value and a second flag written through the
		/// out parameter, so callers must read both.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasNullComparison([In][MarshalAs(UnmanagedType.Interface)] IRow ipRow, out bool pvblnIsAlwaysFalse);

		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID, so this explicit implementation
		/// binds the IPersistStream slot while the public method below serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back as a ULARGE_INTEGER structure through the out parameter, not as a
		/// return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
	    public virtual extern int ComparisonCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
