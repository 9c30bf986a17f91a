/*
 * Wraps a COM context analyzer whose extern members run in the COM object. Priority can be read
 * and written, and GetContextMenu takes an object passed as IUnknown and hands back a menu
 * identifier through an out UID.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("B1CF0152-EC6D-4030-B49C-5F718E4090A4")]
	[ComImport]
	[CoClass(typeof(ImageServerLayerContextAnalyzerClass))]	
	public interface ImageServerLayerContextAnalyzer : ESRI.ArcGIS.Carto.IContextAnalyzer
	{
		#region Custom code
		#endregion
	}

	/// <summary>
	/// Unlike the other wrapped classes in this namespace, this class sets no FCanCreate
	/// type-library flag.
	/// </summary>
	[ComImport]
	[Guid("A0710BCC-B508-4CB0-8751-A6694D05F1D0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ImageServerLayerContextAnalyzerClass : ImageServerLayerContextAnalyzer, ESRI.ArcGIS.Carto.IContextAnalyzer
	{
		public virtual extern int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetContextMenu([In] [MarshalAs(UnmanagedType.IUnknown)] object contextObject, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.UID clsidMenu);
	}
}
