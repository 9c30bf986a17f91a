/*
 * COM factory interface that creates or opens an annotation layer from an annotation workspace, a
 * feature dataset and a layer name. It also lists annotation layer names as an IEnumBSTR. Create
 * and Open take identical parameters and both return ILayer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport, Guid("F75C243B-4019-40C5-BEA4-AFC422F41855"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICoverageAnnotationLayerFactory
	{
		/// <summary>
		/// The workspace and dataset cross as interface pointers and the layer name as a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ILayer CreateAnnotationLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pAnnotationWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset pFeatureDataset, [In, MarshalAs(UnmanagedType.BStr)] string annotationLayerName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILayer OpenAnnotationLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pAnnotationWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset pFeatureDataset, [In, MarshalAs(UnmanagedType.BStr)] string annotationLayerName);

		/// <summary>
		/// Unlike the two layer calls, this takes only the workspace and returns the names through
		/// a string enumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumBSTR FindAnnotationLayerNames([In, MarshalAs(UnmanagedType.Interface)] IFeatureWorkspace pAnnotationWorkspace);
	}
}
