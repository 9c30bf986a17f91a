/*
 * Wraps a native dynamic layer whose images come from managed code on request. The constructor
 * wraps an ICoreDynamicLayerCallback in an ImageCallback delegate and passes it to native
 * creation. Native code then calls that delegate with a pixel size, extent, spatial reference,
 * dpi, rotation and time range. SetImage pushes image bytes for an extent and rotation to the
 * native layer, and Initialize supplies the extent and spatial references after creation. The
 * other members pass through to native calls and do nothing, or return a default, when the native
 * handle is zero; success flags go to Interop.HandleException.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
	class CoreDynamicLayer : CoreLayer
	{
		#region Native methods

		/// <summary>
		/// Creates the native layer and registers the image delegate; the returned I1 value is a
		/// success flag that callers hand to Interop.HandleException.
		/// </summary>
		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DynamicLayerCreate")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			DynamicLayerCreate(out IntPtr ppNativeDynamicLayer,
			                   ImageCallback imageCallback,
			                   [In, MarshalAs(UnmanagedType.U1)] bool isTimeAware,
			                   [In, MarshalAs(UnmanagedType.U1)] bool supportsRotation,
			                   [In, MarshalAs(UnmanagedType.U1)] bool is3d,
			                   [In, MarshalAs(UnmanagedType.U1)] bool use_single_request);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DynamicLayerInitialize")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			DynamicLayerInitialize(IntPtr pNativeDynamicLayer,
			                       CoreEnvelope2D extent,
			                       IntPtr pNativeSpatialReference,
			                       [In, Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeSupportedSpatialReferences,
			                       uint supportedSpatialReferencesCount,
			                       [In, MarshalAs(UnmanagedType.U1)] bool supportsWrapAround);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DynamicLayerSetImage")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			DynamicLayerSetImage(IntPtr pNativeDynamicLayer, CoreEnvelope2D extent,
			                     [In, Out, MarshalAs(UnmanagedType.LPArray)]byte[] imageData, uint byteCount,
			                     double degrees);

		[DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DynamicLayerRefresh")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool
			DynamicLayerRefresh(IntPtr pNativeDynamicLayer);

		#endregion

		#region Constructor

		internal CoreDynamicLayer(ICoreDynamicLayerCallback imageCallback, bool isTimeAware, bool supportsRotation,
		                          bool is3d, bool use_single_request)
		{
			// The callback is checked before anything native is created, so a native layer never
			// exists without an image source.
			if (imageCallback == null)
			{
				throw new ArgumentException("Dynamic layer callback cannot be null.", "imageCallback");
			}

			// The lambda is kept in a field rather than passed inline because the function pointer
			// marshaled to native code stays valid only while the delegate is reachable, so it
			// must live as long as this layer.
			RequestImageDelegate = (width, height, extent, pNativeSpatialReference, dpi, angle,
															wrapAround, useTime, startTime, endTime) =>
			{
				// A zero native pointer becomes a null spatial reference rather than a wrapper
				// around nothing.
				var sr = (pNativeSpatialReference != IntPtr.Zero) ? new CoreSpatialReference(pNativeSpatialReference) : null;
				imageCallback.RequestImage(width, height, extent, sr, dpi, angle, wrapAround, useTime, startTime, endTime);
			};

			Interop.HandleException(
				DynamicLayerCreate(out m_NativeLayer, RequestImageDelegate, isTimeAware, supportsRotation, is3d,
				                   use_single_request));
		}

		#endregion

		#region Initialize

		internal void Initialize(CoreDynamicLayerInitInfo props)
		{
			// Both guards return silently, so null props or a failed creation leave the layer
			// uninitialized without any error.
			if (props == null)
				return;

			if(m_NativeLayer == IntPtr.Zero)
				return;

			var SpatialReferenceHandle = props.SpatialReference != null ? props.SpatialReference.get_sr_ptr() : IntPtr.Zero;
			// A null list gives a null array and a count of 0; otherwise the count is the array
			// length, so three supported references pass 3.
			var SupportedReferenceHandles = Interop.ToIntPtrArray(props.SupportedSpatialReferences);
			var count = (uint)(SupportedReferenceHandles == null ? 0 : SupportedReferenceHandles.Length);
			Interop.HandleException(
				DynamicLayerInitialize(m_NativeLayer, props.Extent,
				                       SpatialReferenceHandle,
				                       SupportedReferenceHandles, count, props.SupportsWrapAround));

			// Keeps this layer and props reachable until the native call has returned, so the
			// objects that own the raw handles passed above cannot be finalized during the call.
			GC.KeepAlive(this);
			GC.KeepAlive(props);
		}

		#endregion

		#region SetImage

		internal void SetImage(CoreEnvelope2D image_extent, double angle, byte[] imageData)
		{
			// A null image is sent as a null array with a byte count of 0.
			var imageDataSize = (uint)(imageData == null ? 0 : imageData.Length);
			if (m_NativeLayer != IntPtr.Zero)
			{
				// The angle is passed last, as the native degrees argument, after the data and its
				// length.
				Interop.HandleException(DynamicLayerSetImage(m_NativeLayer, image_extent, imageData, imageDataSize, angle));
			}
		}

		#endregion

		#region Refresh

		public override void Refresh()
		{
			if (m_NativeLayer != IntPtr.Zero)
			{
				Interop.HandleException(DynamicLayerRefresh(m_NativeLayer));
			}
		}

		#endregion

		#region Blend Properties

		/// <summary>
		/// Brightness of the layer
		/// </summary>
		internal float Brightness
		{
			get
			{
				// When there is no native layer the getter returns NaN, which no real brightness
				// value can be confused with; Contrast and Gamma follow the same pattern.
				var nativeValue = Single.NaN;
				if (m_NativeLayer != IntPtr.Zero)
				{
					Interop.HandleException(LayerGetBrightness(m_NativeLayer, out nativeValue));
				}
				return nativeValue;
			}
			set
			{
				if (m_NativeLayer != IntPtr.Zero)
				{
					Interop.HandleException(LayerSetBrightness(m_NativeLayer, value));
				}
			}
		}

		/// <summary>
		/// Contrast of the layer
		/// </summary>
		internal float Contrast
		{
			get
			{
				var nativeValue = Single.NaN;
				if (m_NativeLayer != IntPtr.Zero)
				{
					Interop.HandleException(LayerGetContrast(m_NativeLayer, out nativeValue));
				}
				return nativeValue;
			}
			set
			{
				if (m_NativeLayer != IntPtr.Zero)
				{
					Interop.HandleException(LayerSetContrast(m_NativeLayer, value));
				}
			}
		}

		/// <summary>
		/// Gamma of the layer
		/// </summary>
		internal float Gamma
		{
			get
			{
				var nativeValue = Single.NaN;
				if (m_NativeLayer != IntPtr.Zero)
				{
					Interop.HandleException(LayerGetGamma(m_NativeLayer, out nativeValue));
				}
				return nativeValue;
			}
			set
			{
				if (m_NativeLayer != IntPtr.Zero)
				{
					Interop.HandleException(LayerSetGamma(m_NativeLayer, value));
				}
			}
		}

		#endregion

		/// <summary>
		/// Signature that native code calls to request an image; the bools cross as single bytes,
		/// and the spatial reference arrives as a raw pointer that the constructor's lambda wraps.
		/// </summary>
		public delegate void ImageCallback(int width, int height, CoreEnvelope2D extent, IntPtr pNativeSpatialReference,
		                                   float dpi, double angle, [In, MarshalAs(UnmanagedType.U1)] bool wrapAround,
		                                   [In, MarshalAs(UnmanagedType.U1)] bool useTime, long startTime, long endTime);

		private ImageCallback RequestImageDelegate;
	}
}
