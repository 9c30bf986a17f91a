/*
 * Exposes the shaded relief function's arguments as a creatable COM class that holds named values.
 * GetValue and PutValue read and write entries by name as VARIANTs, and Remove and RemoveAll
 * delete them. Resolve takes a row and a property set. Update takes the same two plus a template
 * argument set. The arguments can also be written to and read from JSON, a stream or XML. All
 * bodies are extern InternalCall, so the COM object does the work.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// With ComImport and this Guid, new ShadedReliefFunctionArgumentsClass() activates the COM
	/// class that has this CLSID.
	/// </summary>
	[ComImport]
	[Guid("C0C4F4DB-7F2A-4050-A1E2-89CD7868C43A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ShadedReliefFunctionArgumentsClass : ShadedReliefFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IShadedReliefFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		/// <summary>
		/// Name is passed as a BSTR. The result comes back as a VARIANT converted to a .NET object,
		/// so callers must cast it to the type they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Value is converted to a VARIANT before the call, so any type that a VARIANT can hold can
		/// be stored under a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

		/// <summary>
		/// pTemplateArguments is typed as the base IRasterFunctionArguments, so any object
		/// implementing that interface can be passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		/// <summary>
		/// These explicit IRasterFunctionArguments2 members receive calls made through that
		/// interface. Calls on the class type bind to the public members above, and both reach the
		/// same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRasterFunctionArguments2.GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IJSONObject ToJSON();

		/// <summary>
		/// pOptRFTMapper is passed as a COM interface pointer together with the JSON object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromJSON([In][MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// IPersistStream's GetClassID is explicit, so the public GetClassID above answers calls on
		/// the class type and through IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int: 0 keeps the dirty flag, and any nonzero
		/// value clears it after the save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Returns a 64-bit unsigned upper bound on the bytes that Save will write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// Getter only. The BSTR it returns is converted to a .NET string.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		// IRasterFunctionArguments2 members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Names, Values and FileList are read-only and are returned as COM array interfaces.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
