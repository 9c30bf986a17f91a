/*
 * Declares the managed wrapper for a COM collection of resolution and level-of-detail pairs. The
 * Guid names the registered COM class, and every member is extern, so each call passes straight to
 * that COM object. Pairs go in through Add and come back by index through Get. Snap takes a
 * resolution and a resampling hint and returns a resolution and LOD through its out parameters.
 * The object can also be saved to and loaded from a COM stream or XML.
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
	/// ComImport with the Guid makes new create the registered COM object, and
	/// ClassInterfaceType.None means callers reach it only through the listed interfaces.
	/// </summary>
	[Guid("E3F15E14-512A-49AF-8078-EF31813D6EAB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport()]
	public class MosaicLODInfosClass : MosaicLODInfos, IMosaicLODInfos, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		#region "IMosaicLODInfos members" 

		public extern virtual void Add([In] double Resolution, [In] double LOD);

		/// <summary>
		/// Both values of the pair come back through out parameters, because the method returns
		/// nothing.
		/// </summary>
		public extern virtual void Get([In] int index, out double pResolution, out double pLOD);

		public extern virtual void Empty();

		public extern virtual void Snap([In] double Resolution, [In] esriRasterResamplingHint hint, out double pResolution, out double pLOD);
		#endregion

		#region "IPersistStream members" 
		public extern virtual void GetClassID(out Guid pClassID);

		/// <summary>
		/// The explicit form fills the IPersistStream slot, while the public GetClassID above
		/// serves calls made through the class or IPersist.
		/// </summary>
		extern void IPersistStream.GetClassID(out Guid pClassID);
		
		public extern virtual void IsDirty();

		public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)]IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as int, so any nonzero value asks the object to clear
		/// its dirty flag once it is saved.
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
			// The BSTR the object returns is marshaled into a managed string.
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		#endregion
	}
}
