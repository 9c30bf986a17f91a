/*
 * Wraps a native raster source handle created and queried through RuntimeCoreNETDesktop.dll.
 * FromRasterSource initializes the runtime environment, opens a raster file natively and wraps the
 * returned pointer. The SpatialReference and Extent getters pass that stored pointer to native
 * calls. Every native result goes to Interop.HandleException. The finalizer releases the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace RuntimeCoreNet
{
	internal class CoreRasterSource
	{
		/// <summary>
		/// Native object pointer. Zero means there is nothing to release, so the finalizer skips
		/// it.
		/// </summary>
		private IntPtr _pNativeRasterSource;

		/// <summary>
		/// Each native entry point returns a one-byte bool, and the callers pass it straight to
		/// Interop.HandleException.
		/// </summary>
		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreRasterSource_CreateFromRasterFile")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool CoreRasterSource_CreateFromRasterFile(out IntPtr pNativeRasterSource, [MarshalAs(UnmanagedType.LPWStr)] string filename);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreRasterSource_GetSpatialReference")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool CoreRasterSource_GetSpatialReference(IntPtr pNativeRasterSource, out IntPtr pNativeSpatialReference);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreRasterSource_GetExtent")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool CoreRasterSource_GetExtent(IntPtr pNativeRasterSource, out CoreEnvelope2D extent);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreRasterSource_Dispose")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool CoreRasterSource_Dispose(IntPtr pNativeRasterSource);

		internal CoreRasterSource()
		{
		}

		internal CoreRasterSource(IntPtr pNativeRasterSource)
		{
			_pNativeRasterSource = pNativeRasterSource;
		}

		internal static CoreRasterSource FromRasterSource(string filename)
		{
			// Initializes the runtime environment before any native raster call is made.
			Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.Initialize();

			IntPtr pNativeRasterSource;
			Interop.HandleException(CoreRasterSource_CreateFromRasterFile(out pNativeRasterSource,  filename));
			return new CoreRasterSource(pNativeRasterSource);
		}

		internal String Path
		{
			get
			{
				return String.Empty;
			}
		}

		internal long Width
		{
			get
			{
				return 0;
			}
		}

		internal long Height
		{
			get
			{
				return 0;
			}
		}

		internal long BandCount
		{
			get
			{
				return 0;
			}
		}

		internal CoreSpatialReference SpatialReference
		{
			get
			{
                IntPtr pNativeSpatialReference = IntPtr.Zero;
				Interop.HandleException(CoreRasterSource_GetSpatialReference(_pNativeRasterSource, out pNativeSpatialReference));

				// A zero pointer from the native side comes back as null rather than as a wrapper
				// around nothing.
				if (pNativeSpatialReference == IntPtr.Zero)
				{
					return null;
				}
			
				return new CoreSpatialReference(pNativeSpatialReference);
			}
		}

		internal CoreEnvelope2D Extent
		{
			get
			{
				CoreEnvelope2D extent;
				Interop.HandleException(CoreRasterSource_GetExtent(_pNativeRasterSource, out extent));
				return extent;
			}
		}

		/// <summary>
		/// Returns the raw pointer without giving up ownership. This object's finalizer still
		/// releases it, so callers must keep this wrapper alive while they use the pointer.
		/// </summary>
		internal IntPtr GetPtr()
		{
			return _pNativeRasterSource;
		}

		~CoreRasterSource()
		{
			// Releases the native object once, then zeroes the field.
			if (_pNativeRasterSource != IntPtr.Zero)
			{
				CoreRasterSource_Dispose(_pNativeRasterSource);
				_pNativeRasterSource = IntPtr.Zero;
			}
		}

	}
}
