using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A layer that shows arbitrary UIElements.
    /// </summary>
    /// <remarks>
    /// No drawing is performed by an element layer; it is the responsibility of its parent <see cref="Map"/> to size and position its children. An ElementLayer is different from a standard layer like a FeatureLayer or ArcGISDynamicLayer because it doesn't paint the layer item contents or draw anything by itself. It uses generic UIElement objects as children, each of which must have an Envelope set.
    /// </remarks>
    [System.Windows.Markup.ContentProperty("Children")]
    public class ElementLayer : Layer, ITimeAwareLayer
    {
        /// <summary>
        /// Initializes a new instance of the ElementLayer class.
        /// </summary>
        public ElementLayer()
        {
            // Children is a read-only dependency property with no default, so the collection is
            // created here; every instance gets its own list instead of sharing one default
            // object.
            SetValue(ChildrenProperty, new ObservableCollection<UIElement>());
            Children.CollectionChanged += children_CollectionChanged;
        }

        /// <summary>
        /// Only Reset and Remove are mirrored on the canvas directly. Add and Replace rely on the
        /// redraw triggered by OnLayerChanged, where Draw adds the new children to the canvas.
        /// </summary>
        private void children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                if (Canvas != null)
                    Canvas.Children.Clear();
                return;
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Only the first removed item is taken from the canvas; a Remove event is handled
                // as carrying a single element.
                if (Canvas != null)
                    Canvas.Children.Remove(e.OldItems[0] as UIElement);
                return;
            }
            if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                // The replaced element leaves the canvas now, and its replacement is placed by the
                // redraw below.
                if (Canvas != null)
                    Canvas.Children.Remove(e.OldItems[0] as UIElement);
            }
            OnLayerChanged();
        }

        #region LayerCanvas.Extent

        /// <summary>
        /// Defines the envelope of the element.
        /// </summary>
        /// <remarks>The envelope in telling the map what exactly is the area affected by the element and needs to be refreshed if element changes.</remarks>
        public static readonly DependencyProperty EnvelopeProperty =
            DependencyProperty.RegisterAttached("Envelope", typeof(Envelope), typeof(ElementLayer), new PropertyMetadata(OnElementExtentChanged));


        private static readonly DependencyProperty ChildrenProperty =
            DependencyProperty.Register("Children", typeof(ObservableCollection<UIElement>), typeof(ElementLayer), null);

        private static void OnElementExtentChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            // The envelope is copied into the LayerCanvas extent property, which the parent map
            // reads to size and position the element; an element without it cannot be laid out.
            d.SetValue(LayerCanvas.ExtentProperty, args.NewValue);
        }

        /// <summary>
        /// Defines the envelope for the element.
        /// </summary>
        /// <remarks>The envelope in telling the map what exactly is the area affected by the element and needs to be refreshed if element changes.</remarks>
        /// <param name="element">The element to set the property on.</param>
        /// <param name="envelope">The envelope.</param>
        public static void SetEnvelope(UIElement element, Envelope envelope)
        {
            element.SetValue(EnvelopeProperty, envelope);
        }

        /// <summary>
        /// Gets the envelope that has been set for the element.
        /// </summary>
        /// <param name="element">The element to read the property from.</param>
        /// <returns>The Envelope if set otherwise null.</returns>
        public static Envelope GetEnvelope(UIElement element)
        {
            return element.GetValue(EnvelopeProperty) as Envelope;
        }

        #endregion
        /// <summary>
        /// Gets the children of the ElementLayer.
        /// </summary>
        public ObservableCollection<UIElement> Children
        {
            get { return (ObservableCollection<UIElement>)GetValue(ChildrenProperty); }
        }

        /// <summary>
        /// Gets the union of all layer elements extent.
        /// </summary>
        /// <value>The full extent.</value>
        /// <remarks>The ElementLayer element does not support setting the FullExtent property.</remarks>
        public override Envelope FullExtent
        {
            get
            {
                // Stays null when there are no children or none has an envelope, so an empty layer
                // reports no extent.
                Envelope extent = null;
                foreach (UIElement child in Children)
                {
                    Envelope childExtent = GetEnvelope(child);
                    if (childExtent != null)
                    {
                        // The first envelope found becomes the accumulator, and the next ones are
                        // merged into that same object through Union. For example, a child at x
                        // 0..10 followed by one at x 5..20 gives 0..20.
                        if (extent == null)
                            extent = childExtent;
                        else
                            extent.Union(childExtent);
                    }
                }
                return extent;
            }
            // The extent is always derived from the children, so assigning it directly is
            // rejected.
            protected set 
            {
                throw new NotSupportedException();
            }
        }

        internal override void Draw(Envelope extent, Envelope mapExtent,
            double resolution, MapPoint canvasOrigin, TimeExtent timeExtent, bool isWrapAround,
            double rotation, float dpi, bool useTransitions, bool isContinuous)
        {
            // Nothing can be placed until the layer has its canvas.
            if (Canvas == null) return;
            foreach (UIElement child in Children)
            {
                Envelope childExtent = child.GetValue(EnvelopeProperty) as Envelope;
                // An element without an envelope stops the whole draw, because the map would have
                // no area in which to place it.
                if (childExtent == null)
                {
                    throw new ArgumentException(ESRI.ArcGIS.Client.Properties.Resources.ElementLayer_MissingEnvelopeProperty);
                }
                PutInCanvas(child, timeExtent);
            }
        }

        /// <summary>
        /// Adds or removes the element so that the canvas holds exactly the elements visible in the
        /// time window. A null window shows every element, and an element with no time extent is
        /// always shown.
        /// </summary>
        private void PutInCanvas(UIElement child, TimeExtent timeInterval)
        {
            bool containsElement = true;
            if (timeInterval != null)
            {
                TimeExtent interval = child.GetValue(TimeExtentProperty) as TimeExtent;
                containsElement = interval == null || interval.Intersects(timeInterval);
            }
            if (containsElement)
            {
                // The Contains checks make repeated draws idempotent, so an element is never added
                // twice or removed when it is absent.
                if (!Canvas.Children.Contains(child))
                    Canvas.Children.Add(child);
            }
            else
            {
                if (Canvas.Children.Contains(child))
                    Canvas.Children.Remove(child);
            }
        }

        #region TimeExtent
        /// <summary>
        /// Represents the TimeExtent attached property.
        /// </summary>
        /// <remarks>
        /// This attached property allows an element to be attached to a time extent.
        /// When the layer is attached to a Map and the Map's TimeExtent overlaps the
        /// element's TimeExtent, the element will be visible on the map.
        /// </remarks>
        public static readonly DependencyProperty TimeExtentProperty =
            DependencyProperty.RegisterAttached("TimeExtent",
            typeof(TimeExtent), typeof(ElementLayer), new PropertyMetadata(
                OnElementTimeExtentChanged));

        private static void OnElementTimeExtentChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            // Only an element already sitting on an element layer's canvas is re-evaluated at
            // once; any other element picks up its new time extent on the next Draw.
            if (d is FrameworkElement)
            {
                FrameworkElement child = d as FrameworkElement;
                LayerCanvas lc = child.Parent as LayerCanvas;
                if (lc != null && lc.Layer is ElementLayer)
                {
                    TimeExtent interval = ((ITimeAwareLayer)lc.Layer).TimeInterval;
                    // A null window already shows every element, so there is nothing to update.
                    if (interval != null)
                        ((ElementLayer)lc.Layer).PutInCanvas(child, interval);
                }
            }            
        }

        /// <summary>
        /// Sets the time extent attached property.
        /// </summary>
        /// <param name="element">The element to affect.</param>
        /// <param name="timeExtent">The timeExtent property value to set on the element.</param>
        public static void SetTimeExtent(UIElement element, TimeExtent timeExtent)
        {
            element.SetValue(TimeExtentProperty, timeExtent);
        }

        /// <summary>
        /// Gets the time extent attached property.
        /// </summary>
        /// <param name="element">The element to examine.</param>
        /// <returns>The time extent attached property of the element.</returns>
        public static TimeExtent GetTimeExtent(UIElement element)
        {
            return element.GetValue(TimeExtentProperty) as TimeExtent;
        }

        /// <summary>
        /// Implemented explicitly, so the map sets the window through ITimeAwareLayer rather than
        /// through a public property.
        /// </summary>
        TimeExtent ITimeAwareLayer.TimeInterval
        {
            get
            {
                return (TimeExtent)GetValue(TimeIntervalProperty);
            }
            set
            {
                SetValue(TimeIntervalProperty, value);
            }
        }

        internal static readonly DependencyProperty TimeIntervalProperty = DependencyProperty.Register("TimeInterval"
            , typeof(TimeExtent), typeof(ElementLayer), new PropertyMetadata(OnTimeIntervalPropertyChanged));

        private static void OnTimeIntervalPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A change of window triggers a full redraw, which calls PutInCanvas for each child,
            // but only once a canvas exists.
            if ((d is ElementLayer) && ((ElementLayer)d).Canvas != null)
                ((ElementLayer)d).OnLayerChanged();
        }
        #endregion
    }
}
