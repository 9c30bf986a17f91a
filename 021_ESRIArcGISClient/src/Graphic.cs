using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Client.Graphics;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A feature drawn on the map: a geometry with attributes, a symbol and a selection state.
    /// Graphics live in the Graphics collection of a <see cref="GraphicsLayer"/>.
    /// </summary>
    public class Graphic : DependencyObject, INotifyPropertyChanged
    {
        private ObservableDictionary attributes;
        private GraphicElement elementReference;
        private int zIndex;
        private EventHandler<MouseButtonEventArgs> doubleClick;
        private DateTime lastLeftButtonDown = DateTime.MinValue;
        private const double DoubleClickMilliseconds = 500;

        /// <summary>
        /// What the graphic's element binds to.
        /// </summary>
        internal readonly GraphicDataContext _dataContext;

        /// <summary>
        /// Set once the layer has drawn the graphic.
        /// </summary>
        internal bool _isDrawn;

        /// <summary>
        /// Creates an empty graphic.
        /// </summary>
        public Graphic()
        {
            attributes = new ObservableDictionary();
            attributes.DictionaryChanged += attributes_DictionaryChanged;
            _dataContext = new GraphicDataContext(this);
            Uid = -1;
        }

        #region Geometry
        /// <summary>
        /// Identifies the Geometry dependency property.
        /// </summary>
        public static readonly DependencyProperty GeometryProperty =
            DependencyProperty.Register("Geometry", typeof(Geometry.Geometry), typeof(Graphic), new PropertyMetadata(null, OnGeometryPropertyChanged));

        /// <summary>
        /// Gets or sets the geometry.
        /// </summary>
        public Geometry.Geometry Geometry
        {
            get { return (Geometry.Geometry)GetValue(GeometryProperty); }
            set { SetValue(GeometryProperty, value); }
        }

        private static void OnGeometryPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var g = (Graphic)d;
            var oldGeometry = e.OldValue as Geometry.Geometry;
            var newGeometry = e.NewValue as Geometry.Geometry;
            if (oldGeometry != null) oldGeometry.GeometryChanged -= g.geometry_GeometryChanged;
            if (newGeometry != null) newGeometry.GeometryChanged += g.geometry_GeometryChanged;
            g.IsGeometryDirty = true;
            var h = g.GeometryInstanceChanged;
            if (h != null) h(g, new GeometryInstanceChangeEventArgs(oldGeometry, newGeometry));
            g.OnPropertyChanged("Geometry");
        }

        private void geometry_GeometryChanged(object sender, EventArgs e)
        {
            IsGeometryDirty = true;
            OnPropertyChanged("Geometry");
        }

        /// <summary>
        /// Raised when the Geometry property is set to another instance.
        /// </summary>
        internal event EventHandler<GeometryInstanceChangeEventArgs> GeometryInstanceChanged;

        /// <summary>
        /// True while the drawn shape lags behind the geometry.
        /// </summary>
        internal bool IsGeometryDirty { get; set; }
        #endregion

        #region Attributes
        /// <summary>
        /// Gets the attributes.
        /// </summary>
        public IDictionary<string, object> Attributes
        {
            get { return attributes; }
            set
            {
                var dictionary = value as ObservableDictionary;
                if (dictionary == null)
                    throw new ArgumentException(Properties.Resources.Graphic_AttributesNotObservableDictionary);
                attributes.DictionaryChanged -= attributes_DictionaryChanged;
                attributes = dictionary;
                attributes.DictionaryChanged += attributes_DictionaryChanged;
                OnPropertyChanged("Attributes");
            }
        }

        /// <summary>
        /// Raised for each added, replaced or removed attribute.
        /// </summary>
        internal event EventHandler<DictionaryChangedEventArgs> AttributeValueChanged;

        private void attributes_DictionaryChanged(object sender, DictionaryChangedEventArgs e)
        {
            var h = AttributeValueChanged;
            if (h != null) h(this, e);
            OnPropertyChanged("Attributes");
        }
        #endregion

        #region Symbol
        /// <summary>
        /// Identifies the Symbol dependency property.
        /// </summary>
        public static readonly DependencyProperty SymbolProperty =
            DependencyProperty.Register("Symbol", typeof(Symbol), typeof(Graphic), new PropertyMetadata(null, OnSymbolPropertyChanged));

        /// <summary>
        /// Gets or sets the symbol; when null, the layer's renderer picks one.
        /// </summary>
        public Symbol Symbol
        {
            get { return (Symbol)GetValue(SymbolProperty); }
            set { SetValue(SymbolProperty, value); }
        }

        private static void OnSymbolPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var g = (Graphic)d;
            var layer = g.Layer;
            if (layer != null && layer.Map != null)
            {
                g.SubscribeToSymbolPropertyChanged(e.OldValue as Symbol, false);
                g.SubscribeToSymbolPropertyChanged(e.NewValue as Symbol, true);
            }
            g.OnPropertyChanged("Symbol");
        }

        /// <summary>
        /// Follows (or stops following) the property changes of a symbol, so a changed symbol
        /// redraws the graphic.
        /// </summary>
        internal void SubscribeToSymbolPropertyChanged(Symbol symbol, bool subscribe)
        {
            if (symbol == null) return;
            symbol.PropertyChanged -= elementSymbol_PropertyChanged;
            if (subscribe) symbol.PropertyChanged += elementSymbol_PropertyChanged;
        }

        internal void elementSymbol_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Symbol");
        }
        #endregion

        #region Selected
        /// <summary>
        /// Identifies the Selected dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedProperty =
            DependencyProperty.Register("Selected", typeof(bool), typeof(Graphic), new PropertyMetadata(false, OnSelectedPropertyChanged));

        /// <summary>
        /// Gets or sets whether the graphic is selected.
        /// </summary>
        public bool Selected
        {
            get { return (bool)GetValue(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }

        private static void OnSelectedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var g = (Graphic)d;
            g._dataContext.OnPropertyChanged("Selected");
            var element = g.elementReference;
            if (element != null)
                VisualStateManager.GoToState(element, (bool)e.NewValue ? "Selected" : "Unselected", true);
            g.OnPropertyChanged("Selected");
        }

        /// <summary>
        /// Selects the graphic.
        /// </summary>
        public void Select() { Selected = true; }

        /// <summary>
        /// Unselects the graphic.
        /// </summary>
        public void UnSelect() { Selected = false; }
        #endregion

        #region Visibility, TimeExtent, MapTip
        /// <summary>
        /// Identifies the Visibility dependency property.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register("Visibility", typeof(Visibility), typeof(Graphic), new PropertyMetadata(Visibility.Visible, OnVisibilityPropertyChanged));

        /// <summary>
        /// Gets or sets whether the graphic is shown.
        /// </summary>
        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        private static void OnVisibilityPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var g = (Graphic)d;
            if (g.elementReference != null) g.elementReference.Visibility = (Visibility)e.NewValue;
            g.OnPropertyChanged("Visibility");
        }

        /// <summary>
        /// Identifies the TimeExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty TimeExtentProperty =
            DependencyProperty.Register("TimeExtent", typeof(TimeExtent), typeof(Graphic), new PropertyMetadata(null, (d, e) => ((Graphic)d).OnPropertyChanged("TimeExtent")));

        /// <summary>
        /// Gets or sets the time span of the graphic, for time-aware layers.
        /// </summary>
        public TimeExtent TimeExtent
        {
            get { return (TimeExtent)GetValue(TimeExtentProperty); }
            set { SetValue(TimeExtentProperty, value); }
        }

        /// <summary>
        /// Identifies the MapTip dependency property.
        /// </summary>
        public static readonly DependencyProperty MapTipProperty =
            DependencyProperty.Register("MapTip", typeof(FrameworkElement), typeof(Graphic), new PropertyMetadata(null, (d, e) => ((Graphic)d).OnPropertyChanged("MapTip")));

        /// <summary>
        /// Gets or sets the map tip shown for this graphic; null uses the layer's map tip.
        /// </summary>
        public FrameworkElement MapTip
        {
            get { return (FrameworkElement)GetValue(MapTipProperty); }
            set { SetValue(MapTipProperty, value); }
        }

        /// <summary>
        /// When true, no map tip is shown for this graphic.
        /// </summary>
        internal bool DisableMapTip { get; set; }
        #endregion

        #region Layer, Uid, element and z-index
        /// <summary>
        /// Gets the graphics layer that holds the graphic, if any.
        /// </summary>
        public GraphicsLayer Layer
        {
            get { return GetValue(GraphicsLayer.GraphicsLayerProperty) as GraphicsLayer; }
        }

        /// <summary>
        /// The id of the graphic in the native graphics layer; -1 when it has none.
        /// </summary>
        internal int Uid { get; set; }

        /// <summary>
        /// Raised before the element that draws the graphic is replaced.
        /// </summary>
        internal event EventHandler ElementReferenceChanging;

        /// <summary>
        /// Sets the element that draws the graphic (null when it is no longer drawn).
        /// </summary>
        internal void SetElementReference(GraphicElement element)
        {
            if (elementReference == element) return;
            var h = ElementReferenceChanging;
            if (h != null) h(this, EventArgs.Empty);
            elementReference = element;
            if (element == null) _isDrawn = false;
            else System.Windows.Controls.Canvas.SetZIndex(element, zIndex);
        }

        /// <summary>
        /// Gets the element that draws the graphic, or null.
        /// </summary>
        internal GraphicElement GetElementReference()
        {
            return elementReference;
        }

        /// <summary>
        /// Sets the drawing order within the layer.
        /// </summary>
        public void SetZIndex(int value)
        {
            zIndex = value;
            if (elementReference != null) System.Windows.Controls.Canvas.SetZIndex(elementReference, value);
            OnPropertyChanged("ZIndex");
        }

        /// <summary>
        /// Gets the drawing order within the layer.
        /// </summary>
        public int GetZIndex()
        {
            return zIndex;
        }
        #endregion

        #region Mouse events
        public event MouseEventHandler MouseEnter;
        public event MouseEventHandler MouseLeave;
        public event MouseEventHandler MouseMove;
        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseLeftButtonUp;
        public event MouseButtonEventHandler MouseRightButtonDown;
        public event MouseButtonEventHandler MouseRightButtonUp;

        /// <summary>
        /// Adds a handler called when the left button is pressed twice within the system double-click
        /// time on the graphic.
        /// </summary>
        internal void AddDoubleClick(EventHandler<MouseButtonEventArgs> handler)
        {
            doubleClick += handler;
        }

        internal void RaiseMouseEnter(MouseEventArgs e) { var h = MouseEnter; if (h != null) h(this, e); }
        internal void RaiseMouseLeave(MouseEventArgs e) { var h = MouseLeave; if (h != null) h(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { var h = MouseMove; if (h != null) h(this, e); }

        internal void RaiseMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            var h = MouseLeftButtonDown;
            if (h != null) h(this, e);
            var now = DateTime.Now;
            if (doubleClick != null && (now - lastLeftButtonDown).TotalMilliseconds <= DoubleClickMilliseconds)
            {
                lastLeftButtonDown = DateTime.MinValue;
                doubleClick(this, e);
            }
            else
                lastLeftButtonDown = now;
        }

        internal void RaiseMouseLeftButtonUp(MouseButtonEventArgs e) { var h = MouseLeftButtonUp; if (h != null) h(this, e); }
        internal void RaiseMouseRightButtonDown(MouseButtonEventArgs e) { var h = MouseRightButtonDown; if (h != null) h(this, e); }
        internal void RaiseMouseRightButtonUp(MouseButtonEventArgs e) { var h = MouseRightButtonUp; if (h != null) h(this, e); }
        #endregion

        /// <summary>
        /// Raised when a property of the graphic changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var h = PropertyChanged;
            if (h != null) h(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Carries the old and the new geometry instance.
        /// </summary>
        public sealed class GeometryInstanceChangeEventArgs : EventArgs
        {
            internal GeometryInstanceChangeEventArgs(Geometry.Geometry oldGeometry, Geometry.Geometry newGeometry)
            {
                OldGeometry = oldGeometry;
                NewGeometry = newGeometry;
            }

            /// <summary>
            /// Gets the geometry before the change.
            /// </summary>
            public Geometry.Geometry OldGeometry { get; private set; }

            /// <summary>
            /// Gets the geometry after the change.
            /// </summary>
            public Geometry.Geometry NewGeometry { get; private set; }
        }
    }
}
