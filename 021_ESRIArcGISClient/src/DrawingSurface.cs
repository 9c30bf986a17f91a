/*
 * Links the map control to a native renderer. The constructor builds a native map and a pulse
 * thread, and captures the dispatcher of the calling thread. CreateRenderSurface starts the
 * thread. Layer, size, transform and spatial reference changes are handed to the native map or the
 * thread. BeginDraw and EndDraw marshal onto the captured dispatcher: BeginDraw locks a writeable
 * bitmap's back buffer for painting, and EndDraw marks the whole bitmap dirty and unlocks it, so
 * each BeginDraw that uses the bitmap needs a matching EndDraw. Dispose stops the thread before
 * disposing the native map.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The map-wide native drawing surface: owns the native map and its pulse thread, passes layer
    /// and transform changes on, and shows what the native renderer paints in a writeable bitmap.
    /// </summary>
    internal class DrawingSurface : DrawingSurfaceBase
    {
        /// <summary>
        /// Attached to a layer: its native counterpart while it is drawn natively.
        /// </summary>
        public static readonly DependencyProperty NativeLayerProperty =
            DependencyProperty.RegisterAttached("NativeLayer", typeof(NativeLayer), typeof(DrawingSurface), null);

        private readonly NativeMap nativeMap;
        private readonly MapPulseThread pulseThread;
        private readonly Dispatcher dispatcher;
        private readonly float dpi;
        private readonly Image image;
        private WriteableBitmap bitmap;
        /// <summary>
        /// Passed to every synchronous hit test made through the pulse thread.
        /// </summary>
        private double scaleFactor = 1;

        public DrawingSurface(float dpi, INativeMapOwner owner)
        {
            this.dpi = dpi;
            // RunOnUIThread marshals to this dispatcher, so the surface has to be constructed on
            // the UI thread.
            dispatcher = Dispatcher.CurrentDispatcher;
            nativeMap = new NativeMap(owner, dpi);
            pulseThread = new MapPulseThread(this, nativeMap, dpi);
            // Stretch.None shows the bitmap at its own pixel size; the image takes no input, so
            // pointer events reach other elements.
            image = new Image { Stretch = Stretch.None, IsHitTestVisible = false };
            UIElement = image;
        }

        /// <summary>The element showing the rendered map.</summary>
        public UIElement UIElement { get; private set; }

        public override UIElement CreateRenderSurface(INativeMapOwner owner)
        {
            // The pulse thread is started here rather than in the constructor, once the render
            // surface is requested.
            pulseThread.Start();
            return UIElement;
        }

        public override void SetSize(int width, int height)
        {
            pulseThread.SetSize(width, height);
        }

        public override void SetMapScaleRotationAndCenter(double mapAnchorX, double mapAnchorY, double unitsPerPixel, double rotation, MapAnimationFlags animating)
        {
            nativeMap.SetAnimationFlag(animating);
            pulseThread.SetTransform(new MapTransformationParams { MapAnchorX = mapAnchorX, MapAnchorY = mapAnchorY, UnitsPerPixel = unitsPerPixel, Orientation = rotation });
        }

        public override bool AddLayer(int index, Layer layer)
        {
            return nativeMap.AddLayer(index, layer);
        }

        public override bool FindIndexAndAddLayer(Layer layer, IList<Layer> collection)
        {
            // The native map holds only layers that have a native counterpart, so only those
            // before the layer are counted; for [A native, B not native, C native, layer] the
            // index is 2.
            int index = 0;
            foreach (var l in collection)
            {
                if (l == layer) break;
                if (l != null && l.NativeLayer != null) index++;
            }
            return nativeMap.AddLayer(index, layer);
        }

        public override void RemoveLayer(Layer layer)
        {
            nativeMap.RemoveLayer(layer);
        }

        public override void UpdateLayer(Layer layer)
        {
            nativeMap.UpdateLayer(layer);
        }

        public override void MoveLayer(int oldIndex, int newIndex)
        {
            nativeMap.MoveLayer(oldIndex, newIndex);
        }

        public override void SetSpatialReference(SpatialReference spatialReference)
        {
            // A null spatial reference is ignored and the native map keeps its previous one.
            if (spatialReference != null) nativeMap.SetSpatialReference(spatialReference);
        }

        public override IEnumerable<long> HitTestSynchronous(IHittableNativeLayer layer, Point point, double hitWidth, double hitHeight, int maxHits)
        {
            return pulseThread.HitTestSynchronous(layer, point, hitWidth, hitHeight, maxHits, scaleFactor);
        }

        public override void SetWrapAround(bool value)
        {
            nativeMap.SetWrapAround(value);
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for its result.
        /// </summary>
        internal IntPtr RunOnUIThread(Func<IntPtr> action)
        {
            // On the UI thread the action runs directly; otherwise Invoke blocks the caller until
            // the UI thread has run it.
            if (dispatcher.CheckAccess()) return action();
            return (IntPtr)dispatcher.Invoke(action);
        }

        /// <summary>
        /// Hands the native renderer the surface to paint: the given DirectX surface, or (for a zero
        /// surface) the back buffer of a writeable bitmap of the size.
        /// </summary>
        internal IntPtr BeginDraw(IntPtr surface, int width, int height)
        {
            // A nonzero DirectX surface is passed straight back and the bitmap is not touched.
            if (surface != IntPtr.Zero) return surface;
            return RunOnUIThread(() =>
            {
                // The bitmap is rebuilt only when the size changes; Math.Max turns a 0 by 0
                // request into a 1 by 1 bitmap, since a writeable bitmap needs positive
                // dimensions.
                if (bitmap == null || bitmap.PixelWidth != width || bitmap.PixelHeight != height)
                {
                    bitmap = new WriteableBitmap(Math.Max(1, width), Math.Max(1, height), dpi, dpi, PixelFormats.Pbgra32, null);
                    image.Source = bitmap;
                }
                // The back buffer stays locked while the renderer paints, until EndDraw unlocks
                // it.
                bitmap.Lock();
                return bitmap.BackBuffer;
            });
        }

        /// <summary>
        /// Shows what was painted.
        /// </summary>
        internal void EndDraw(int width, int height)
        {
            RunOnUIThread(() =>
            {
                if (bitmap != null)
                {
                    // The width and height arguments are not used; the whole bitmap is marked
                    // dirty.
                    bitmap.AddDirtyRect(new Int32Rect(0, 0, bitmap.PixelWidth, bitmap.PixelHeight));
                    bitmap.Unlock();
                }
                return IntPtr.Zero;
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The thread is stopped first, so it no longer drives the native map once that map
                // is disposed.
                pulseThread.Stop();
                nativeMap.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
