/*
 * Declares a COM interface for converting labels to annotation, with a setup call, a call per
 * feature layer, and a parameterless conversion call.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("0ae13bc3-f821-4ae4-8b20-1ece97f78874")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IConvertLabelsToAnnotation
	{
		/// <summary>
		/// The interface is IUnknown-based, so its methods are called by vtable slot position and
		/// these three members must keep this declared order.
		/// </summary>
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IMap pMap, [In] esriAnnotationStorageType storageType, [In] esriLabelWhichFeatures whichFeatures, [In] bool generateUnplacedAnnotation, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In][MarshalAs(UnmanagedType.Interface), Optional] IAnnotationErrorEvents pAnnotationErrorEvents);
		/// <summary>
		/// Only the feature layer and layer name must be given; the workspace and dataset are
		/// marked Optional, and the flags and configKeyword carry defaults.
		/// </summary>
		void AddFeatureLayer([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer pFeatureLayer, [In][MarshalAs(UnmanagedType.BStr)] string annoLayerName, [In][MarshalAs(UnmanagedType.Interface), Optional] IFeatureWorkspace pFeatureWorkspace, [In][MarshalAs(UnmanagedType.Interface), Optional] IFeatureDataset pFeatureDataset, [In] bool FeatureLinked = false, [In] bool appendMode = false, [In] bool RequireSymbolID = false, [In] bool AutoCreate = false, [In] bool AutoUpdate = false, [In][MarshalAs(UnmanagedType.BStr)] string configKeyword = "");
		void ConvertLabels();
	}
}
