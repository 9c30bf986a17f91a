/*
 * Declares the COM interface for a scene. It holds the layer collection, which can be enumerated,
 * added to, reordered and cleared, and it also manages selection, spatial reference, extent, event
 * delay and the default background colour. Results that COM returns as out parameters, such as the
 * suggested exaggeration factor and whether the spatial reference changed, stay out parameters
 * here.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{	
	[ComImport]
	[Guid("787F54E2-BA26-11D2-92F8-44D1F8C00000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IScene
	{	
		void SuggestExaggerationFactor([In]double aspectRatio, out double ExaggerationFactor);

		bool Applies([In, MarshalAs(UnmanagedType.IUnknown)]object Object);

		/// <summary>
		/// The uid argument is optional and recursive defaults to false; the C# compiler fills in
		/// these defaults at the call site.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Carto.IEnumLayer get_Layers([In, Optional, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.UID uid, [In] bool recursive=false);

		/// <summary>
		/// Only AddLayer defaults autoArrange to false; AddLayers requires the caller to pass it
		/// explicitly.
		/// </summary>
		void AddLayer([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Carto.ILayer pLayer,[In]bool autoArrange=false);
			
		void AddLayers([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Carto.IEnumLayer Layers, [In]bool autoArrange);

		void DeleteLayer([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Carto.ILayer Layer);

		void MoveLayer([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Carto.ILayer Layer, [In]int toIndex);
		
		void ClearLayers();

		void ProposeSpatialReference([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ISpatialReference pProposedSR, out bool pbChanged);

		void DelayEvents([In]bool delay);

		void SelectFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature);

		void ClearSelection();

		void SelectByShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape,
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ISelectionEnvironment env,
			[In] bool justOne);

		void RecalculateExtent();

		void SetDefaultBackgroundColor([In] float red, [In] float green, [In] float blue);

		void GetDefaultBackgroundColor(out float red, out float green, out float blue);

		ESRI.ArcGIS.Carto.IGraphicsLayer BasicGraphicsLayer { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
