/*
 * Keeps an ordered collection of IDataElement references that callers change with Add, Insert,
 * Remove and RemoveAll, and that can be written to and read from XML or a COM stream. All work
 * happens in the COM object named by the Guid attribute, and each extern stub only forwards the
 * call. It also reports, through get_MinNamespaceSupported, the minimum XML namespace it supports.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("796A16FE-2F8F-4971-B14B-E42F041F6703")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class DataElementsClass : DataElements, IDataElements, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// The index is a 32-bit position passed through unchanged, with no bounds check in managed
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Add appends at the end, while Insert takes an explicit position first and the element
		/// second.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IDataElement DataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IDataElement DataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// The public GetClassID serves callers that do not go through an IPersist reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state after saving, per
		/// IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Calls made through an IPersist reference bind to this explicit implementation instead of
		/// the public GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// SpecialName marks this as an accessor-style name in metadata. Because no C# property is
		/// declared, callers use this method name directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
	}
}
