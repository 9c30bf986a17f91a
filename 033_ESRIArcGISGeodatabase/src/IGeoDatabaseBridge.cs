/*
 * Declares a single-method COM interface that returns a feature cursor over a feature class for a
 * caller-supplied array of feature IDs, with a Recycling flag passed straight through.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.Geodatabase
{
	#region Interface IGeoDatabaseBridge
	/// <summary>
	/// Summary description for IGeoDatabaseBridge.
	/// </summary>
	[ComImport()]
	[Guid("9999E240-ECD1-4979-83E6-B557748C18B7")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoDatabaseBridge
	{
		#region Methods

		#region GetFeatures(IFeatureClass, ref int, bool):IFeatureCursor - Method
		/// <summary>
		/// The cursor comes back as a COM interface pointer, while fids travels by reference with
		/// only the In direction set.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IFeatureCursor GetFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] ref int[] fids, [In] bool Recycling);
		#endregion GetFeatures(IFeatureClass, ref int, bool):IFeatureCursor - Method

		#endregion Methods
	}
	#endregion
}
