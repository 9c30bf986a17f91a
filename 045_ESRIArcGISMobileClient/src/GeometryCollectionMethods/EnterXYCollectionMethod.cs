/*
 * Collects a geometry from coordinates the user types into a dialog. The internal
 * StartGeometryCollection overload stores the highlight, start and end points, reference mode and
 * calling map page before starting the base collection. Without reference mode, the entered
 * geometry becomes the calling page's sketch and collection completes. In reference mode, control
 * passes to an OffsetCollectionMapPage built around this method.
 */
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Tasks;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    public class EnterXYCollectionMethod : GeometryCollectionMethod
    {
        private OffsetCollectionMapPage _offsetCollectionMapPage;
        private GeometryCollectionMapPage _geometryCollectionMapPage;

        internal bool AsRefPoint { get; set; }

        /// <summary>
        /// Callers must use this overload so the map page is set; the non-reference path writes the
        /// sketch to it.
        /// </summary>
        internal void StartGeometryCollection(Geometry geometry, Geometry highlightedGeometry, Point startPoint, Point endPoint, GeometryCollectionMapPage gcmp, bool asRefPoint)
        {
            this.HighlightedGeometry = highlightedGeometry;
            this.StartPoint = startPoint;
            this.EndPoint = endPoint;
            this.AsRefPoint = asRefPoint;

            _geometryCollectionMapPage = gcmp;

            this.StartGeometryCollection(geometry);
        }

        protected override void OnStartGeometryCollection()
        {
            Cursor.Current = Cursors.WaitCursor;
            using (EnterXYCoordinateDialog dlg = new EnterXYCoordinateDialog(Geometry))
            {
                // Cancelling the coordinate dialog reports a cancelled collection and restores the
                // cursor before returning.
                if (MobileApplication.Current.ShowDialog(dlg) != DialogResult.OK)
                {
                    this.NotifyCollectionCancelled();
                    Cursor.Current = Cursors.Default;
                    return;
                }
                if(!AsRefPoint)
                {
                    _geometryCollectionMapPage.SketchGeometry = Geometry;

                    this.NotifyCollectionCompleted();

                    Cursor.Current = Cursors.Default;
                    return;
                }
            }


            // Only reached in reference mode: the entered point is not completed here, and the
            // offset page receives this method to continue the collection.
            Cursor.Current = Cursors.WaitCursor;
            _offsetCollectionMapPage = new OffsetCollectionMapPage(this);
            MobileApplication.Current.Transition(_offsetCollectionMapPage, true);
            Cursor.Current = Cursors.Default;
        }

        protected override void OnGeometryCollectionCompleted()
        {
            base.OnGeometryCollectionCompleted();
        }
    }
}
