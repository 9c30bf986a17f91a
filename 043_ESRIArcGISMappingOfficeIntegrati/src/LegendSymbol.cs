/*
 * Renders an ArcGIS symbol's control template into a bitmap for use as a legend image. The control
 * takes its template from the symbol and is put inside a transparent Grid. That Grid is hosted in
 * a Popup placed relative to the main window when the app is browser-hosted, and in a borderless
 * off-screen Window otherwise. The host is laid out and the Grid is rendered into a
 * RenderTargetBitmap. The synchronous ToImageSource snapshots at once. The callback overload first
 * waits until any bitmaps still downloading in its visual tree finish or fail, then snapshots on
 * the dispatcher. After a snapshot the host is closed asynchronously, so each call opens a fresh
 * one, while the measure and arrange overrides size and offset the template so strokes and render
 * transforms fit inside the bitmap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using ESRI.ArcGIS.Client.Symbols;
using Path = System.Windows.Shapes.Path;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LegendSymbol : Control
    {
        /// <summary>
        /// The Popup or Window currently hosting this control, or null when none is open.
        /// OpenContainer creates it only when it is null, and CloseContainer clears it. The
        /// asynchronous snapshot checks it, so no callback runs once the host has been closed.
        /// </summary>
        private FrameworkElement m_container;
        private Symbol symbol;

        public LegendSymbol()
        {
            // Bindings inside the symbol template resolve against this control's own properties.
            // The default of 20 caps the geometry built by SetPath.
            DataContext = this;
            PathSize = 20;
        }

        /// <summary>
        /// The optional state name is applied later, in OnApplyTemplate, once the template parts
        /// exist.
        /// </summary>
        public LegendSymbol(Symbol symbol, string stateName = null)
        {
            DataContext = this;
            PathSize = 20;
            Symbol = symbol;
            VisualStateName = stateName;
        }

        ~LegendSymbol()
        {
            CloseContainer();
        }

        public Symbol Symbol
        {
            get { return symbol; }
            set
            {
                // The template is reassigned only when a different symbol is set, and a null
                // symbol clears the template.
                if (symbol != value)
                {
                    symbol = value;

                    Template = symbol == null ? null : symbol.ControlTemplate;
                }
            }
        }

        public Dictionary<string, object> Attributes { get; set; }

        /// <summary>
        /// Maximum width and height, in pixels, of the geometry generated for fill and line
        /// symbols. It is also the square size reported when such a template measures to zero.
        /// </summary>
        public int PathSize { get; set; }

        private string VisualStateName { get; set; }

        /// <summary>
        /// Applied as the Margin of a marker symbol's root visual during every measure pass.
        /// </summary>
        public Thickness AdjustMargin { get; set; }

        /// <summary>
        /// Opens the host and snapshots immediately, without waiting for bitmaps that are still
        /// downloading, unlike the callback overload.
        /// </summary>
        public ImageSource ToImageSource()
        {
            OpenContainer();
            return CreateImageSnapshot();
        }

        public void ToImageSource(Action<ImageSource> callback)
        {
            // A null callback returns before any host is opened.
            if (callback == null)
            {
                return;
            }

            OpenContainer();

            // Ready can fire synchronously inside Wait when nothing is pending, so the handler is
            // attached before Wait is called.
            var resources = new WaitResources();
            // BeginInvoke queues the snapshot behind the current dispatcher work.
            // InvalidateMeasure makes the UpdateLayout inside CreateImageSnapshot re-measure with
            // the loaded images.
            resources.Ready += (s, e) => Dispatcher.BeginInvoke(new Action(() =>
                                                                    {
                                                                        if (m_container != null)
                                                                        {
                                                                            InvalidateMeasure();
                                                                            callback(CreateImageSnapshot());
                                                                        }
                                                                    }));

            resources.Wait(this);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Set the visual state if any is provided.
            // Don't use transitions (second parameter false).
            if (!string.IsNullOrEmpty(VisualStateName))
            {
                VisualStateManager.GoToState(this, VisualStateName, false);
            }
        }

        #region Snapshot

        /// <summary>
        /// Returns null when no host is open or the host's content is not a Grid. Otherwise the
        /// Grid is made visible just long enough to render, then collapsed.
        /// </summary>
        private ImageSource CreateImageSnapshot()
        {
            Grid gridRoot = null;

            if (m_container is Popup)
            {
                gridRoot = ((Popup)m_container).Child as Grid;
            }
            else if (m_container is Window)
            {
                gridRoot = ((Window)m_container).Content as Grid;
            }

            if (gridRoot == null)
            {
                return null;
            }

            // Temporarily set the opacity to 1 in order to render the legend
            gridRoot.Opacity = 1;

            // Lay out the visual on screen
            m_container.UpdateLayout();

            // Copy this FrameworkElement into a RenderTargetBitmap
            int width = (double.IsNaN(ActualWidth) || ActualWidth == 0) ? 20 : (int)Math.Min(Math.Ceiling(ActualWidth), 1024);
            // The bitmap size is ActualWidth and ActualHeight rounded up and capped at 1024,
            // falling back to 20 when a value is zero or NaN. For example, a width of 20.4 gives
            // 21, and a width of 3000 gives 1024.
            int height = (double.IsNaN(ActualHeight) || ActualHeight == 0) ? 20 : (int)Math.Min(Math.Ceiling(ActualHeight), 1024);

            // At 96 DPI one pixel equals one device-independent unit, and Pbgra32 keeps the
            // transparent background.
            var renderTargetBitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);

            renderTargetBitmap.Render(gridRoot);

            // Return the ImageSource
            ImageSource imageSource = renderTargetBitmap;

            // Hide the grid again
            gridRoot.Visibility = Visibility.Collapsed;

            // Close the container asynchronously
            Dispatcher.BeginInvoke(new Action(CloseContainer));

            // The close is queued, so the host outlives this return and the next snapshot call
            // opens a new one.
            return imageSource;
        }

        /// <summary>
        /// Does nothing if a host already exists. Otherwise it wraps this control in a Grid with
        /// opacity 0, so the host shows nothing until a snapshot raises the opacity.
        /// </summary>
        private void OpenContainer()
        {
            if (m_container == null)
            {
                // Create Grid to place the symbol inside with opacity = 0
                var gridRoot = new Grid { Opacity = 0 };
                // An element can have only one parent, so it is first removed from a previous
                // Panel parent. Parents of other kinds are not detached.
                var oldParent = Parent as Panel;
                if (oldParent != null)
                {
                    oldParent.Children.Remove(this);
                }
                gridRoot.Children.Add(this);

                // If the application is browser-hosted
                if (BrowserInteropHelper.IsBrowserHosted && Application.Current != null && Application.Current.MainWindow != null)
                {
                    // Create Popup placed relative to the main window
                    m_container = new Popup
                                      {
                                          Child = gridRoot,
                                          Placement = PlacementMode.Relative,
                                          PlacementTarget = Application.Current.MainWindow
                                      };
                }
                else
                {
                    // Create Window off screen
                    m_container = new Window
                                      {
                                          WindowStartupLocation = WindowStartupLocation.Manual,
                                          ShowActivated = false,
                                          SizeToContent = SizeToContent.WidthAndHeight,
                                          ResizeMode = ResizeMode.NoResize,
                                          Content = gridRoot,
                                          WindowState = WindowState.Normal,
                                          WindowStyle = WindowStyle.None,
                                          ShowInTaskbar = false,
                                          AllowsTransparency = true,
                                          Left = -200,
                                          Top = -200,
                                          Background = new SolidColorBrush(Colors.Transparent),
                                      };
                }

                // A Popup needs IsOpen and an explicit layout pass. The Window is shown at
                // -200,-200, transparent and not activated.
                if (m_container is Popup)
                {
                    ((Popup)m_container).IsOpen = true;
                    ((Popup)m_container).UpdateLayout();
                }
                else if (m_container is Window)
                {
                    ((Window)m_container).Show();
                }
            }
        }

        /// <summary>
        /// Closes the Popup or Window and clears the field, so later calls do nothing until
        /// OpenContainer runs again.
        /// </summary>
        private void CloseContainer()
        {
            if (m_container != null)
            {
                if (m_container is Popup)
                {
                    ((Popup)m_container).IsOpen = false;
                }
                else if (m_container is Window)
                {
                    ((Window)m_container).Close();
                }

                m_container = null;
            }
        }

        #endregion

        #region Measure and Arrange

        /// <summary>
        /// For fill and line symbols, SetPath sizes the template's Element geometry before the base
        /// measure runs.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            if (Symbol is FillSymbol || Symbol is LineSymbol)
            {
                SetPath(availableSize);

                var desiredSize = base.MeasureOverride(availableSize);

                // A template that measures to zero reports a PathSize square, which is 20x20 by
                // default.
                if (desiredSize.Height == 0 && desiredSize.Width == 0)
                {
                    desiredSize.Height = desiredSize.Width = PathSize;
                }
                else
                {
                    // Half the largest stroke, rounded up, is added so the stroke is not cut off.
                    // For example, a stroke thickness of 3 adds ceil(1.5) = 2 to each dimension.
                    var halfThickness = Math.Ceiling(StrokeThickness() / 2);

                    desiredSize.Height += halfThickness;
                    desiredSize.Width += halfThickness;
                }

                return desiredSize;
            }
            // Markers are measured with unlimited space to get their natural size. The bounding
            // box of their render transform is then applied, so a 10x20 visual rotated 90 degrees
            // reports 20x10.
            if (Symbol is MarkerSymbol)
            {
                UIElement symbolVisual = GetChild();

                var transform = symbolVisual == null ? null : symbolVisual.RenderTransform;

                if (symbolVisual is FrameworkElement)
                    ((FrameworkElement)symbolVisual).Margin = AdjustMargin;

                var desiredSize = base.MeasureOverride(new Size(double.PositiveInfinity, double.PositiveInfinity));

                if (transform != null)
                {
                    var adjustedRect = transform.TransformBounds(new Rect(new Point(0, 0), desiredSize));
                    desiredSize.Height = adjustedRect.Height;
                    desiredSize.Width = adjustedRect.Width;
                }

                return desiredSize;
            }
            return base.MeasureOverride(availableSize);
        }

        /// <summary>
        /// Uses the template part named "Element", and leaves it unchanged when the part is absent.
        /// Each side is min(available, PathSize), so infinite space with the default gives 20.
        /// </summary>
        private void SetPath(Size s)
        {
            var path = GetTemplateChild("Element") as FrameworkElement;

            double dstx = Math.Min(s.Width, PathSize);
            double dsty = Math.Min(s.Height, PathSize);

            if (Symbol is LineSymbol && path is Path)
            {
                var line = new PathGeometry();
                var fig = new PathFigure { StartPoint = new Point(0, 0) };

                // A line symbol gets a horizontal segment at y = 0, drawn only when Element is a
                // Path.
                fig.Segments.Add(new LineSegment { Point = new Point(dstx, 0) });
                line.Figures.Add(fig);
                (path as Path).Data = line;
            }
            else if (Symbol is FillSymbol && path != null)
            {
                // A fill symbol gets a closed dstx by dsty rectangle. A Path receives it as Data,
                // and any other element is clipped to it.
                var poly = new PathGeometry();
                var fig = new PathFigure { StartPoint = new Point(0, 0) };

                fig.Segments.Add(new LineSegment { Point = new Point(dstx, 0) });
                fig.Segments.Add(new LineSegment { Point = new Point(dstx, dsty) });
                fig.Segments.Add(new LineSegment { Point = new Point(0, dsty) });
                fig.Segments.Add(new LineSegment { Point = new Point(0, 0) });

                poly.Figures.Add(fig);

                if (path is Path)
                {
                    (path as Path).Data = poly;
                }
                else
                {
                    path.Clip = poly;
                }
            }
        }

        /// <summary>
        /// Returns the first visual child, which is the template root once the template has been
        /// applied, or null before that.
        /// </summary>
        private UIElement GetChild()
        {
            UIElement child = null;
            if (VisualTreeHelper.GetChildrenCount(this) > 0)
            {
                child = VisualTreeHelper.GetChild(this, 0) as UIElement;
            }
            return child;
        }

        private double StrokeThickness()
        {
            // Finds the largest StrokeThickness of any Shape in this control's visual subtree.
            // DefaultIfEmpty makes the result 0 when there are no shapes.
            return Enumerable.Max((from shape in this.GetDescendantsAndSelf<Shape>() select shape.StrokeThickness).DefaultIfEmpty());
        }

        /// <summary>
        /// For markers with a render transform, the child is arranged at its desired size, or at
        /// finalSize if that is zero. The base arrange is then skipped. Markers without a transform
        /// fall through to the base arrange.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            if (Symbol is MarkerSymbol)
            {
                UIElement symbolVisual = GetChild();

                var transform = symbolVisual == null ? null : symbolVisual.RenderTransform;

                if (transform != null)
                {
                    var desiredSize = (symbolVisual.DesiredSize.Height != 0 || symbolVisual.DesiredSize.Width != 0) ? symbolVisual.DesiredSize : finalSize;
                    symbolVisual.Arrange(new Rect(new Point(0, 0), desiredSize));

                    var adjustedRect = transform.TransformBounds(new Rect(new Point(0, 0), symbolVisual.DesiredSize));

                    // The transform origin is reset to (0,0) so the bounds computed above match
                    // what is rendered.
                    symbolVisual.RenderTransformOrigin = new Point(0, 0);

                    // The control is shifted by the negative bounds offset, so the transformed
                    // visual starts at the origin. For example, bounds X = -5 gives a translate of
                    // +5. When both offsets are zero, the existing RenderTransform is kept.
                    if (adjustedRect.X != 0 || adjustedRect.Y != 0)
                    {
                        RenderTransform = new TranslateTransform { X = -adjustedRect.X, Y = -adjustedRect.Y };
                    }

                    return finalSize;
                }
            }
            else
            {
                var thickness = StrokeThickness();

                if (thickness > 0)
                {
                    // Non-marker symbols shift by half the stroke so the top and left edges are
                    // not clipped. For example, a thickness of 4 shifts by (2,2).
                    var halfThickness = thickness / 2;

                    RenderTransform = new TranslateTransform { X = halfThickness, Y = halfThickness };
                }
            }
            return base.ArrangeOverride(finalSize);
        }

        /// <summary>
        /// Counts the bitmaps that are still downloading and raises Ready once when the count
        /// reaches zero.
        /// </summary>
        private class WaitResources
        {
            private int nbResourcesToWait;

            public void Wait(DependencyObject dependencyObject)
            {
                // The counter is reset, so each Wait call counts the tree's bitmaps from scratch.
                nbResourcesToWait = 0;

                foreach (var image in dependencyObject.GetDescendantsAndSelf<Image>())
                {
                    WaitBitmapSource(image.Source as BitmapSource);
                }
                foreach (var image in dependencyObject.GetDescendantsAndSelf<Shape>())
                {
                    // Shapes are checked for an ImageBrush fill, and Panels for an ImageBrush
                    // background, as well as Image sources.
                    WaitBitmapSource((image.Fill is ImageBrush) ? (image.Fill as ImageBrush).ImageSource as BitmapSource : null);
                }
                foreach (var image in dependencyObject.GetDescendantsAndSelf<Panel>())
                {
                    WaitBitmapSource((image.Background is ImageBrush) ? (image.Background as ImageBrush).ImageSource as BitmapSource : null);
                }

                // When nothing was pending, Ready fires synchronously inside Wait.
                if (nbResourcesToWait == 0)
                {
                    OnReady();
                }
            }

            public event EventHandler<EventArgs> Ready;
            private void OnReady()
            {
                var ev = Ready;
                if (ev != null) ev(this, EventArgs.Empty);
            }

            /// <summary>
            /// A failed download is counted like a finished one, so a broken image still lets Ready
            /// fire. Handlers are detached only for BitmapImage senders.
            /// </summary>
            private void ResourceReady(object sender, EventArgs e)
            {
                var bitmapSource = sender as BitmapImage;

                if (bitmapSource != null)
                {
                    bitmapSource.DownloadCompleted -= ResourceReady;
                    bitmapSource.DownloadFailed -= ResourceReady;
                }

                nbResourcesToWait--;

                if (nbResourcesToWait == 0)
                {
                    OnReady();
                }
            }

            private void WaitBitmapSource(BitmapSource bitmapSource)
            {
                // Only sources whose IsDownloading is true are counted, so bitmaps already loaded
                // add nothing.
                if (bitmapSource != null && bitmapSource.IsDownloading)
                {
                    nbResourcesToWait++;
                    bitmapSource.DownloadCompleted += ResourceReady;
                    bitmapSource.DownloadFailed += ResourceReady;
                }
            }
        }
        
        #endregion
    }
}
