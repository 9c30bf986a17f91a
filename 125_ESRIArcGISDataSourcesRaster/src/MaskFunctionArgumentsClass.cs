/*
 * Wraps a creatable COM object that holds named raster-function arguments, and every member is
 * forwarded to that object. Values are read and written by name through GetValue and PutValue,
 * with the name marshalled as a BSTR and the value as a VARIANT. The three IMaskFunctionArguments2
 * properties give typed access through COM array interfaces. The same argument set can also be
 * converted to and from JSON, saved to or loaded from an IStream, and serialized as XML. Most
 * IRasterFunctionArguments2 members are declared explicitly, so calls through that interface bind
 * to separate declarations that reach the same object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("350D8526-9FAD-4842-A77D-B2A6EC143DBF")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MaskFunctionArgumentsClass : MaskFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IMaskFunctionArguments, IMaskFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// The VARIANT held by the COM object is unboxed into a .NET object. A VT_R8 arrives as a
		/// boxed double and a VT_BSTR as a string, so callers must cast to the matching type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern public virtual object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Value is boxed into a VARIANT. Passing 5 sends VT_I4 while passing 5.0 sends VT_R8, so
		/// the numeric type written in C# is what the COM side stores.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RemoveAll();

		/// <summary>
		/// The row and the property set both travel as COM interface pointers. Update also receives
		/// a second arguments object as a third interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Resolve([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Update([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		/// <summary>
		/// These explicit declarations serve only calls made through an IRasterFunctionArguments2
		/// reference. They marshal names and values exactly like the public members above.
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
		extern void IRasterFunctionArguments2.Resolve([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Update([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();

		/// <summary>
		/// Both the JSON object and the mapper are passed as interface pointers. A null reference
		/// reaches COM as a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void FromJSON([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

		/// <summary>
		/// Raster is typed as object but marshalled as IUnknown, so the setter accepts any object
		/// that can be marshalled that way. The getter returns a runtime callable wrapper that
		/// callers cast to the interface they need.
		/// </summary>
		extern object IMaskFunctionArguments2.Raster
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// NoDataValues can be reached only through an IMaskFunctionArguments2 reference, and both
		/// of its accessors pass the string array as an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray IMaskFunctionArguments2.NoDataValues
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// IncludedRanges is likewise explicit, and it exchanges its values as a COM double-array
		/// interface.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IDoubleArray IMaskFunctionArguments2.IncludedRanges
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Class-typed calls use this public GetClassID, while IPersistStream-typed calls use the
		/// explicit one that follows.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is passed as a plain int, not a marshalled bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The out _ULARGE_INTEGER is a 64-bit size struct written by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// The returned BSTR is copied into a .NET string, and the marshaller frees the BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern public virtual string get_MinNamespaceSupported();

		// IRasterFunctionArguments2 members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Values, like Names and FileList, is get-only. Among the shown members, only PutValue,
		/// Remove and RemoveAll change the argument set.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
