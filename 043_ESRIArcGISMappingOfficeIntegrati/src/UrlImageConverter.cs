/*
 * Loads a remote or local picture into a map-tip Image from a string attribute value. Convert
 * receives the Image and the attribute entry, clears the Image, records the requested URL for it,
 * and either assigns a cached bitmap at once or starts a background worker whose completion sets
 * the downloaded bitmap or a warning icon. The binding result is always null; the Image is filled
 * as a side effect. A static cache shared by all instances keeps bitmaps by URL text.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class UrlImageConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string url;
            Image img;
            // Exactly two values are expected: the Image to fill and a string-keyed entry whose
            // value is the URL text; anything else leaves the Image untouched.
            if (values.Length != 2
                || (img = values[0] as Image) == null
                || !(values[1] is KeyValuePair<string, object>)
                || (url = ((KeyValuePair<string, object>)values[1]).Value as string) == null)
            {
                return null;
            }
            // Clearing first keeps a recycled Image from showing the previous picture or error
            // tooltip while the new one loads.
            img.Source = null;
            img.ToolTip = null;
            // Remove comes before Add because ConditionalWeakTable.Add throws when the Image is
            // already a key.
            _requestedUrls.Remove(img);
            _requestedUrls.Add(img, url);

            //remove event handler for image being unloaded to avoid memory leak
            img.Unloaded -= new RoutedEventHandler(Image_Unloaded);
            // Unsubscribing before subscribing keeps exactly one handler on an Image that is
            // converted repeatedly.
            img.Unloaded += new RoutedEventHandler(Image_Unloaded);

            // Only one worker is kept per converter instance, so each new request cancels and
            // disposes the previous one.
            if (_backgroundWorker != null)
            {
                _backgroundWorker.CancelAsync();
                _backgroundWorker.Dispose();
            }
            _backgroundWorker = new BackgroundWorker() { WorkerSupportsCancellation = true };
            _backgroundWorker.DoWork += new DoWorkEventHandler(
                (object o, DoWorkEventArgs a) =>
                {
                    // The bitmap is created on the worker's thread; Freeze lets the UI thread use
                    // it when the completion handler sets img.Source.
                    BitmapImage image = new BitmapImage();
                    image.DownloadCompleted += new EventHandler(
                        (object s, EventArgs e) =>
                        {
                            image.Freeze();
                            _imageCache[url] = image;
                            a.Result = image;
                        }
                    );
                    // Any failure leaves a.Result null, which the completion handler turns into
                    // the warning icon.
                    try
                    {
                        image.BeginInit();
                        // Decoding at 1000 pixels wide bounds memory for large pictures; with only
                        // the width set, the height keeps the aspect ratio.
                        image.DecodePixelWidth = 1000;
                        // OnLoad reads the whole picture during loading, so the frozen bitmap
                        // holds its pixels independent of the source.
                        image.CacheOption = BitmapCacheOption.OnLoad;
                        image.UriCachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.Default);
                        image.UriSource = new Uri(a.Argument as string, UriKind.Absolute);
                        image.EndInit();
                        // Sources that finish inside EndInit are frozen and cached here; otherwise
                        // the loop pumps this thread's dispatcher until IsDownloading turns false,
                        // giving DownloadCompleted the chance to freeze, cache and return the
                        // bitmap.
                        if (!image.IsDownloading)
                        {
                            image.Freeze();
                            _imageCache[url] = image;
                            a.Result = image;
                        }
                        else
                        {
                            while (image.IsDownloading)
                            {
                                DoEvents();
                            }
                        }
                    }
                    catch
                    {
                        //ignore
                    }
                }
            );
            _backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
                (object o, RunWorkerCompletedEventArgs a) =>
                {
                    // A recycled image asked for another URL since; this older download must not
                    // overwrite it. Other images keep the downloads they started.
                    string requestedUrl;
                    if (_requestedUrls.TryGetValue(img, out requestedUrl) && requestedUrl != url) return;
                    // A null result shows the warning icon with an explanatory tooltip.
                    BitmapImage image = a.Result as BitmapImage;
                    if (image != null)
                    {
                        img.Source = image;
                    }
                    else
                    {
                        //on error image
                        BitmapImage errorImage = new BitmapImage(new Uri("pack://application:,,,/ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;component/Images/caution16.png"));
                        img.ToolTip = "Failed to load image";
                        img.Source = errorImage;
                    }
                });

            // A cache hit sets the bitmap directly and the worker just built is never started.
            if (_imageCache.ContainsKey(url))
            {
                img.Source = _imageCache[url];
            }
            else
            {
                _backgroundWorker.RunWorkerAsync(url);
            }
            return null;
        }

        private void Image_Unloaded(object sender, RoutedEventArgs e)
        {
            // Unloading any Image cancels whichever worker this converter started last.
            _backgroundWorker.CancelAsync();
        }

        /// <summary>
        /// Static, so bitmaps downloaded through any instance are reused for identical URL text;
        /// this class never removes entries.
        /// </summary>
        private static ConcurrentDictionary<string, BitmapImage> _imageCache = new ConcurrentDictionary<string, BitmapImage>();

        /// <summary>
        /// Weak keys let an Image and its recorded URL be collected once nothing else holds the
        /// Image.
        /// </summary>
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<Image, string> _requestedUrls = new System.Runtime.CompilerServices.ConditionalWeakTable<Image, string>();

        /// <summary>
        /// Worker for the latest request, replaced by each Convert call that passes the input
        /// checks.
        /// </summary>
        private BackgroundWorker _backgroundWorker;

        /// <summary>
        /// Pushes a nested dispatcher frame on the calling thread that ends once a queued
        /// Background-priority callback runs, so pending work at that priority and above is
        /// processed first.
        /// </summary>
        private void DoEvents()
        {
            try
            {
                DispatcherFrame frame = new DispatcherFrame();
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new DispatcherOperationCallback(f => { ((DispatcherFrame)f).Continue = false; return null; }), frame);
                Dispatcher.PushFrame(frame);
            }
            catch
            {
                throw;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
