/*
 * Wraps a creatable COM object for legend class formatting and declares, in C#, its persistence to
 * binary streams through IPersistStream and to XML through IXMLSerialize. Every declared member is
 * an extern InternalCall forwarded to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[Guid("7A3F91E6-B9E3-11D1-8756-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LegendClassFormatClass : LegendClassFormat, ILegendClassFormat, IPersistStream, IPersist, IXMLSerialize
	{
		#region "IPersistStream implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// Save and Load pair up on an IStream; a nonzero fClearDirty asks the object to mark
		/// itself clean after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region "IPersist implementations"

		/// <summary>
		/// Explicit because the public GetClassID already implements the IPersistStream method of
		/// the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		#endregion

		#region "IXMLSerialize implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion
	}
}
