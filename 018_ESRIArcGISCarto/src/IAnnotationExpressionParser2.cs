using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Provides access to members of the annotation expression parser.
	/// </summary>
	/// <guid>56426AE7-A129-43D7-8EB7-2B41F507F390</guid>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("56426AE7-A129-43D7-8EB7-2B41F507F390")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAnnotationExpressionParser2
	{
		#region Members

		/// <summary>
		/// Provides access to the Expression Property.
		/// </summary>
		[DispId(1610678272)]
		string Expression
		{
			// The returned BSTR is copied into a managed string by the marshaler, so callers never
			// free it themselves.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Provides access to the AttributeCount Property.
		/// </summary>
		[DispId(1610678273)]
		int AttributeCount
		{
			// The count of attribute names the parser holds; it bounds the Index accepted by the
			// Attribute indexer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Provides access to the Attribute Property.
		/// </summary>
		[IndexerName("Attribute")]
		[DispId(1610678274)]
		string this[[In] int Index]
		{
			// IndexerName keeps the COM member name Attribute, so the indexer maps to the same
			// vtable slot as the native property.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Provides access to the FindLabel method.
		/// </summary>
		/// <param name="Feature">A Feature (in)</param>
		/// <param name="pLayerFields">A pLayerFields (in)</param>
		/// <returns>A string</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FindLabel([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] ILayerFields pLayerFields);

		/// <summary>
		/// Provides access to the LastError method.
		/// </summary>
		/// <param name="number">A number (in, out)</param>
		/// <param name="line">A line (in, out)</param>
		/// <param name="Description">A Description (in, out)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LastError([In, Out] ref int number, [In, Out] ref int line, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description);

		#endregion
	}
}
