/*
 * Wraps a native map object reached through P/Invoke and keeps its handle in m_NativeMap. Most
 * members first check that handle and return a neutral value (zero, NaN, null or an empty struct)
 * when it is zero; otherwise they forward to one native function and pass its success flag to
 * Interop.HandleException. Navigation, layer order, scale limits, grid, magnifier, time extent and
 * labeling settings flow down to the native side, which calls back through two delegates to
 * request resources and to report that its spatial reference is ready. After each draw,
 * NotifyAfterDrawPropertiesChanged polls extent, scale, rotation, navigation and wrap-around
 * state, compares them with cached copies and raises PropertyChanged with a property name for each
 * one that changed. Dispose or the finalizer releases the native map and zeroes the handle, after
 * which the forwarding members stop reaching native code.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;
using System.Windows;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet
{
    internal class CoreMap : CoreViewBase, IDisposable
    {
        /// <summary>
        /// Cached requested visibility; the getter returns it whether or not a native map exists.
        /// </summary>
        private bool m_IsMagnifierVisible = false;
        /// <summary>
        /// Raised by NotifyPropertyChanged with the name of the changed property, such as "Extent",
        /// "Scale", "Rotation", "IsNavigating", "IsWrapAroundActive" or "SpatialReference".
        /// </summary>
        internal event EventHandler<string> PropertyChanged;

        /// <summary>
        /// IntPtr.Zero when MapCreate produced no map and after MapRelease; the members below test
        /// it before every native call.
        /// </summary>
        private IntPtr m_NativeMap;
        /// <summary>
        /// These cached values are read and written only by NotifyAfterDrawPropertiesChanged. They
        /// start at their defaults (a zeroed envelope, 0 and false), so the first poll reports any
        /// non-default value as a change.
        /// </summary>
        private CoreEnvelope2D m_lastExtent;
        /// <summary>
        /// Used only by SetInteracting so that only changes in the flag are forwarded.
        /// </summary>
        private bool m_lastInteracting;
        private bool m_lastNavigating;
        private bool m_lastWrapActive;
        private WrapAroundStatus m_lastWrapAroundStatus;
        private double m_lastRotation;
        private double m_lastScale;
        /// <summary>
        /// The scale limits are kept here as well as in the native map so that
        /// spatial_reference_initialized can push them again. Both fields start at 0, not NaN, so
        /// they are re-applied even if they were never set.
        /// </summary>
        private double m_MinScale;
        private double m_MaxScale;
        /// <summary>
        /// Kept in a field so the delegate stays reachable while the native map may call it; a
        /// delegate passed only as an argument can be collected once the P/Invoke call returns.
        /// </summary>
        private ResourceCallback m_NativeResourceCallback;
        /// <summary>
        /// Held for the same reason as m_NativeResourceCallback, since MapCreate hands it to native
        /// code.
        /// </summary>
        private SRInitializedCallback m_SRInitializedDelegate;
        /// <summary>
        /// Created on first access by LocationDisplay and reused after that.
        /// </summary>
        private CoreLocationDisplay m_locationDisplay;

        /// <summary>
        /// Wrapper for the native sketch layer, fetched on first access and cleared by MapRelease.
        /// </summary>
        private CoreGraphicsLayer m_SketchLayer;

        /// <summary>
        /// Native code passes the requested URL as a single-byte C string, which is marshalled into
        /// a managed string.
        /// </summary>
        public delegate void ResourceCallback([In, MarshalAs(UnmanagedType.LPStr)] string url);

        /// <summary>
        /// Bound to spatial_reference_initialized in the constructor and passed to MapCreate.
        /// </summary>
        public delegate void SRInitializedCallback();

        #region Constructor/Destructor

        /// <summary>
        /// Creates the native map, then applies the optional spatial reference and the initial
        /// extent, in that order. A null sr or an empty extent is simply not forwarded.
        /// </summary>
        internal CoreMap(CoreEnvelope2D initialExtent, CoreSpatialReference sr, float dpi, IResourceRequestedCallback resourceCallback)
        {
            if (resourceCallback != null)
            {
                // Without a resourceCallback this field stays null, and null is passed to
                // MapCreate as the resource callback.
                m_NativeResourceCallback = new ResourceCallback(resourceCallback.RequestResource);
            }

            // The delegate must exist before MapCreate, because the native map receives it at
            // creation.
            m_SRInitializedDelegate = new SRInitializedCallback(spatial_reference_initialized);
            Interop.HandleException(MapCreate(out m_NativeMap, m_SRInitializedDelegate, m_NativeResourceCallback, dpi));
            // If creation yielded no handle, the object stays in the released state and every
            // guarded member returns early.
            if (m_NativeMap == IntPtr.Zero) return;
            if (sr != null)
            {
                Interop.HandleException(MapSetSpatialReference(m_NativeMap, sr.get_sr_ptr()));
            }

            if (!CoreGeometryHelper.is_empty_env_struct(initialExtent))
            {
                Interop.HandleException(MapSetExtent(m_NativeMap, initialExtent));
            }
        }
        /// <summary>
        /// Releases the native map when Dispose was never called.
        /// </summary>
        ~CoreMap()
        {
            MapRelease();
        }

        /// <summary>
        /// Calling Dispose more than once is harmless, because MapRelease zeroes the handle and the
        /// native release is then skipped.
        /// </summary>
        public void Dispose()
        {
            MapRelease();
            GC.SuppressFinalize(this);
        }



        /// <summary>
        /// Returns 0 when there is no native map. The flag returned by MapGetDpi is not checked, so
        /// ret holds whatever the native call wrote.
        /// </summary>
        public override double Dpi
        {
            get
            {
                double ret = 0;
                if (m_NativeMap != IntPtr.Zero)
                    MapGetDpi(m_NativeMap, out ret);
                return ret;

            }
        }


        /// <summary>
        /// This private overload and the extern MapRelease(IntPtr) are told apart by their
        /// parameters. It zeroes the handle after releasing it and drops the cached sketch layer,
        /// so a wrapper bound to the released map is not handed out again. m_locationDisplay is
        /// left as it is.
        /// </summary>
        private void MapRelease()
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                MapRelease(m_NativeMap);
            }
            m_NativeMap = IntPtr.Zero;
            m_SketchLayer = null;
        }

        #endregion

        #region p/Invoke Declarations

        /// <summary>
        /// Every import below returns a one-byte bool success flag (UnmanagedType.I1), and the
        /// callers pass that flag to Interop.HandleException.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapCreate(out IntPtr pNativeMap, SRInitializedCallback spatialReferenceInitializedCallback, ResourceCallback resourceCallback, float dpi);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapRelease(IntPtr pNativeMap);

        /// <summary>
        /// The byte array is marshalled with an explicit length, and callers pass 0 when data is
        /// null.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapOnResourceDownloaded(IntPtr pNativeMap, [In, MarshalAs(UnmanagedType.LPWStr)] String url, [In, Out, MarshalAs(UnmanagedType.LPArray)] Byte[] data, int length);

        // Hands a rendered font texture (its glyph metrics as JSON and its pixels) to the map.
        [DllImport("RuntimeCoreNETDesktop.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapOnResourceFontCompleted(IntPtr pNativeMap, [In, MarshalAs(UnmanagedType.LPWStr)] String url,
                                                              [In, MarshalAs(UnmanagedType.LPWStr)] String json, int width, int height,
                                                              [In, MarshalAs(UnmanagedType.LPArray)] int[] pixels, int pixelCount);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetExtent(IntPtr pNativeMap, CoreEnvelope2D coreEnvelope);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetExtent(IntPtr pNativeMap, out CoreEnvelope2D coreEnvelope);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetMaxExtent(IntPtr pNativeMap, CoreEnvelope2D coreEnvelope);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetMaxExtent(IntPtr pNativeMap, out CoreEnvelope2D coreEnvelope);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetScale(IntPtr pNativeMap, out double Scale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetMaxScale(IntPtr pNativeMap, double maxScale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetMinScale(IntPtr pNativeMap, double minScale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetSpatialReference(IntPtr pNativeMap, out IntPtr pNativeSR);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetSpatialReference(IntPtr pNativeMap, IntPtr pNativeSR);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapAddLayer(IntPtr pNativeMap, IntPtr pNativeLayer, int order);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapRemoveLayerAt(IntPtr pNativeMap, int index);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapMoveLayer(IntPtr pNativeMap, int oldIndex, int newIndex);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapZoomToScale(IntPtr pNativeMap, double scale, float centerX, float centerY, float duration);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapZoom(IntPtr pNativeMap, float factor, float centerX, float centerY, [In, MarshalAs(UnmanagedType.U1)] bool animate);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapZoomTo(IntPtr pNativeMap, double resolution, double centerX, double centerY, float duration);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapPan(IntPtr pNativeMap, float deltaX, float deltaY, [In, MarshalAs(UnmanagedType.U1)] bool animate);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapPanTo(IntPtr pNativeMap, double centerX, double centerY, float duration);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapRotate(IntPtr pNativeMap, double deltaRotation, float centerX, float centerY);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapRotateTo(IntPtr pNativeMap, double rotation, float duration);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetRotation(IntPtr pNativeMap, double rotation);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetRotation(IntPtr pNativeMap, out double rotation);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapToDisplay(IntPtr pNativeMap, out float xDisplay, out float yDisplay, double xMap, double yMap);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapToDisplayWithWraparound(IntPtr pNativeMap, out float xDisplay, out float yDisplay, double xMap, double yMap);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapDisplayToMap(IntPtr pNativeMap, out double xMap, out double yMap, float xDisplay, float yDisplay);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapResolutionToScale(IntPtr pNativeMap, double Resolution, out double Scale);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapScaleToResolution(IntPtr pNativeMap, double Scale, out double Resolution);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetInteracting(IntPtr pNativeMap, [In, MarshalAs(UnmanagedType.U1)] bool Interacting);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetNavigating(IntPtr pNativeMap, [MarshalAs(UnmanagedType.U1)] out bool Animating);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetIsWrapAroundActive(IntPtr pNativeMap, [MarshalAs(UnmanagedType.U1)] out bool IsWrapAroundActive);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetWrapAroundStatus(IntPtr pNativeMap, out WrapAroundStatus wrapAroundStatus);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapStopAllAnimations(IntPtr pNativeMap);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetSketchLayer(IntPtr pNativeMap, out IntPtr pNativeSketchLayer);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetWrapAround(IntPtr pNativeMap, [In, MarshalAs(UnmanagedType.U1)] bool Enabled);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetTimeExtent(IntPtr pNativeMap, Int64 start, Int64 end);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapClearTimeExtent(IntPtr pNativeMap);

        /// <summary>
        /// Both arrays are passed with explicit element counts, and the label face name is sent as
        /// a wide string.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetGrid(IntPtr hMap, int type, [In, Out, MarshalAs(UnmanagedType.LPArray)] CoreGridLevelStyle[] styles, int lenStyles,
                                                                 [In, Out, MarshalAs(UnmanagedType.LPArray)] CoreGridProperty[] properties, int lenProperties,
                                                                 [In, MarshalAs(UnmanagedType.LPWStr)] string label_facename);


        /// <summary>
        /// Takes no map handle. Callers first pass a null array with length 0 to learn levelCount,
        /// then call it again with a buffer of that size.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetGridLevels(int type, [In, Out, MarshalAs(UnmanagedType.LPArray)] CoreGridLevelStyle[] styles, int lenStyles, out int levelCount);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapInitializeMagnifier(IntPtr pNativeMap, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] mask, int maskLength,
                                                                                [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] magnifier, int magLength, float factor, float scaleFactor);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetMagnifier(IntPtr pNativeMap, [MarshalAs(UnmanagedType.I1)] bool visible);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetMagnifierPosition(IntPtr pNativeMap, float x, float y);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetBackground(IntPtr pNativeMap, UInt32 backgroundColor, UInt32 gridColor, float gridSize, float lineSize);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetIsLabelingAnimationEnabled(IntPtr pNativeMap, [MarshalAs(UnmanagedType.I1)] bool value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapSetIsLabelingEnabled(IntPtr pNativeMap, [MarshalAs(UnmanagedType.I1)] bool value);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool MapGetDpi(IntPtr pNativeMap, out double dpi);

        #endregion

        #region Properties

        /// <summary>
        /// Both arrays must be non-null, because their Length is read before the call; each length
        /// is sent next to its array.
        /// </summary>
        internal void InitializeMagnifier(byte[] mask, byte[] magnifier, float factor, float scaleFactor)
        {
            if (m_NativeMap == IntPtr.Zero) return;

            Interop.HandleException(MapInitializeMagnifier(m_NativeMap, mask, mask.Length, magnifier, magnifier.Length, factor, scaleFactor));
        }

        /// <summary>Gets the native handle of the map.</summary>
        public IntPtr Handle
        {
            get { return m_NativeMap; }
        }

        /// <summary>Gets or sets a value indicating if magnifier should be (or is) visible on map.</summary>
        public bool IsMagnifierVisible
        {
            get { return m_IsMagnifierVisible; }
            // The value is stored before the handle check, so the getter reflects the request even
            // when nothing was forwarded.
            set
            {
                m_IsMagnifierVisible = value;
                if (m_NativeMap == IntPtr.Zero) return;

                Interop.HandleException(MapSetMagnifier(m_NativeMap, value));
            }
        }

        /// <summary>
        /// The WPF Point holds doubles; they are narrowed to float for the native call.
        /// </summary>
        internal void SetMagnifierPosition(Point p)
        {
            if (m_NativeMap == IntPtr.Zero) return;

            Interop.HandleException(MapSetMagnifierPosition(m_NativeMap, (float)p.X, (float)p.Y));
        }

        /// <summary>
        /// Polls the native map after a draw and raises PropertyChanged once for each watched value
        /// that differs from its cached copy. Each cache is updated at the moment its change is
        /// detected.
        /// </summary>
        public override void NotifyAfterDrawPropertiesChanged()
        {
            if (m_NativeMap == IntPtr.Zero) return;

            // Starts as None; each detected change ORs in its own bit.
            AfterDrawChanges afterDrawProperties = new AfterDrawChanges();

            CoreEnvelope2D extent;
            Interop.HandleException(MapGetExtent(m_NativeMap, out extent));
            // Exact comparison of all four edges, so any difference in any edge counts as an
            // extent change.
            if ((extent.XMax != m_lastExtent.XMax)
                || (extent.XMin != m_lastExtent.XMin)
                || (extent.YMax != m_lastExtent.YMax)

               || (extent.YMin != m_lastExtent.YMin))
            {
                m_lastExtent = extent;
                afterDrawProperties |= AfterDrawChanges.Extent;
            }

            double scale;
            Interop.HandleException(MapGetScale(m_NativeMap, out scale));
            if (scale != m_lastScale)
            {
                m_lastScale = scale;
                afterDrawProperties |= AfterDrawChanges.Scale;
            }

            double rotation;
            Interop.HandleException(MapGetRotation(m_NativeMap, out rotation));
            if (rotation != m_lastRotation)
            {
                m_lastRotation = rotation;
                afterDrawProperties |= AfterDrawChanges.Rotation;
            }

            bool isNavigating;
            Interop.HandleException(MapGetNavigating(m_NativeMap, out isNavigating));
            if (isNavigating != m_lastNavigating)
            {
                m_lastNavigating = isNavigating;
                afterDrawProperties |= AfterDrawChanges.IsNavigating;
            }

            // The property getter returns false when there is no handle. Because of the early
            // return above, this point is only reached with a live handle.
            bool isWrapActive = IsWrapAroundActive;
            if (isWrapActive != m_lastWrapActive)
            {
                m_lastWrapActive = IsWrapAroundActive;

                afterDrawProperties |= AfterDrawChanges.IsWrapAroundActive;
            }

            // This status is cached but raises no event, so no AfterDrawChanges bit exists for it.
            var wrapStatus = WrapAroundStatus;
            if (wrapStatus != m_lastWrapAroundStatus)
            {
                m_lastWrapAroundStatus = WrapAroundStatus;
                //don't notify anything for this one
            }

            // Events are raised only after every cache has been updated, in a fixed order: Extent,
            // Scale, Rotation, IsNavigating, IsWrapAroundActive. Example: if only the scale moved
            // from 5000 to 2500, the flags equal Scale (2) and only "Scale" is raised.
            if (afterDrawProperties.HasFlag(AfterDrawChanges.Extent))
            {
                NotifyPropertyChanged("Extent");
            }


            if (afterDrawProperties.HasFlag(AfterDrawChanges.Scale))
            {
                NotifyPropertyChanged("Scale");
            }

            if (afterDrawProperties.HasFlag(AfterDrawChanges.Rotation))
            {
                NotifyPropertyChanged("Rotation");
            }

            if (afterDrawProperties.HasFlag(AfterDrawChanges.IsNavigating))
            {
                NotifyPropertyChanged("IsNavigating");
            }

            if (afterDrawProperties.HasFlag(AfterDrawChanges.IsWrapAroundActive))
            {
                NotifyPropertyChanged("IsWrapAroundActive");
            }
        }

        /// <summary>
        /// Each value is a distinct power of two so that several can be combined; for example,
        /// Extent and Rotation together give 1 | 4 = 5.
        /// </summary>
        [Flags]
        private enum AfterDrawChanges
        {
            None = 0,
            Extent = 1,
            Scale = 2,
            Rotation = 4,
            IsNavigating = 8,
            IsWrapAroundActive = 16
        };

        #endregion

        #region Methods

        /// <summary>
        /// Passes NaN for both center coordinates instead of an explicit point.
        /// </summary>
        internal void Zoom(float factor, bool animate)
        {
            this.Zoom(factor, float.NaN, float.NaN, animate);
        }

        /// <summary>
        /// Silently does nothing without a native map; animate defaults to false.
        /// </summary>
        internal void Zoom(float factor, float centerX, float centerY, bool animate = false)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapZoom(m_NativeMap, factor, centerX, centerY, animate));
            }
        }

        /// <summary>
        /// Unlike Zoom, the center is taken from a CoreCoordinate2D and sent as doubles together
        /// with a duration.
        /// </summary>
        internal void ZoomTo(double resolution, CoreCoordinate2D center, float duration)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapZoomTo(m_NativeMap, resolution, center.X, center.Y, duration));
            }
        }

        /// <summary>
        /// Passes NaN for both center coordinates instead of an explicit point, as the short Zoom
        /// overload does.
        /// </summary>
        internal void ZoomToScale(double scale, float duration)
        {
            this.ZoomToScale(scale, float.NaN, float.NaN, duration);
        }

        internal void ZoomToScale(double scale, float centerX, float centerY, float duration)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapZoomToScale(m_NativeMap, scale, centerX, centerY, duration));
            }
        }

        /// <summary>
        /// Forwards a relative offset; animate defaults to false.
        /// </summary>
        internal void Pan(float deltaX, float deltaY, bool animate = false)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapPan(m_NativeMap, deltaX, deltaY, animate));
            }
        }

        /// <summary>
        /// Sends the target center as doubles along with a duration.
        /// </summary>
        internal void PanTo(CoreCoordinate2D centerAt, float duration)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapPanTo(m_NativeMap, centerAt.X, centerAt.Y, duration));
            }
        }

        /// <summary>
        /// Forwards a relative rotation around the given center. RotateTo and SetRotation take an
        /// absolute value instead.
        /// </summary>
        internal void Rotate(double deltaRotation, float centerX, float centerY)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapRotate(m_NativeMap, deltaRotation, centerX, centerY));
            }
        }

        internal void RotateTo(double rotation, float duration)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapRotateTo(m_NativeMap, rotation, duration));
            }
        }

        /// <summary>
        /// Applies one gesture step as pan, then zoom, then rotate, skipping each neutral part. A
        /// scaleFactor of 0 is treated as 1, meaning no zoom. Example: (0, 10, 0, cx, cy, 0) leads
        /// to only Pan(10, 0). The pan and zoom steps use their default of animate = false.
        /// </summary>
        internal void ApplyOffsetAndScale(float scaleFactor, float deltaLeft, float deltaTop, float centerX, float centerY, double deltaRotation)
        {
            if (scaleFactor == 0)
                scaleFactor = 1;
            if (deltaLeft != 0 || deltaTop != 0)
                Pan(deltaLeft, deltaTop);

            if (scaleFactor != 1)
                Zoom(scaleFactor, centerX, centerY);

            if (deltaRotation != 0)
                Rotate(deltaRotation, centerX, centerY);
        }

        /// <summary>
        /// The setter caches the value before forwarding it, so the limit survives for
        /// spatial_reference_initialized even when no native map exists yet.
        /// </summary>
        internal double MaximumScale
        {
            get { return m_MaxScale; }
            set
            {
                m_MaxScale = value;
                if (m_NativeMap != IntPtr.Zero)
                {
                    Interop.HandleException(MapSetMaxScale(m_NativeMap, m_MaxScale));
                }
            }
        }

        /// <summary>
        /// Same pattern as MaximumScale: cache first, then forward when a handle exists.
        /// </summary>
        internal double MinimumScale
        {
            get { return m_MinScale; }
            set
            {
                m_MinScale = value;
                if (m_NativeMap != IntPtr.Zero)
                {
                    Interop.HandleException(MapSetMinScale(m_NativeMap, m_MinScale));
                }
            }
        }

        /// <summary>
        /// Builds a new CoreSpatialReference wrapper on every read. It returns null when there is
        /// no map or the native side reports a zero handle.
        /// </summary>
        internal CoreSpatialReference SpatialReference
        {
            get
            {
                if (m_NativeMap != IntPtr.Zero)
                {
                    IntPtr hSR;
                    Interop.HandleException(MapGetSpatialReference(m_NativeMap, out hSR));
                    return hSR != IntPtr.Zero ? new CoreSpatialReference(hSR) : null;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Unlike most getters, the native success flag decides the result directly: on failure or
        /// with no map, an empty envelope is returned and no exception handling is involved.
        /// </summary>
        internal CoreEnvelope2D Extent
        {
            get
            {
                CoreEnvelope2D extent;
                if (m_NativeMap != IntPtr.Zero && MapGetExtent(m_NativeMap, out extent))
                {
                    return extent;
                }
                return CoreGeometryHelper.get_empty_env_struct();
            }
        }

        /// <summary>
        /// Returns an empty envelope without a map; the setter is ignored in that case.
        /// </summary>
        internal CoreEnvelope2D MaximumExtent
        {
            get
            {
                if (m_NativeMap == IntPtr.Zero)
                    return CoreGeometryHelper.get_empty_env_struct();
                CoreEnvelope2D extent;
                Interop.HandleException(MapGetMaxExtent(m_NativeMap, out extent));
                return extent;
            }
            set
            {
                if (m_NativeMap != IntPtr.Zero)
                {
                    Interop.HandleException(MapSetMaxExtent(m_NativeMap, value));
                }
            }
        }

        /// <summary>
        /// Returns NaN when there is no map or the native call reports failure, following the same
        /// pattern as Extent.
        /// </summary>
        internal double Scale
        {
            get
            {
                double scale;
                if (m_NativeMap != IntPtr.Zero && MapGetScale(m_NativeMap, out scale))
                {
                    return scale;
                }
                return double.NaN;
            }
        }

        /// <summary>
        /// Returns false when there is no native map.
        /// </summary>
        internal bool IsNavigating
        {
            get
            {
                bool animating = false;
                if (m_NativeMap != IntPtr.Zero)
                {
                    Interop.HandleException(MapGetNavigating(m_NativeMap, out animating));
                }
                return animating;
            }
        }

        /// <summary>
        /// Returns false when there is no native map.
        /// </summary>
        internal bool IsWrapAroundActive
        {
            get
            {
                bool wrapping = false;
                if (m_NativeMap != IntPtr.Zero)
                {
                    Interop.HandleException(MapGetIsWrapAroundActive(m_NativeMap, out wrapping));
                }

                return wrapping;
            }
        }

        /// <summary>
        /// Returns WraparoundUninitialized when there is no native map to ask.
        /// </summary>
        internal WrapAroundStatus WrapAroundStatus
        {
            get
            {
                WrapAroundStatus status = WrapAroundStatus.WraparoundUninitialized;
                if (m_NativeMap != IntPtr.Zero)
                {
                    Interop.HandleException(MapGetWrapAroundStatus(m_NativeMap, out status));
                }

                return status;
            }
        }

        /// <summary>
        /// Forwards only changes. The cache is updated even without a handle, so a repeated value
        /// is not sent again later.
        /// </summary>
        internal void SetInteracting(bool interacting)
        {
            if (m_lastInteracting != interacting)
            {
                if (m_NativeMap != IntPtr.Zero)
                {
                    Interop.HandleException(MapSetInteracting(m_NativeMap, interacting));
                }
                m_lastInteracting = interacting;
            }
        }

        internal void StopAllAnimations()
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapStopAllAnimations(m_NativeMap));
            }
        }

        /// <summary>
        /// The colors are passed through as raw 32-bit values without conversion.
        /// </summary>
        internal void SetBackground(UInt32 backgroundColor, UInt32 gridColor, float gridSize, float lineSize)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapSetBackground(m_NativeMap, backgroundColor, gridColor, gridSize, lineSize));
            }
        }

        internal void SetWrapAround(bool enabled)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapSetWrapAround(m_NativeMap, enabled));
            }
        }
        internal void SetRotation(double rotation)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapSetRotation(m_NativeMap, rotation));
            }
        }
        /// <summary>
        /// Returns NaN when there is no native map.
        /// </summary>
        internal double GetRotation()
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                double rotation = double.NaN;
                Interop.HandleException(MapGetRotation(m_NativeMap, out rotation));
                return rotation;
            }
            return double.NaN;
        }
        /// <summary>
        /// Forwards to MapAddLayer with index as the order argument. layer must be non-null,
        /// because its pointer is read.
        /// </summary>
        internal void InsertLayer(int index, ICoreLayer layer)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapAddLayer(m_NativeMap, layer.get_layer_ptr(), index));
            }
        }

        internal void RemoveLayerAt(int index)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapRemoveLayerAt(m_NativeMap, index));
            }
        }

        internal void MoveLayer(int oldIndex, int newIndex)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapMoveLayer(m_NativeMap, oldIndex, newIndex));
            }
        }

        /// <summary>
        /// Returns the empty point struct when there is no map or the native conversion fails.
        /// </summary>
        internal CoreCoordinate2D DisplayToMap(Point p)
        {
            double xMap, yMap;
            if (m_NativeMap != IntPtr.Zero && MapDisplayToMap(m_NativeMap, out xMap, out yMap, (float)p.X, (float)p.Y))
            {
                CoreCoordinate2D cp2d = new CoreCoordinate2D()
                {
                    X = xMap,
                    Y = yMap
                };
                return cp2d;
            }
            return CoreGeometryHelper.get_empty_point_struct();
        }

        /// <summary>
        /// adjustForWrapAround chooses which native conversion is used. Both failure and a missing
        /// map yield a Point of NaN, NaN.
        /// </summary>
        internal Point MapToDisplay(CoreCoordinate2D mp, bool adjustForWrapAround)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                float xDisplay, yDisplay;
                if (!adjustForWrapAround)
                {
                    if (MapToDisplay(m_NativeMap, out xDisplay, out yDisplay, mp.X, mp.Y))
                    {
                        return new Point(xDisplay, yDisplay);
                    }
                }
                else
                {
                    if (MapToDisplayWithWraparound(m_NativeMap, out xDisplay, out yDisplay, mp.X, mp.Y))
                    {
                        return new Point(xDisplay, yDisplay);
                    }
                }


            }
            return new Point(float.NaN, float.NaN);
        }

        /// <summary>
        /// A null pixels array is sent with a count of 0 instead of reading Length.
        /// </summary>
        internal void OnResourceFontCompleted(String uri, String json, int width, int height, int[] pixels)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapOnResourceFontCompleted(m_NativeMap, uri, json, width, height, pixels, pixels != null ? pixels.Length : 0));
            }
        }

        /// <summary>
        /// A null data array is sent with a length of 0.
        /// </summary>
        public override void OnResourceDownloaded(String uri, byte[] data)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapOnResourceDownloaded(m_NativeMap, uri, data, data != null ? data.Length : 0));
            }
        }

        /// <summary>
        /// Returns NaN when there is no native map; ScaleToResolution below follows the same
        /// pattern in reverse.
        /// </summary>
        internal double ResolutionToScale(double resolution)
        {
            double scale = double.NaN;
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapResolutionToScale(m_NativeMap, resolution, out scale));
            }
            return scale;
        }

        internal double ScaleToResolution(double scale)
        {
            double resolution = double.NaN;
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapScaleToResolution(m_NativeMap, scale, out resolution));
            }
            return resolution;
        }

        /// <summary>
        /// Returns null without a map. Otherwise it asks the native map once and caches the wrapper
        /// until MapRelease clears it.
        /// </summary>
        internal CoreGraphicsLayer SketchLayer
        {
            get
            {
                if (m_NativeMap == IntPtr.Zero)
                {
                    return null;
                }
                if (m_SketchLayer == null)
                {
                    IntPtr hGraphicsLayer = IntPtr.Zero;
                    Interop.HandleException(MapGetSketchLayer(m_NativeMap, out hGraphicsLayer));
                    m_SketchLayer = new CoreGraphicsLayer(hGraphicsLayer);
                }

                return m_SketchLayer;
            }
        }

        /// <summary>
        /// Created once with this map as its owner; returns null only while there is no native
        /// handle.
        /// </summary>
        internal CoreLocationDisplay LocationDisplay
        {
            get
            {
                if (m_NativeMap == IntPtr.Zero)
                {
                    return null;
                }
                if (m_locationDisplay == null)
                    m_locationDisplay = new CoreLocationDisplay(this);
                return m_locationDisplay;
            }
        }

        /// <summary>
        /// Both ends are passed unchanged as 64-bit integers; ClearTimeExtent removes the setting.
        /// </summary>
        internal void SetTimeExtent(Int64 start, Int64 end)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapSetTimeExtent(m_NativeMap, start, end));
            }
        }

        internal void ClearTimeExtent()
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapClearTimeExtent(m_NativeMap));
            }
        }

        /// <summary>
        /// Invoked through m_SRInitializedDelegate. It raises "SpatialReference" and then
        /// re-applies the cached scale limits through their setters, which forward them to the
        /// native map again. A limit that is NaN is skipped.
        /// </summary>
        internal virtual void spatial_reference_initialized()
        {
            if (m_NativeMap == IntPtr.Zero)
                return;
            NotifyPropertyChanged("SpatialReference");
            if (!Double.IsNaN(m_MinScale))
                MinimumScale = m_MinScale;
            if (!Double.IsNaN(m_MaxScale))
                MaximumScale = m_MaxScale;
        }
        #endregion

        /// <summary>
        /// Returns the same handle as the Handle property, including IntPtr.Zero after release.
        /// </summary>
        internal IntPtr get_map_ptr()
        {
            return m_NativeMap;
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        internal void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName);
            }
        }


        /// <summary>
        /// Does nothing without a map. properties must be non-null, because its Length is sent.
        /// </summary>
        internal void SetGrid(CoreGridType type, CoreGridLevelStyle[] levels, int levelCount, CoreGridProperty[] properties)
        {
            if (m_NativeMap == IntPtr.Zero) return;

            string fontName = string.Empty;

            // The face name comes from a resource string. It is used only when that string has
            // exactly three comma-separated fields, and then only the first field, trimmed, is
            // taken. Any other shape sends an empty name.
            string fontInfo = Esri.ArcGISRuntime.Properties.Resources.GetString("MapGrid_LabelFaceName");

            if (!string.IsNullOrEmpty(fontInfo))
            {
                string[] parts = fontInfo.Split(new char[] { ',' });

                if (parts.Length == 3)
                {
                    fontName = parts[0];
                }
            }

            Interop.HandleException(
                   MapSetGrid(m_NativeMap, (int)type, levels, levelCount, properties, properties.Length, fontName.Trim())
                );
        }

        /// <summary>
        /// Uses the two-call pattern: the first call only returns the count, and the second fills
        /// an array of that size. A count of 0 yields an empty array.
        /// </summary>
        internal static void GetGridLevels(CoreGridType type, out CoreGridLevelStyle[] levels)
        {
            int levelCount;
            Interop.HandleException(MapGetGridLevels((int)type, null, 0, out levelCount));

            levels = new CoreGridLevelStyle[levelCount];
            Interop.HandleException(MapGetGridLevels((int)type, levels, levels.Length, out levelCount));
        }

        /// <summary>
        /// This setter and SetIsLabelingEnabled below only forward a flag when a native map exists.
        /// </summary>
        internal void SetIsLabelingAnimationEnabled(bool value)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapSetIsLabelingAnimationEnabled(m_NativeMap, value));
            }
        }

        internal void SetIsLabelingEnabled(bool value)
        {
            if (m_NativeMap != IntPtr.Zero)
            {
                Interop.HandleException(MapSetIsLabelingEnabled(m_NativeMap, value));
            }
        }
    }
}
