using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
	/// <summary>
	/// Layer drawing a raster source natively; brightness, contrast and gamma live in native state.
	/// Written from its caller (RasterLayer), in the form of its sibling CoreFeatureCacheLayer.
	/// </summary>
	class CoreRasterLayer : CoreLayer
	{
		#region Native methods

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreRasterLayer_Create")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			CoreRasterLayer_Create(
				out IntPtr pNativeRasterLayer,
				IntPtr pNativeRasterSource,
				IntPtr pNativeSpatialReference,
				[MarshalAs(UnmanagedType.U1)]bool is3d);

		#endregion

		internal CoreRasterLayer(CoreRasterSource rasterSource, CoreSpatialReference spatialReference, bool is3d)
		{
			// A missing source or spatial reference is passed to native as a zero pointer.
			var nrasterSource = (rasterSource == null) ? IntPtr.Zero : rasterSource.GetPtr();
			var nspatialReference = (spatialReference == null) ? IntPtr.Zero : spatialReference.GetPtr();
			Interop.HandleException(
				CoreRasterLayer_Create(
				out m_NativeLayer, nrasterSource, nspatialReference, is3d));
		}

		/// <summary>
		/// Brightness of the drawn raster (-100 to +100).
		/// </summary>
		public float Brightness
		{
			get
			{
				float ret = 0;
				if (m_NativeLayer != IntPtr.Zero)
					Interop.HandleException(LayerGetBrightness(m_NativeLayer, out ret));
				return ret;
			}
			set
			{
				if (m_NativeLayer != IntPtr.Zero)
					Interop.HandleException(LayerSetBrightness(m_NativeLayer, value));
			}
		}

		/// <summary>
		/// Contrast of the drawn raster (-100 to +100).
		/// </summary>
		public float Contrast
		{
			get
			{
				float ret = 0;
				if (m_NativeLayer != IntPtr.Zero)
					Interop.HandleException(LayerGetContrast(m_NativeLayer, out ret));
				return ret;
			}
			set
			{
				if (m_NativeLayer != IntPtr.Zero)
					Interop.HandleException(LayerSetContrast(m_NativeLayer, value));
			}
		}

		/// <summary>
		/// Gamma of the drawn raster (-100 to +100).
		/// </summary>
		public float Gamma
		{
			get
			{
				float ret = 0;
				if (m_NativeLayer != IntPtr.Zero)
					Interop.HandleException(LayerGetGamma(m_NativeLayer, out ret));
				return ret;
			}
			set
			{
				if (m_NativeLayer != IntPtr.Zero)
					Interop.HandleException(LayerSetGamma(m_NativeLayer, value));
			}
		}
	}
}
