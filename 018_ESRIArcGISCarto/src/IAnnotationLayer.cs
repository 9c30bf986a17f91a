using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Provides access to members that add elements to an annotation layer.
	/// </summary>
	/// <guid>4AEDC069-B599-424B-A374-49602ABAD308</guid>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("4AEDC069-B599-424B-A374-49602ABAD308")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAnnotationLayer
	{
		#region Members

		/// <summary>
		/// Provides access to the BeginAddElements method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginAddElements();

		/// <summary>
		/// Provides access to the SetupAttributeConversion method.
		/// </summary>
		/// <param name="numAttributes">A numAttributes (in)</param>
		/// <param name="inputCols">A inputCols (in, out)</param>
		/// <param name="outputCols">A outputCols (in, out)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupAttributeConversion([In] int numAttributes, [In] ref int inputCols, [In] ref int outputCols);

		/// <summary>
		/// Provides access to the DoAddFeature method.
		/// </summary>
		/// <param name="pFeature">A pFeature (in)</param>
		/// <param name="pElement">A pElement (in)</param>
		/// <param name="zorder">A zorder (in)</param>
		/// <param name="AnnotationClassID">A AnnotationClassID (in)</param>
		/// <param name="Status">A Status (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoAddFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In] int zorder, [In] int AnnotationClassID, [In] esriAnnotationStatus Status);

		/// <summary>
		/// Provides access to the DoAddElements method.
		/// </summary>
		/// <param name="pElements">A pElements (in)</param>
		/// <param name="zorder">A zorder (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoAddElements([In, MarshalAs(UnmanagedType.Interface)] IElementCollection pElements, [In] int zorder);

		/// <summary>
		/// Provides access to the EndAddElements method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndAddElements();

		/// <summary>
		/// Provides access to the DoAddNullElement method.
		/// </summary>
		/// <param name="FeatureId">A FeatureId (in)</param>
		/// <param name="AnnotationClassID">A AnnotationClassID (in)</param>
		/// <param name="Status">A Status (in)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DoAddNullElement([In] int FeatureId, [In] int AnnotationClassID, [In] esriAnnotationStatus Status);

		/// <summary>
		/// Provides access to the AddErrorInfo method.
		/// </summary>
		/// <param name="errors">A errors (out)</param>
		/// <param name="FilePath">A FilePath (out)</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddErrorInfo([Out, MarshalAs(UnmanagedType.BStr)] out string errors, [Out, MarshalAs(UnmanagedType.BStr)] out string FilePath);

		#endregion
	}
}
