using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
    // Sketch tool that collects the route stops as vertices
    internal class RoutingVertexTool : AddVertexSketchTool
    {
        #region Properties

        // Configures whether this drawing surface will draw stops as a collection of stops or one single stop as an OD (origin/destination) pair (O, D with no optional intermediates)
        public bool CollectMultipleStops { get; set; }

        #endregion

        #region MouseButtonUp

        /// <summary>
        /// In OD mode, keeps at most two vertices with the newest at index 0. The counts before and
        /// after base handling show whether the click added a vertex. In multi-stop mode, or when
        /// nothing was added, the base result is left untouched.
        /// </summary>
        protected override void OnMapMouseButtonUp(MapMouseEventArgs e)
        {
            // Remember how many vertices exist before the base class handles the click
            int countBefore = VerticesCount();

            base.OnMapMouseButtonUp(e);

            // See how many vertices exist after the base class handled the click
            int countAfter = VerticesCount();

            if (CollectMultipleStops)
                return;
            if (countBefore == countAfter)
                return;
            if (countAfter <= 0)
                return;

            // If we are here, we just added a new point and are in OD mode
            // If we have exactly two (old and new point) we are good
            // If we have more, we need to get rid of the extra vertex
            if (countAfter == 2)
            {
                // Move the last vertex to the front (so we only have two vertices to serve as the OD points)
                Coordinate secondPoint = SelectedGeometry.Parts[0][1];
                SelectedGeometry.Parts[0].RemoveAt(1);
                SelectedGeometry.Parts[0].Insert(0, secondPoint);
            }
            else if (countAfter == 3)
            {
                // Drop the first vertex and move the last one to the front (so we only have two vertices to serve as the OD points)
                Coordinate lastPoint = SelectedGeometry.Parts[0][2];
                SelectedGeometry.Parts[0].RemoveAt(2);
                SelectedGeometry.Parts[0].RemoveAt(0);
                SelectedGeometry.Parts[0].Insert(0, lastPoint);
            }
            // Reached only in OD mode after a vertex was added.
            e.Handled = true;
        }

        #endregion
        #region Drawing

        protected override void OnRender(DrawingContext drawingContext)
        {
            // We do not want the base class to draw these vertices, so we will not call the base.OnRender() method
        }

        #endregion

        #region Helper Functions

        private int VerticesCount()
        {
            // Only the first part is counted, and no parts counts as zero.
            if ((SelectedGeometry.Parts == null) || (SelectedGeometry.Parts.Count == 0))
                return 0;
            return SelectedGeometry.Parts[0].Count;
        }

        #endregion
    }
}
