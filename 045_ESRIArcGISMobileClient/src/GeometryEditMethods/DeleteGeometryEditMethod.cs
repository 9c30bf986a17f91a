/*
 * Deletes the stretch of a feature's first geometry part that lies between two vertices the user
 * picks. Picking runs as a chain of map pages, each advanced by its left soft key: first the start
 * point, then the end point, and for polygons a side page. Each handler detaches itself and
 * dismisses its page before opening the next one. Once the points are chosen, DeletePortion edits
 * the coordinates in place, writes the geometry back to the feature, and the method reports
 * completion.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;

using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Map;

namespace ESRI.ArcGIS.Mobile.Client.GeometryEditMethods
{
    public class DeleteGeometryEditMethod : GeometryEditMethod
    {
        private SelectCoordinateMapPage _selectStartPointMapPage;
        private SelectCoordinateMapPage _selectEndPointMapPage;
        private SelectPolygonSideMapPage _selectPolygonSideMapPage;


        /// <summary>
        /// Only the start point page is created here; the later pages are built in the click
        /// handlers as the user advances.
        /// </summary>
        protected override void OnStartGeometryEditMethod()
        {
            _selectStartPointMapPage = new SelectCoordinateMapPage(this);
            _selectStartPointMapPage.Title = (string)Properties.Resources.PickStartPoint;
            _selectStartPointMapPage.LeftSoftKey.Click += new EventHandler(SelectStartPointPageLeftSoftKey_Click);
            Cursor.Current = Cursors.WaitCursor; ;
            MobileApplication.Current.Transition(_selectStartPointMapPage, true);
            Cursor.Current = Cursors.Default;
        }

        protected override void OnGeometryEditMethodCompleted()
        {
            base.OnGeometryEditMethodCompleted();
        }

        private void SelectStartPointPageLeftSoftKey_Click(object sender, EventArgs e)
        {
            // Each handler removes itself, so a page advances the chain only once.
            _selectStartPointMapPage.LeftSoftKey.Click -= new EventHandler(SelectStartPointPageLeftSoftKey_Click);
            _selectStartPointMapPage.RaisePageDismissed();

            _selectEndPointMapPage = new SelectCoordinateMapPage(this);
            _selectEndPointMapPage.Title = (string)Properties.Resources.PickEndPoint;
            _selectEndPointMapPage.LeftSoftKey.Click += new EventHandler(SelectEndPointPageLeftSoftKey_Click);
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(_selectEndPointMapPage, true);
            Cursor.Current = Cursors.Default;
        }

        private void SelectEndPointPageLeftSoftKey_Click(object sender, EventArgs e)
        {
            _selectEndPointMapPage.LeftSoftKey.Click -= new EventHandler(SelectEndPointPageLeftSoftKey_Click);
            _selectEndPointMapPage.RaisePageDismissed();

            // Any geometry that is not a polygon skips the side page and is deleted straight away.
            if (this.Geometry.GeometryType != GeometryType.Polygon)
            {
                DeletePortion();
                NotifyGeometryEditCompleted();
                return;
            }

            _selectPolygonSideMapPage = new SelectPolygonSideMapPage(this);
            _selectPolygonSideMapPage.LeftSoftKey.Click += new EventHandler(SelectPolySidePageLeftSoftKey_Click);
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Transition(_selectPolygonSideMapPage, true);
            Cursor.Current = Cursors.Default;
        }

        private void SelectPolySidePageLeftSoftKey_Click(object sender, EventArgs e)
        {
            _selectPolygonSideMapPage.LeftSoftKey.Click -= new EventHandler(SelectPolySidePageLeftSoftKey_Click);
            _selectPolygonSideMapPage.RaisePageDismissed();
            DeletePortion();
            NotifyGeometryEditCompleted();
        }

        private void DeletePortion()
        {
            // Editing is started only when it is not already on, but BeginEdit is called every
            // time.
            if (!this.Feature.IsEditing)
            {
                this.Feature.StartEditing();
            }
            this.Feature.BeginEdit();
            // Only the first part is edited; any other parts are left as they are.
            CoordinateCollection cc = this.Geometry.Parts[0];

            // Reversed polyline picks are swapped so that start comes before end. Both the indices
            // and the point coordinates are exchanged, using a copy because Assign overwrites in
            // place. Polygon picks keep the order in which they were made.
            if (this.Geometry.GeometryType == GeometryType.Polyline
                && this.StartPointIndex > this.EndPointIndex)
            {
                int temp = this.EndPointIndex;
                this.EndPointIndex = this.StartPointIndex;
                this.StartPointIndex = temp;
                Coordinate tempCoor = new Coordinate(this.StartPoint.Coordinate);
                this.StartPoint.Coordinate.Assign(this.EndPoint.Coordinate);
                this.EndPoint.Coordinate.Assign(tempCoor);

            }

            // Both flags are computed after the swap and before any removal. Example: with 6
            // vertices, start 0 and end 3, startAtfirst is true and endAtEnd is false.
            bool startAtfirst = this.StartPointIndex == 0 ? true : false;
            bool endAtEnd = this.EndPointIndex == cc.Count - 1 ? true : false;

            // A start equal to the end removes just that vertex, and a pick that spans the first
            // vertex to the last clears the whole part.
            if (this.StartPointIndex == this.EndPointIndex)
                cc.RemoveAt(this.StartPointIndex);
            else if (startAtfirst && endAtEnd)
            {
                cc.Clear();
            }
            else
            {
                // For polylines, the range removal is followed by dropping the first vertex if the
                // pick started there and the last vertex if it ended there; cc.Count is read after
                // the earlier removals. In the example above, index 0 is removed after the range.
                cc.RemoveBetweenRange(this.StartPointIndex, this.EndPointIndex);
                if (this.Feature.FeatureSource.GeometryType == ESRI.ArcGIS.Mobile.Geometries.GeometryType.Polyline)
                {
                    if (startAtfirst)
                        cc.RemoveAt(0);
                    if (endAtEnd)
                        cc.RemoveAt(cc.Count - 1);
                }
            }

            // Assigning the edited geometry back to the feature stores the change.
            this.Feature.Geometry = this.Geometry;
        }


    }
}
