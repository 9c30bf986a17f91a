// Written from its callers: the base of the line's native layer wrappers (CoreGraphicsLayer, CoreDynamicLayer,
// CoreGroupLayer, CoreFeatureCacheLayer, CoreKmlLayer, ...), which create the native layer into m_NativeLayer.
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Managed wrapper over a native layer. A wrapper without a native handle reads back defaults
    /// and ignores writes, as its subclasses do.
    /// </summary>
    internal abstract class CoreLayer : ICoreLayer, IDisposable
    {
        #region extern

        /// <summary>
        /// Each getter here fills an out value and each setter takes a value; every one returns a
        /// one-byte success flag that the properties below pass to Interop.HandleException.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetVisible(IntPtr pLayer, [MarshalAs(UnmanagedType.U1)] out bool visible);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetVisible(IntPtr pLayer, [MarshalAs(UnmanagedType.U1), In] bool visible);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetOpacity(IntPtr pLayer, out double opacity);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetOpacity(IntPtr pLayer, double opacity);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetMinimumScale(IntPtr pLayer, out double scale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetMinimumScale(IntPtr pLayer, double scale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetMaximumScale(IntPtr pLayer, out double scale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetMaximumScale(IntPtr pLayer, double scale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetExtent(IntPtr pLayer, out CoreEnvelope2D extent);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetSpatialReference(IntPtr pLayer, out IntPtr ppSpatialReference);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetID(IntPtr pLayer, out int id);

        /// <summary>
        /// The name comes back as a pointer to a UTF-16 string, which the Name getter reads with
        /// Marshal.PtrToStringUni.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetName(IntPtr pLayer, out IntPtr ppName);

        /// <summary>
        /// LPWStr marshals the managed string as a UTF-16, null-terminated buffer for the duration
        /// of the call.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetName(IntPtr pLayer, [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetElevationMode(IntPtr pLayer, out CoreElevationMode mode);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetElevationMode(IntPtr pLayer, CoreElevationMode mode);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerRefresh(IntPtr pLayer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetIsLabelingEnabled(IntPtr pLayer, [MarshalAs(UnmanagedType.U1), In] bool enabled);

        /// <summary>
        /// The label data is an opaque byte array whose length is passed separately as size.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerUpdateLabelClasses(IntPtr pLayer, byte[] labelInfo, int size);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerUpdateLabelClass(IntPtr pLayer, int index, byte[] labelInfo, int size);

        /// <summary>
        /// The native side fills a NativeByteBuffer, and GetLabelClasses turns it into a managed
        /// array with GetBytes.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetLabelClasses(IntPtr pLayer, out NativeByteBuffer labelInfo);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerRelease(IntPtr pLayer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetBrightness(IntPtr pLayer, out float value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetBrightness(IntPtr pLayer, float value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetContrast(IntPtr pLayer, out float value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetContrast(IntPtr pLayer, float value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerGetGamma(IntPtr pLayer, out float value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LayerSetGamma(IntPtr pLayer, float value);

        #endregion

        /// <summary>
        /// Internal so that subclasses can create the native layer into it. Zero means no native
        /// layer, either never created or already released by Dispose.
        /// </summary>
        internal IntPtr m_NativeLayer;

        /// <summary>
        /// Without a native layer the getter reports false and the setter does nothing.
        /// </summary>
        public bool Visible
        {
            get
            {
                bool ret = false;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetVisible(m_NativeLayer, out ret));
                return ret;
            }
            set
            {
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetVisible(m_NativeLayer, value));
            }
        }

        /// <summary>
        /// Reads 0 when there is no native layer, so a layer without a handle looks fully
        /// transparent to callers.
        /// </summary>
        public double Opacity
        {
            get
            {
                double ret = 0;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetOpacity(m_NativeLayer, out ret));
                return ret;
            }
            set
            {
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetOpacity(m_NativeLayer, value));
            }
        }

        /// <summary>
        /// Both scale getters return 0 when there is no native layer.
        /// </summary>
        public double MinimumScale
        {
            get
            {
                double ret = 0;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetMinimumScale(m_NativeLayer, out ret));
                return ret;
            }
            set
            {
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetMinimumScale(m_NativeLayer, value));
            }
        }

        public double MaximumScale
        {
            get
            {
                double ret = 0;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetMaximumScale(m_NativeLayer, out ret));
                return ret;
            }
            set
            {
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetMaximumScale(m_NativeLayer, value));
            }
        }

        /// <summary>
        /// Without a native layer this is a zero-filled envelope (all bounds 0), not null.
        /// </summary>
        public CoreEnvelope2D Extent
        {
            get
            {
                CoreEnvelope2D ret = new CoreEnvelope2D();
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetExtent(m_NativeLayer, out ret));
                return ret;
            }
        }

        /// <summary>
        /// Each read creates a new CoreSpatialReference over the returned pointer. A zero pointer,
        /// or no native layer, gives null.
        /// </summary>
        public CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr pSR = IntPtr.Zero;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetSpatialReference(m_NativeLayer, out pSR));
                return pSR == IntPtr.Zero ? null : new CoreSpatialReference(pSR);
            }
        }

        /// <summary>
        /// Returns 0 when there is no native layer.
        /// </summary>
        public int ID
        {
            get
            {
                int ret = 0;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetID(m_NativeLayer, out ret));
                return ret;
            }
        }

        /// <summary>
        /// The getter returns null when there is no native layer or the native pointer is zero. The
        /// setter passes value through LPWStr marshaling, so a null name reaches native code as a
        /// null pointer.
        /// </summary>
        public string Name
        {
            get
            {
                IntPtr pName = IntPtr.Zero;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetName(m_NativeLayer, out pName));
                return pName == IntPtr.Zero ? null : Marshal.PtrToStringUni(pName);
            }
            set
            {
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetName(m_NativeLayer, value));
            }
        }

        /// <summary>
        /// The default is the enum's 0 value, Draped, when there is no native layer.
        /// </summary>
        public CoreElevationMode Elevation
        {
            get
            {
                CoreElevationMode ret = default(CoreElevationMode);
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetElevationMode(m_NativeLayer, out ret));
                return ret;
            }
            set
            {
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetElevationMode(m_NativeLayer, value));
            }
        }

        /// <summary>
        /// The raw handle is zero after Dispose, so a caller that keeps it past Dispose holds a
        /// released pointer.
        /// </summary>
        public IntPtr get_layer_ptr()
        {
            return m_NativeLayer;
        }

        /// <summary>
        /// Virtual so that subclasses can add their own steps; the base only asks the native layer
        /// to refresh.
        /// </summary>
        public virtual void Refresh()
        {
            if (m_NativeLayer != IntPtr.Zero)
                Interop.HandleException(LayerRefresh(m_NativeLayer));
        }

        public void SetIsLabelingEnabled(bool enabled)
        {
            if (m_NativeLayer != IntPtr.Zero)
                Interop.HandleException(LayerSetIsLabelingEnabled(m_NativeLayer, enabled));
        }

        /// <summary>
        /// A null array is sent with size 0.
        /// </summary>
        public void UpdateLabelClasses(byte[] labelInfo)
        {
            if (m_NativeLayer != IntPtr.Zero)
                Interop.HandleException(LayerUpdateLabelClasses(m_NativeLayer, labelInfo, labelInfo == null ? 0 : labelInfo.Length));
        }

        /// <summary>
        /// The index is passed to native code without range checks here.
        /// </summary>
        public void UpdateLabelClass(int idx, byte[] labelInfo)
        {
            if (m_NativeLayer != IntPtr.Zero)
                Interop.HandleException(LayerUpdateLabelClass(m_NativeLayer, idx, labelInfo, labelInfo == null ? 0 : labelInfo.Length));
        }

        /// <summary>
        /// Returns null only when there is no native layer; otherwise the result of buffer.GetBytes
        /// is returned.
        /// </summary>
        public byte[] GetLabelClasses()
        {
            if (m_NativeLayer == IntPtr.Zero)
                return null;
            NativeByteBuffer buffer;
            Interop.HandleException(LayerGetLabelClasses(m_NativeLayer, out buffer));
            return buffer.GetBytes();
        }

        /// <summary>
        /// Virtual so that subclasses can release their own native state. Zeroing m_NativeLayer
        /// makes every accessor above fall back to its default and a second Dispose a no-op.
        /// </summary>
        public virtual void Dispose()
        {
            if (m_NativeLayer != IntPtr.Zero)
            {
                LayerRelease(m_NativeLayer);
                m_NativeLayer = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }
    }
}
