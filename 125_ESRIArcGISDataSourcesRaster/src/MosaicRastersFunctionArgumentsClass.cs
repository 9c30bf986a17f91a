/*
 * Declares the managed wrapper for a COM object that holds named arguments for the mosaic rasters
 * function. PutValue stores a value under a name, GetValue reads it back, and Remove or RemoveAll
 * drop entries. Resolve and Update take a row and a property set, and Update also takes a template
 * set of arguments. The object can be saved to and loaded from a COM stream or XML. Every member
 * is extern, so the stored values live in the COM object.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// With ComImport and the Guid, creating this class creates the COM object, and
	/// ClassInterfaceType.None exposes it only through its interfaces.
	/// </summary>
	[Guid("94F10296-5868-4B2D-9596-E17BDD077E25"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport()]
	public class MosaicRastersFunctionArgumentsClass : MosaicRastersFunctionArguments, IRasterFunctionArguments, IMosaicRastersFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{

		#region "IRasterFunctionArguments members" 
		/// <summary>
		/// UnmanagedType.Struct marshals the value as a VARIANT, so it reaches managed code as a
		/// boxed object that the caller has to cast.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetValue([In, MarshalAs(UnmanagedType.BStr)]string Name);

		/// <summary>
		/// The value goes out as a VARIANT, so it has to be a type that COM interop can turn into
		/// one.
		/// </summary>
		public extern virtual void PutValue([In, MarshalAs(UnmanagedType.BStr)]string Name, [In, MarshalAs(UnmanagedType.Struct)]object Value);

		public extern virtual void Remove([In, MarshalAs(UnmanagedType.BStr)]string Name);

		public extern virtual void RemoveAll();

		public extern virtual void Resolve([In, MarshalAs(UnmanagedType.Interface)]IRow pRow, [In, MarshalAs(UnmanagedType.Interface)]IPropertySet pPropertySet);

		/// <summary>
		/// The template arguments are passed as another IRasterFunctionArguments interface pointer.
		/// </summary>
		public extern virtual void Update([In, MarshalAs(UnmanagedType.Interface)]IRow pRow, [In, MarshalAs(UnmanagedType.Interface)]IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)]IRasterFunctionArguments pTemplateArguments);

		#endregion

		#region "IPersistStream members" 
		public extern virtual void GetClassID(out Guid pClassID);

		/// <summary>
		/// The explicit form gives IPersistStream its own slot, apart from the public GetClassID
		/// above.
		/// </summary>
		extern void IPersistStream.GetClassID(out Guid pClassID);

		public extern virtual void IsDirty();

		public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)]IStream pstm);

		/// <summary>
		/// Any nonzero fClearDirty asks the object to clear its dirty flag after saving.
		/// </summary>
		public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)]IStream pstm, [In] int fClearDirty);

		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
		#region "IXMLSerialize members" 
		public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)]IXMLSerializeData data);

		public extern virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)]IXMLSerializeData data);
		#endregion
		#region "IXMLVersionSupport members" 
		public extern virtual string MinNamespaceSupported
		{
			// The returned BSTR is marshaled into a managed string.
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		#endregion
	}
}
