/*
 * Wraps a creatable COM argument set for a raster function, a store of named values that can also
 * be saved to COM streams and XML. GetValue and PutValue read and write values by name as
 * VARIANTs, Remove and RemoveAll drop them, and Resolve and Update relate the set to a geodatabase
 * row and a property set. Because the class implements IRasterFunctionArguments, an instance is
 * the kind of object PanSharpenGramSchmidtFunctionClass.Bind can receive. All members are extern,
 * so the values live in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.Geodatabase;
	[Guid("767381FF-3ECC-4685-8997-4F2E0F523CEC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PanSharpenGramSchmidtFunctionArgumentsClass : PanSharpenGramSchmidtFunctionArguments, IRasterFunctionArguments, IPanSharpenGramSchmidtFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		/// <summary>
		/// The name is sent as a BSTR, and the value comes back as a VARIANT that is unboxed to
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
		/// <summary>
		/// pTemplateArguments takes another IRasterFunctionArguments, which may be an instance of
		/// this same class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// Calls through IPersistStream land on this explicit method, and the public GetClassID
		/// above serves the other interfaces that declare it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
