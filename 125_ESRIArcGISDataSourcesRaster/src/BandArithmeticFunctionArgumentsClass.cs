/*
 * Wraps a COM argument set for a band arithmetic raster function, whose named values are read and
 * written as VARIANTs. It implements both IRasterFunctionArguments and IRasterFunctionArguments2,
 * so the six value-handling methods appear twice. The public members serve the first interface and
 * the explicit ones serve the second, and all of them forward to the same COM object. JSON, binary
 * stream and XML persistence sit alongside. Nothing is stored on the managed side: every member is
 * extern and runs in the COM class named by the Guid.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("6f19d624-24fe-4eac-bf1f-a117928de308")]
	public class BandArithmeticFunctionArgumentsClass : BandArithmeticFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IBandArithmeticFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		/// <summary>
		/// The name is sent as a BSTR, and the value comes back as a VARIANT turned into object, so
		/// callers cast it to the type they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Value is packed into a VARIANT for the call, so the native side sees a COM value rather
		/// than the managed object's own type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
		/// <summary>
		/// Update takes the same row and property set pair as Resolve. It adds a template argument
		/// set typed by the first interface, so any argument object implementing it can be passed
		/// as the template.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
		/// <summary>
		/// The explicit implementations give IRasterFunctionArguments2 its own slots, and calling
		/// through either interface reaches the same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
		extern object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IJSONObject ToJSON();
		/// <summary>
		/// FromJSON takes an IJSONObject of the kind ToJSON returns, together with a mapper
		/// interface passed straight through to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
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

		// IRasterFunctionArguments2 members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Values is read as an IVariantArray, the array form of the VARIANTs GetValue returns,
		/// while Names and FileList come back as IStringArray.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Names, Values and FileList each have only a getter, so none of them can be assigned
		/// through IRasterFunctionArguments2.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
