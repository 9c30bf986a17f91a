/*
 * Exposes a COM-creatable aggregation definition object to .NET. Constructing the class creates
 * the coclass named by the Guid, and each member is an extern InternalCall that the runtime
 * forwards to that native object, so no logic runs in managed code. Minimum and maximum value
 * arrays move in and out as a pair of IDoubleArray interfaces. The same object can be persisted
 * either to a COM stream or through XML serialization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Object AggregationDefinition class.
	/// </summary>
	[ComImport]
	[Guid("DE5E388C-9132-43CE-858B-9A811C7A1DB6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AggregationDefinitionClass : AggregationDefinition, IAggregationDefinition, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		#region IAggregationDefinition Members

		/// <summary>
		/// Both arrays come back in one call, through two out parameters marshaled as COM interface
		/// pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetValues([MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppMinValues, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppMaxValues);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValues([In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pMinValues, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pMaxValues);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// This is an explicit implementation, so a call made through an IPersistStream reference
		/// lands here. The public GetClassID above answers calls made through IPersist or through
		/// the class itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}
}
