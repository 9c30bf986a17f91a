/*
 * Declares a COM-imported, creatable class whose methods are all extern internal calls, so the
 * runtime forwards each call to the native object registered under the Guid below rather than
 * running managed code. Layers come back as IEnumLayer or ILayer interface pointers and layer
 * names as BSTR strings. With ClassInterfaceType.None, callers reach the methods through the
 * listed interfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("54E3EE9D-BA9E-4318-A219-DC19FDA48C36")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class EngineCoverageAnnotationLayerFactoryClass : EngineCoverageAnnotationLayerFactory, ILayerFactory, ICoverageAnnotationLayerFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([In][MarshalAs(UnmanagedType.IUnknown)] object inputObject);

		/// <summary>
		/// CreateAnnotationLayer and OpenAnnotationLayer take the same workspace, dataset and BSTR
		/// name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILayer CreateAnnotationLayer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pAnnotationWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureDataset pFeatureDataset, [In][MarshalAs(UnmanagedType.BStr)] string annotationLayerName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILayer OpenAnnotationLayer([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pAnnotationWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureDataset pFeatureDataset, [In][MarshalAs(UnmanagedType.BStr)] string annotationLayerName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR FindAnnotationLayerNames([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureWorkspace pAnnotationWorkspace);
	}
}
