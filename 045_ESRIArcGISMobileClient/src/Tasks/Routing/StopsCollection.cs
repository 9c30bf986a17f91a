using System;
using System.Collections.ObjectModel;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Geometries;


namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
    /// <summary>
    /// A collection of <c>Stop</c> instances. This object is observable and provides a geometry for display.
    /// </summary>
    public class StopsCollection : ObservableCollection<Stop>
    {
        /// <summary>
        /// Flag icons are loaded once per collection and shared by all of its stops: green marks
        /// the first stop, red the last, and yellow the ones between.
        /// </summary>
        private ImageSource _redFlag;
        private ImageSource _yellowFlag;
        private ImageSource _greenFlag;

        /// <summary>
        /// Initializes a new instance of <c>StopsCollection</c> class
        /// </summary>
        public StopsCollection()
        {
            _yellowFlag = MobileApplication.LoadLocalImageResource("FlagYellow36.png");
            _redFlag = MobileApplication.LoadLocalImageResource("FlagRed36.png");
            _greenFlag = MobileApplication.LoadLocalImageResource("FlagGreen36.png");

            // The polyline is the source of truth. Each vertex change raised by the map is
            // mirrored into the stop list through Geometry_GeometryChanged.
            Geometry = new Polyline();
            Geometry.GeometryChanged += new EventHandler<GeometryChangedEventArgs>(Geometry_GeometryChanged);
        }

        #region Geometry_GeometryChanged

        /// <summary>
        /// Mirrors polyline edits into the list. base methods are called here so the overrides
        /// below do not edit the geometry a second time.
        /// </summary>
        void Geometry_GeometryChanged(object sender, GeometryChangedEventArgs e)
        {
            switch (e.GeometryChangedType)
            {
                case GeometryChangedType.VertexInserted:
                    {
                        // A vertex added on the map gets a new stop with no description, so its
                        // description is looked up by reverse geocoding the WGS84 point.
                        Coordinate coordinate = Geometry.Parts[0][e.NewVertexIndex];
                        Stop stop = new Stop(coordinate);
                        Coordinate wgs84 = MobileApplication.Current.Project.SpatialReference.ToWgs84(coordinate);
                        if (string.IsNullOrEmpty(stop.Description))
                        {
                            bool retrieved = true;
                            stop.Description = MobileApplication.Current.RoutingService.ReverseGeocode(wgs84, ref retrieved);
                        }
                        base.InsertItem(e.NewVertexIndex, stop);
                    }
                    break;
                case GeometryChangedType.VertexRemoved:
                    base.RemoveItem(e.OldVertexIndex);
                    break;
                case GeometryChangedType.Cleared:
                    base.ClearItems();
                    break;
            }

            this.UpdateIcons();
        }

        /// <summary>
        /// Names and flags depend only on position, so they are recomputed after every change; a
        /// single stop gets the start flag.
        /// </summary>
        private void UpdateIcons()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (i == 0)
                {
                    this.Items[i].Name = Properties.Resources.Start;
                    this.Items[i].Icon = _greenFlag;
                }
                else if (i == this.Items.Count - 1)
                {
                    this.Items[i].Name = Properties.Resources.End;
                    this.Items[i].Icon = _redFlag;
                }
                else
                {
                    this.Items[i].Name = Properties.Resources.Stop;
                    this.Items[i].Icon = _yellowFlag;
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the geometry of the stops collection
        /// </summary>
        public Polyline Geometry { get; private set; }

        #region ObservableCollection<Stop> overrides

        /// <summary>
        /// Inserts an item at the specified index
        /// </summary>
        /// <param name="index">zero-based index where the item should be inserted</param>
        /// <param name="item">the item to insert</param>
        protected override void InsertItem(int index, Stop item)
        {
            // Null items are dropped without an error.
            if (item == null)
                return;

            // For a stop that already has a description, the handler is detached so adding the
            // vertex does not create a second stop. The stop is added to the list directly after
            // the vertex.
            if (!string.IsNullOrEmpty(item.Description))
            {
                Geometry.GeometryChanged -= Geometry_GeometryChanged;
            }

            if (Geometry.Parts.Count == 0)
                Geometry.AddCoordinate(item.Coordinate);
            else
                Geometry.Parts[0].Insert(index, item.Coordinate);

            if (!string.IsNullOrEmpty(item.Description))
            {
                Geometry.GeometryChanged += Geometry_GeometryChanged;
            }

            // A stop without a description is not added here; the vertex event handler adds a
            // geocoded stop in its place.
            if (!string.IsNullOrEmpty(item.Description))
            {
                base.InsertItem(index, item);
            }
            UpdateIcons();
        }

        /// <summary>
        /// Removes the item at the specified index
        /// </summary>
        /// <param name="index">Zero-based index of the item to remove</param>
        protected override void RemoveItem(int index)
        {
            // Only the vertex is removed; the VertexRemoved event then removes the matching stop.
            Geometry.Parts[0].RemoveAt(index);
        }

        /// <summary>
        /// Moves item at oldIndex to newIndex
        /// </summary>
        /// <param name="oldIndex">Current index of the item</param>
        /// <param name="newIndex">Destination index of the item</param>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            // The handler is detached during the move, so the remove and insert events do not
            // change the list twice. Any failure is swallowed, and the list item is moved anyway
            // in finally.
            Geometry.GeometryChanged -= Geometry_GeometryChanged;
            try
            {
                Coordinate coordinate = Geometry.Parts[0][oldIndex];
                Geometry.Parts[0].RemoveAt(oldIndex);
                Geometry.Parts[0].Insert(newIndex, coordinate);
            }
            catch { }
            finally
            {
                Geometry.GeometryChanged += Geometry_GeometryChanged;
                base.MoveItem(oldIndex, newIndex);
                UpdateIcons();
            }
        }

        /// <summary>
        /// Removes all the items from the collection
        /// </summary>
        protected override void ClearItems()
        {
            // Clearing the polyline raises Cleared, and the handler then clears the stops.
            Geometry.Clear();
        }

        /// <summary>
        /// Indicates whether a warning should be displayed when a stop's description is taking too long to load.
        /// </summary>
        public static bool ShowWarning = true;

        #endregion

    }
}
