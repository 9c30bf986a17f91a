/*
 * Wraps a native COM object that describes a server object through IServerObjectDescription.
 * Creating the class makes the object registered under its GUID, and both members are extern calls
 * sent to that object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("64B34819-F839-497E-8C7D-D980DACD65EC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MapServerObjectDescriptionClass : MapServerObjectDescription, IServerObjectDescription
	{
		#region IServerObjectDescription Implementation

		public virtual extern string Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Marked SpecialName as the accessor of an indexed property. For a given
		/// esriAGSConnectionType it returns a UID wrapped as an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_ClientProxyCLSID([In] esriAGSConnectionType connType);

		#endregion

		/// <summary>
		/// Explicit interface getter, so that reading Type through an IServerObjectDescription
		/// reference reaches the native getter. The public Type property serves references to the
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string ESRI.ArcGIS.GISClient.IServerObjectDescription.get_Type();
	}
}
