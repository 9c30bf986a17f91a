/*
 * Wraps a native COM raster function coclass, which is identified by its GUID, so managed code can
 * create it with new and use it through the raster function, persistence, XML serialization, XML
 * version and key property interfaces. Every member is an extern InternalCall stub with no managed
 * body. The runtime forwards each call to the native object and converts arguments and results as
 * the MarshalAs attributes direct. State can be saved either to a stream or to XML. Key properties
 * are read and written either for the whole function or for one band, chosen by a band index.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
	/// reach this object only through the interfaces it lists. FCanCreate marks the coclass as one
	/// that can be created.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[GuidAttribute("DC71D132-E02E-4DFF-852B-7E1F10024D9B")]
	public class IdentityFunctionClass : IdentityFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport, IRasterKeyProperties
	{
		//
		//	IRasterFunction
		//

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		/// <summary>
		/// Read returns void and takes all three arguments as [In] interface pointers, so any
		/// result can reach the caller only through the pixel block object's own state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

		//
		//	IPersist Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		//
		//	IPersistStream Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		/// <summary>
		/// Declared void, so only a failing HRESULT reaches managed code, and it arrives as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load reads from an IStream of the same kind that Save writes to, so a saved function can
		/// be restored from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int rather than a bool, so callers pass an integer flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size bound comes back in the _ULARGE_INTEGER struct and not as a managed long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		//
		//	IXMLSerialize Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Deserialize reads from the same IXMLSerializeData type that Serialize writes to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		//
		//	IXMLVersionSupport Methods
		//
		public virtual extern string MinNamespaceSupported
		{
			// The native BSTR is marshaled to a managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		// *** Helper methods to create/get/remove/list key properties ***

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);

		/// <summary>
		/// vtValue is marshaled as a VARIANT (UnmanagedType.Struct), so the object passed in must
		/// be a type the runtime can convert to a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.Struct)] object vtValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);

		/// <summary>
		/// Names and values come back through two separate out arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);

		/// <summary>
		/// This works like GetProperty but is scoped to the band chosen by BandIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex, [In, MarshalAs(UnmanagedType.Struct)] object vtValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);

		/// <summary>
		/// Here BandIndex is the first parameter, while the other band methods take the name first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetAllBandProperties([In] int BandIndex, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);
	}
}
