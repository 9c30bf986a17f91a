// Written from its callers: the page on which the user measures a length or an area on the map.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.MapActions;
using ESRI.ArcGIS.Mobile.Client.ValueConverters;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// A map on which the user sketches a line (<see cref="MeasureMode"/> Length) or a polygon
    /// (Area); the length, or the perimeter and area, of the sketch are shown below the map in
    /// the map's unit as it grows.
    /// </summary>
    public class MeasurePage : MobileApplicationPage
    {
        private const string _numberFormat = "#,0.######";

        private readonly MapControl _mapControl = new MapControl();
        private readonly TextBlock _measurements = new TextBlock() { TextWrapping = TextWrapping.Wrap };
        private MeasureMapAction _measureMapAction;

        public MeasurePage()
        {
            Title = Properties.Resources.Measure;
            ImageSource = ViewMapTask.LargeImageSource;
            BackCommands.Add(BackCommand);

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(_measurements, Dock.Bottom);
            panel.Children.Add(_measurements);
            panel.Children.Add(_mapControl);
            Content = panel;

            _mapControl.MapLoaded += MapControl_MapLoaded;
        }

        internal MeasureMode MeasureMode { get; set; }

        /// <summary>
        /// The length of a line, or the perimeter and area of a polygon, in the map's unit; an
        /// empty list for an invalid geometry or another kind.
        /// </summary>
        internal static IList<string> GetMeasurements(Geometry geometry)
        {
            List<string> measurements = new List<string>();
            if (geometry == null || !geometry.IsValid)
                return measurements;
            Unit unit = MobileApplication.Current.Map.Unit;
            string unitText = UnitToPluralStringConverter.Convert(unit);
            Polyline polyline = geometry as Polyline;
            if (polyline != null)
                measurements.Add(string.Format(Properties.Resources.MeasurementLengthFormatString, polyline.GetLength().ToString(_numberFormat, CultureInfo.CurrentCulture), unitText));
            Polygon polygon = geometry as Polygon;
            if (polygon != null)
            {
                measurements.Add(string.Format(Properties.Resources.MeasurementPerimeterFormatString, polygon.GetPerimeter().ToString(_numberFormat, CultureInfo.CurrentCulture), unitText));
                measurements.Add(string.Format(Properties.Resources.MeasurementAreaFormatString, polygon.GetArea().ToString(_numberFormat, CultureInfo.CurrentCulture), unitText));
            }
            return measurements;
        }

        protected override void OnBackCommandExecute()
        {
            if (_measureMapAction != null)
            {
                _mapControl.SetCurrentMapAction(null);
                MeasuredGeometry.GeometryChanged -= MeasuredGeometry_GeometryChanged;
            }
            MobileApplication.Current.Transition(PreviousPage);
        }

        private Geometry MeasuredGeometry
        {
            get { return MeasureMode == MeasureMode.Area ? (Geometry)_measureMapAction.Polygon : _measureMapAction.Polyline; }
        }

        private void MapControl_MapLoaded(object sender, EventArgs e)
        {
            if (_measureMapAction != null || MeasureMode == MeasureMode.None)
                return;
            _measureMapAction = new MeasureMapAction() { Mode = MeasureMode };
            MeasuredGeometry.GeometryChanged += MeasuredGeometry_GeometryChanged;
            _mapControl.SetCurrentMapAction(_measureMapAction);
        }

        private void MeasuredGeometry_GeometryChanged(object sender, GeometryChangedEventArgs e)
        {
            _measurements.Text = string.Join(Environment.NewLine, GetMeasurements(MeasuredGeometry));
        }
    }
}
