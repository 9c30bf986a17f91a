/*
 * Turns each source item into a point graphic whose coordinates come from two bindings evaluated
 * against that item. Each point's geometry is a MapPoint created in the current
 * DataSpatialReference, and the item is stored under the DataContext attribute of its graphic.
 * Coordinate values reach the geometry through X and Y dependency properties, whose change
 * callbacks write them into the MapPoint. Replacing either binding or the spatial reference calls
 * Refresh, which removes the existing points and creates new ones, so the new setting applies to
 * every item.
 */
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// GraphicsDataSource which displays points
    /// </summary>
    public class PointDataSource : GraphicsDataSource
    {
        private Binding _xCoordinateBinding;
        private Binding _yCoordinateBinding;

        public PointDataSource()
        {
            // Points default to WKID 4326. Setting it here also runs Refresh, which finds no
            // ItemsSource and no points yet, so it changes nothing.
            DataSpatialReference = new SpatialReference(4326);
        }

        public Binding XCoordinateBinding
        {
            get { return _xCoordinateBinding; }
            set
            {
                // Reassigning the same Binding instance is ignored and does not rebuild the
                // points.
                if (value != _xCoordinateBinding)
                {
                    _xCoordinateBinding = value;
                    Refresh();
                }
            }
        }

        public Binding YCoordinateBinding
        {
            get { return _yCoordinateBinding; }
            set
            {
                if (value != _yCoordinateBinding)
                {
                    _yCoordinateBinding = value;
                    Refresh();
                }
            }
        }

        private class DataPoint : DataObject
        {
            internal DataPoint(MapPoint point)
            {
                Geometry = point;
            }

            /// <summary>
            /// Defaults to NaN, and the change callback runs only when a value differs from that.
            /// Until a binding supplies a value, the MapPoint keeps its own X.
            /// </summary>
            public static readonly DependencyProperty XProperty = DependencyProperty.Register("X", 
                typeof(double), typeof(DataPoint),
                new PropertyMetadata(double.NaN, OnXPropertyChanged));

            public double X 
            { 
                get { return (double)GetValue(XProperty); }
                set { SetValue(XProperty, value); } 
            }

            private static void OnXPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                DataPoint graphicSource = (DataPoint)d;
                // Writes into the existing MapPoint rather than replacing it, so the graphic keeps
                // the same geometry object.
                double newValue = (double)e.NewValue;
                (graphicSource.Geometry as MapPoint).X = newValue;
            }

            public static readonly DependencyProperty YProperty = DependencyProperty.Register("Y",
                typeof(double), typeof(DataPoint),
                new PropertyMetadata(double.NaN, OnYPropertyChanged));

            public double Y 
            { 
                get { return (double)GetValue(YProperty); }
                set { SetValue(YProperty, value); } 
            }

            private static void OnYPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
                DataPoint graphicSource = (DataPoint)d;
                double newValue = (double)e.NewValue;
                (graphicSource.Geometry as MapPoint).Y = newValue;
            }
        }

        protected override DataObject CreateDataPoint(object dataContext)
        {
            //Create the DataObject
            DataPoint dataPoint = new DataPoint(new MapPoint { SpatialReference = DataSpatialReference });
            // The source item is kept on the graphic, so code holding only the graphic can find
            // the item it came from.
            dataPoint.Graphic.Attributes["DataContext"] = dataContext;
            return dataPoint;
        }

        /// <summary>
        /// The base sets DataContext to the item and applies the selection binding first. The
        /// coordinate bindings then resolve against that item unless they specify their own source.
        /// A binding left null leaves that coordinate unbound.
        /// </summary>
        protected override void PrepareDataPoint(DataObject dataPoint, object dataContext)
        {
            // Base will set the data context at this point
            base.PrepareDataPoint(dataPoint, dataContext);
            // X
            if (XCoordinateBinding != null)
                dataPoint.SetBinding(DataPoint.XProperty, XCoordinateBinding);
            // Y
            if (YCoordinateBinding != null)
                dataPoint.SetBinding(DataPoint.YProperty, YCoordinateBinding);
        }

        public SpatialReference DataSpatialReference 
        { 
            get { return (SpatialReference)GetValue(DataSpatialReferenceProperty); }
            set { SetValue(DataSpatialReferenceProperty, value); } 
        }

        public static readonly DependencyProperty DataSpatialReferenceProperty = DependencyProperty.Register(
            "DataSpatialReference",
            typeof(SpatialReference),
            typeof(PointDataSource),
            new PropertyMetadata(null, OnDataSpatialReferencePropertyChanged));

        private static void OnDataSpatialReferencePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PointDataSource graphicsDataSource = (PointDataSource)d;
            graphicsDataSource.Refresh();
        }

    }
}
