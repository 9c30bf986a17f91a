/*
 * Declares the managed wrapper for the COM raster function that mosaics rasters. Bind hands it an
 * arguments object, Update needs no parameters, and Read takes a top-left corner, a raster and a
 * pixel block. The function can be saved to and loaded from a COM stream or XML. Every member is
 * extern, so all of its state and pixel work stay in the COM object the Guid names.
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
	/// ComImport makes new create the registered COM class rather than a managed object.
	/// </summary>
	[Guid("33C422D8-B2E5-4BA3-BDD3-2D6000E49723"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport()]
	public class MosaicRastersFunctionClass : MosaicRastersFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		#region "IRasterFunction members" 

		/// <summary>
		/// Bind takes its argument as a bare IUnknown, so managed code accepts any COM object here
		/// and leaves all checking to the COM side.
		/// </summary>
		public extern virtual void Bind([In, MarshalAs(UnmanagedType.IUnknown)]object pArguments);

		public extern virtual void Update();

		/// <summary>
		/// Read takes the raster and the pixel block as interface pointers and returns nothing, so
		/// any output has to come back through the passed block.
		/// </summary>
		public extern virtual void Read([In, MarshalAs(UnmanagedType.Interface)]IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)]IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)]IPixelBlock pPixelBlock);

		#endregion
		#region "IPersistStream members" 
		public extern virtual void GetClassID(out Guid pClassID);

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
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		#endregion
	}
}
