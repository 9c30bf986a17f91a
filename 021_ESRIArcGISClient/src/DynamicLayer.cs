using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Properties;
using System.Windows.Media.Animation;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Base class for layers that render their content as a single image generated for the current map extent.
    /// </summary>
    public abstract class DynamicLayer : Layer
    {
        /// <summary>
        /// Gets or sets a value indicating whether dynamic rotation is supported by this layer.
        /// </summary>
        /// <value><c>true</c> if [supports rotation]; otherwise, <c>false</c>.</value>
        public bool SupportsRotation { get; protected set; } 

        int requestID;

        public DynamicLayer()
        {
            progressWeight = 1.0;
        }

        /// <summary>
        /// Refreshes this layer by requesting the layer data from its source. 
        /// </summary>
        public void Refresh()
        {
            OnLayerChanged();
        }

        protected override void OnMapChanged(Map oldValue, Map newValue)
        {
            // Handlers are detached from the images of the previous map so that pending downloads
            // and failure events no longer reach this layer.
            foreach (var child in Canvas.Children)
                UnhookImageHandlers(child as Image);
            base.OnMapChanged(oldValue, newValue);
        }

        /// <summary>
        /// Cancels any pending image request.
        /// </summary>
        protected override void Cancel()
        {
            base.Cancel();
            // Incrementing the counter makes any callback still in flight look outdated, so its
            // result is discarded.
            requestID += 1;
        }

        internal override void Draw(Envelope extent, Envelope mapExtent, double resolution, MapPoint canvasOrigin,
            TimeExtent timeExtent, bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous)
        {

            if ((null == extent) || (!Visible))
                return;

            // Server-side rotation is used only when the layer implements ILayerSupportsRotation,
            // reports support, and the map rotation is non-zero. In that case the request covers
            // mapExtent rather than extent, and the angle is passed to the service.
            bool supportsRotation = (this is ILayerSupportsRotation) && (this as ILayerSupportsRotation).SupportsRotation && rotation != 0;
            Envelope currentExtent = supportsRotation ? mapExtent : extent;
            // The pixel size is the extent divided by the map units per pixel. For example, a
            // width of 1000 at resolution 2.5 gives 400 pixels. Rounding to int can yield 0 for a
            // very small extent.
            var width = (int)Math.Round(currentExtent.Width / resolution);
            var height = (int)Math.Round(currentExtent.Height / resolution);

            OnProgress(0);
            // The id is captured before GetSource runs, so a synchronous or later completion can
            // be compared against the counter at callback time.
            var reqID = ++requestID;
            var props = new ImageParameters(currentExtent, width, height)
                {
                    Rotation = supportsRotation ? rotation : 0,
                    Dpi = dpi,
                    TimeExtent = timeExtent,
                    WrapAround = isWrapAround,
                };
            GetSource(
                props,
                (image, properties) => getSourceComplete(image, properties, useTransitions, reqID));
        }

        private void getSourceComplete(ImageSource source, ImageResult properties, bool useTransitions, int id)
        {
            // Every Draw and Cancel increments requestID, so a callback whose id no longer matches
            // belongs to an outdated request. It is dropped without touching the canvas, leaving
            // any newer image in place.
            if (id != requestID)
                return;

            // Any missing piece of the result counts as a failure. The canvas is emptied, handlers
            // are detached, and progress is reported as complete so that the layer does not stay
            // pending.
            if (source == null || properties == null || properties.Extent == null)
            {
                // Failed.  Clear out the layer since we didn't get an image
                foreach (var child in Canvas.Children)
                    UnhookImageHandlers(child as Image);
                Canvas.Children.Clear();
                OnProgress(100);
                return;
            }

            // DataContext carries the useTransitions flag for this request, and showImage reads it
            // back with a cast to bool. Anything that changes DataContext on these images breaks
            // that cast.
            var img = new Image { IsHitTestVisible = false, Opacity = 1, DataContext = useTransitions };
            if (properties.Rotation != 0)
            {
                // The rotation comes from the result rather than the request, and it turns the
                // image about its centre. The extent set below is therefore the unrotated bounding
                // area.
                img.RenderTransform = new RotateTransform { Angle = properties.Rotation };
                img.RenderTransformOrigin = new Point(0.5, 0.5);
            }
            LayerCanvas.SetExtent(img, properties.Extent);
            img.SetValue(Image.StretchProperty, Stretch.Fill);
            img.ImageFailed += img_ImageFailed;
            var isBitmapImage = source is System.Windows.Media.Imaging.BitmapImage && (source as BitmapImage).UriSource != null && !String.IsNullOrEmpty((source as BitmapImage).UriSource.OriginalString);
            bool isDownloading = true;
            if (isBitmapImage)
                isDownloading = (source as BitmapImage).IsDownloading;
            // Only a BitmapImage with a non-empty UriSource that is still downloading waits for
            // DownloadProgress before showing. Any other source, such as a stream-backed or
            // already cached image, is shown right away below.
            if (isBitmapImage && isDownloading)
            {
                EventHandler<DownloadProgressEventArgs> onProgressEventHandler = null;
                // The handler captures a reference to itself so that it can unsubscribe once
                // progress reaches 100 or the request becomes outdated. Without that, the
                // BitmapImage would keep the closure and the Image alive.
                onProgressEventHandler = (sender, e) => bitmap_DownloadProgress(sender, e, img, onProgressEventHandler, id);
                (source as BitmapImage).DownloadProgress += onProgressEventHandler;
            }
            img.Source = source;
            // The new image joins the canvas before the previous one is removed. showImage later
            // clears everything except it, so the old image stays visible until the new one is
            // ready.
            Canvas.Children.Add(img);
            // If we were using a memory stream then the downloadprogress event may not have fired so just display the image
            // otherwise if we have an already cached file then we still need to fire the event.
            if (!isBitmapImage || !isDownloading)
            {
                showImage(img);
                OnProgress(100);
            }
        }

        void bitmap_DownloadProgress(object sender, DownloadProgressEventArgs e, Image img, EventHandler<DownloadProgressEventArgs> onProgressEventHandler, int id)
        {
            // This handler can keep firing after a newer Draw or Cancel. In that case it detaches
            // itself and removes its own image instead of showing it, so a late download never
            // replaces a newer one.
            if (id != requestID)
            {
                UnhookImageHandlers(img, onProgressEventHandler);
                var parent = img.Parent as Panel;
                if (parent != null)
                {
                    parent.Children.Remove(img);
                }
                return;
            }

            var progress = e.Progress;
            var downloadpath = (sender as BitmapImage).UriSource.OriginalString;
            if (downloadpath == null)
                return;
            // At 100 the image is shown and the handler removes itself. OnProgress still reports
            // 100 afterwards.
            if (e.Progress == 100)
            {
                (sender as BitmapImage).DownloadProgress -= onProgressEventHandler;
                showImage(img);
            }
            OnProgress(progress);
        }

        void UnhookImageHandlers(Image img, EventHandler<DownloadProgressEventArgs> onProgressEventHandler = null)
        {
            if (img == null)
                return;

            if (onProgressEventHandler != null && img.Source is BitmapImage)
                (img.Source as BitmapImage).DownloadProgress -= onProgressEventHandler;
            img.ImageFailed -= img_ImageFailed;

            // Clearing UriSource and Source releases the bitmap so that a detached image no longer
            // holds its download.
            if (img.Source is BitmapImage)
                (img.Source as BitmapImage).UriSource = null;
            img.Source = null;
        }

        private void showImage(Image img)
        {
            int index = 0;
            // remove every image from the canvas except the one being shown
            for (int i = Canvas.Children.Count - 1; i >= 0; i--)
            {
                // This reads the element at index, not at i. i only counts how many children to
                // visit. index moves forward only past the image being kept, so removals at index
                // 0 work through the collection as it shrinks.
                var child = (Canvas.Children[index] as FrameworkElement);
                //since we don't want to delete the animated image we will skip that one
                if (child == img)
                    index++;
                else
                {
                    UnhookImageHandlers(child as Image);

                    var parent = child.Parent as Panel;
                    if (parent != null)
                        parent.Children.Remove(child);
                }
            }

            img.Opacity = 1;
            bool useTransitions = (bool)img.DataContext;
            // We only want to create a new opacity animation if we are supposed to do transitions
            if (useTransitions)
            {
                var sb = new Storyboard();
                // From equals the opacity just set to 1, so this animation runs from 1 to 1 over
                // half a second and produces no visible fade.
                var animateIn = new DoubleAnimation { From = img.Opacity, To = 1, Duration = TimeSpan.FromSeconds(.5) };
                animateIn.SetValue(Storyboard.TargetPropertyProperty, new PropertyPath("Opacity"));
                sb.Children.Add(animateIn);
                Storyboard.SetTarget(animateIn, img);
                sb.Begin();
            }
            else
                img.Opacity = 1;
        }

        private void img_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            // A failed image is detached and logged with its URI when one is available, or an
            // empty string otherwise. Progress is then forced to 100 so that the layer stops
            // loading.
            UnhookImageHandlers(sender as Image);
            Log.Write(string.Format(Resources.DynamicLayer_ImageLoadFailed, 
                sender is Image && (sender as Image).Source != null && (sender as Image).Source is System.Windows.Media.Imaging.BitmapImage && ((sender as Image).Source as System.Windows.Media.Imaging.BitmapImage).UriSource != null ? 
                ((System.Windows.Media.Imaging.BitmapImage)((System.Windows.Controls.Image)sender).Source).UriSource.OriginalString : ""));
            OnProgress(100);
        }

        protected void OnProgress(int progress)
        {
            base.OnProgress(progress);
        }

        ///<summary>
        ///Gets or Sets a double value, between -100.0 and 100.0 that specifies the brightness offset required. 
        ///A value of 0.0 specifies no change.
        ///</summary>
        public double Brightness
        {
            get { return (double)GetValue(BrightnessProperty); }
            set { SetValue(BrightnessProperty, value); }
        }

        /// <summary>
        /// Identifies the Brightness dependency property.
        /// </summary>
        public static readonly DependencyProperty BrightnessProperty =
            DependencyProperty.Register("Brightness", typeof(double), typeof(DynamicLayer), new PropertyMetadata((double)0.0, OnBrightnessChanged));

        private static void OnBrightnessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var brightnessOffset = (double)e.NewValue;
            // The value is passed on unchanged and narrowed to float for the native call. No range
            // is enforced here.
            var saferValue = brightnessOffset;
            (d as Layer).WithNativeLayer(nativeLayerPtr => NativeLayerMethods.SetBrightness(nativeLayerPtr, (float)saferValue));
        }

        ///<summary>
        ///Gets or Sets a double value, between -100.0 and 100.0 that specifies the contrast offset required. 
        ///A value of 0.0 specifies no change.
        ///</summary>
        public double Contrast
        {
            get { return (double)GetValue(ContrastProperty); }
            set { SetValue(ContrastProperty, value); }
        }

        /// <summary>
        /// Identifies the Contrast dependency property.
        /// </summary>
        public static readonly DependencyProperty ContrastProperty =
            DependencyProperty.Register("Contrast", typeof(double), typeof(DynamicLayer), new PropertyMetadata((double)0.0, OnContrastChanged));

        private static void OnContrastChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var contrastOffset = (double)e.NewValue;
            var saferValue = contrastOffset;
            (d as Layer).WithNativeLayer(nativeLayerPtr => NativeLayerMethods.SetContrast(nativeLayerPtr, (float)saferValue));
        }
       
        ///<summary>
        ///Gets or Sets a double value, between 0.01 and 255.0 that specifies the gamma value required. 
        ///Values other than 1.0 will apply the specific gamma correction that each value represents. 
        ///</summary>
        public double Gamma
        {
            get { return (double)GetValue(GammaProperty); }
            set { SetValue(GammaProperty, value); }
        }

        /// <summary>
        /// Identifies the Gamma dependency property.
        /// </summary>
        public static readonly DependencyProperty GammaProperty =
            DependencyProperty.Register("Gamma", typeof(double), typeof(DynamicLayer), new PropertyMetadata((double)0.0, OnGammaChanged));


        private static void OnGammaChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var gammaValue = (double)e.NewValue;
            var saferValue = gammaValue;
           (d as Layer).WithNativeLayer(nativeLayerPtr => NativeLayerMethods.SetGamma(nativeLayerPtr, (float)saferValue));
        }

        /// <summary>
        /// Called during the draw of the <see cref="DynamicLayer"/> requesting that an image be generated
        /// </summary>
        /// <param name="properties">The parameters to pass to the service.</param>
        /// <param name="onComplete">The callback that is invoked when the <see cref="ImageSource">ImageSource</see> is available.</param>
        /// <remarks>Inheritors of this class will be responsible for supplying an <see cref="ImageSource">ImageSource</see> for images.</remarks>
        protected abstract void GetSource(DynamicLayer.ImageParameters properties, OnImageComplete onComplete);

        /// <summary>
        /// Represents the properties that will be sent to the map service
        /// </summary>
        public sealed class ImageParameters
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ImageParameters"/> class.
            /// </summary>
            /// <param name="extent">The extent.</param>
            /// <param name="width">The width.</param>
            /// <param name="height">The height.</param>
            public ImageParameters(Envelope extent, int width, int height)
            {
                // Dpi starts at 96 unless the caller overrides it. Draw always sets it from the
                // map.
                Dpi = 96f;
                Width = width;
                Height = height;
                Extent = extent;
            }
            /// <summary>
            /// Gets the width.
            /// </summary>
            /// <value>The width.</value>
            public int Width { get; private set; }
            /// <summary>
            /// Gets the height.
            /// </summary>
            /// <value>The height.</value>
            public int Height { get; private set; }
            /// <summary>
            /// Gets the extent.
            /// </summary>
            /// <value>The extent.</value>
            public Envelope Extent { get; private set; }
            /// <summary>
            /// Gets or sets the DPI.
            /// </summary>
            /// <value>The DPI.</value>
            public float Dpi { get; set; }
            /// <summary>
            /// Gets or sets a value indicating whether [wrap around].
            /// </summary>
            /// <value><c>true</c> if [wrap around]; otherwise, <c>false</c>.</value>
            public bool WrapAround { get; set; }
            /// <summary>
            /// Gets or sets the rotation.
            /// </summary>
            /// <value>The rotation.</value>
            public double Rotation { get; set; }
            /// <summary>
            /// Gets or sets the time extent.
            /// </summary>
            /// <value>The time extent.</value>
            public TimeExtent TimeExtent { get; set; }
        }

        public class ImageResult
        {
            /// <summary>
            /// Rotation defaults to 0, meaning the returned image is placed without a
            /// RotateTransform.
            /// </summary>
            public ImageResult(Envelope extent, double rotation = 0)
            {
                Extent = extent;
                Rotation = rotation;
            }
            public Envelope Extent { get; private set; }
            public double Rotation { get; private set; }
        }

        public interface ILayerSupportsRotation
        {
            bool SupportsRotation { get; }
        }

        public delegate void OnImageComplete(ImageSource image, ImageResult properties);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void OnImageDataReceived(Stream imageData, ImageResult properties);
    }
}
