/*
 * Declares an editor sketch extension. Applies tests an editor, and Activate and Deactivate switch
 * the extension on and off. Its other methods build sketch geometry and display feedback and
 * provide a hook that runs before a feature is stored.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("CDFF8835-DEC8-433F-8EF7-5B754165D168")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(256)]
	public interface IEditSketchExtension
	{
		bool Applies([In][MarshalAs(UnmanagedType.Interface)] IEditor Editor);

		void Activate([In][MarshalAs(UnmanagedType.Interface)] IEditor Editor);

		void Deactivate();

		void BeforeStoreFeature([In][MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry CreateSketchGeometry([In][MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		[return: MarshalAs(UnmanagedType.Interface)]
		IDisplayFeedback CreateFeedback();

		void StartFeedback([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

		/// <summary>
		/// Returns the resulting geometry; because none of these methods use PreserveSig, a failing
		/// HRESULT surfaces as an exception.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry StopFeedback();

		void StartFeedbackFromShape([In][MarshalAs(UnmanagedType.Interface)] IGeometry Shape);
	}
}
