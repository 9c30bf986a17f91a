/*
 * Declares a creatable COM wrapper for cached raster function arguments; every member is an extern
 * InternalCall stub that the runtime forwards to the COM object with this Guid. The name-keyed
 * GetValue, PutValue, Remove and RemoveAll calls manage argument values, and Resolve and Update
 * take a geodatabase row and a property set. The persistence members save and restore the object
 * through a binary stream or through XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	///	<para>CachedRasterFunctionArguments class</para>
	/// </summary>
	[Guid("4D463957-3B81-46BA-AA8C-4654DE7D94E5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CachedRasterFunctionArgumentsClass : CachedRasterFunctionArguments, IRasterFunctionArguments, ICachedRasterFunctionArguments, IRasterCacheArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// The value of the property for a specific name.
		/// </summary>
		/// <param name="Name">Name</param>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Sets a property value.
		/// </summary>
		/// <param name="Name">Name</param>
		/// <param name="Value">Value</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Removes the property with the specified name.
		/// </summary>
		/// <param name="Name">Name</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Removes all properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <param name="pRow">A Geodatabase IRow interface</param>
		/// <param name="pPropertySet">A PropertySet</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

		/// <param name="pRow">A Geodatabase IRow interface</param>
		/// <param name="pPropertySet">A PropertySet</param>
		/// <param name="pTemplateArguments">A IRasterFunctionArguments interface</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		/// <summary>
		/// Public GetClassID satisfies IPersist; COM IPersistStream derives from IPersist, so it is
		/// declared again explicitly below with the same signature, and both write the class ID
		/// into the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Declared void, so no dirty state is returned to managed code; only a failure HRESULT
		/// reaches the caller, raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load reads state from a COM IStream, so the stream must be positioned where an earlier
		/// Save wrote this object's data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int standing for a COM BOOL: a nonzero value asks the object to clear
		/// its dirty flag after writing, zero leaves it as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports an upper bound in bytes, as a 64-bit unsigned integer structure, that a caller
		/// can use to size the stream before Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Serialize and Deserialize are the XML counterparts of Save and Load, both working
		/// through the IXMLSerializeData object passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Getter-style method flagged SpecialName for the IXMLVersionSupport minimum namespace;
		/// the string comes back as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
	}
}
