/*
 * Declares a COM interface that creates or opens a layer by name inside a feature workspace and
 * dataset. It can also list the layer names found in a workspace as an IEnumBSTR.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("f75c243b-4019-40c5-bea4-afc422f41855")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICoverageAnnotationLayerFactory
	{
		/// <summary>
		/// Layer names are marshaled as BSTR, and the created layer comes back as an interface
		/// pointer typed ILayer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ILayer CreateAnnotationLayer([In][MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pAnnotationWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IFeatureDataset pFeatureDataset, [In][MarshalAs(UnmanagedType.BStr)] string annotationLayerName);

		[return: MarshalAs(UnmanagedType.Interface)]
		ILayer OpenAnnotationLayer([In][MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pAnnotationWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IFeatureDataset pFeatureDataset, [In][MarshalAs(UnmanagedType.BStr)] string annotationLayerName);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumBSTR FindAnnotationLayerNames([In][MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pAnnotationWorkspace);
	}
}
