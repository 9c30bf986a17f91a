/*
 * Map action, built on panning, that lets keyboard users step through the vertices of the current
 * part of a geometry under construction. Arrow keys move the current coordinate index forwards or
 * backwards and wrap at the ends. Enter reports VertexActivated. Each index change reaches the
 * subscribed CurrentCoordinateIndexChanged handler, which reports NewVertexSelected through
 * OnStatusChanged. Dispose removes that subscription.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    internal class ChooseVertexMapAction : PanMapAction
    {
        /// <summary>
        /// Status codes passed to OnStatusChanged.
        /// </summary>
        public const int NewVertexSelected = 1100;
        public const int VertexActivated = 1101;

        internal ChooseVertexMapAction(IGeometryConstruction geometryConstruction)
        {
            if (geometryConstruction == null)
                throw new ArgumentNullException();

            // Requires at least one vertex when constructed, so Count-1 in the wrap logic starts
            // as a valid index.
            if(geometryConstruction.CurrentPart.Count == 0)
                throw new ArgumentException();

            GeometryConstruction = geometryConstruction;
            // Removed again in Dispose.
            GeometryConstruction.CurrentCoordinateIndexChanged += CurrentCoordinateIndexChanged;			
            Enabled = true;
        }

        void CurrentCoordinateIndexChanged(object sender, EventArgs e)
        {            
            OnStatusChanged(NewVertexSelected);
        }

        public IGeometryConstruction GeometryConstruction { get; private set; }

        bool m_onMapKeyDown;

        protected override void OnMapKeyDown(KeyEventArgs e)
        {
            // The base handler is not called. The flag lets only the matching key-up act.
            e.Handled = true;
            m_onMapKeyDown = true;
        }

        protected override void OnMapKeyUp(KeyEventArgs e)
        {
            // A key-up without a key-down here is ignored, and the base handler is not called.
            if (!m_onMapKeyDown)
                return;

            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Right:
                    case Keys.Down:
                        e.Handled = true;
                        SelectNextVertex();
                        break;

                    case Keys.Left:
                    case Keys.Up:
                        e.Handled = true;
                        SelectPreviousVertex();
                        break;

                    case Keys.Enter:
                        e.Handled = true;
                        OnStatusChanged(VertexActivated);
                        break;
                }
            }
            finally
            {
                // Runs even if a selection call throws, so the flag is reset and the base still
                // sees the key-up.
                m_onMapKeyDown = false;
                base.OnMapKeyUp(e);
            }           
        }

        protected override void OnActiveChanged(bool active)
        {
            RefreshStatus();
            base.OnActiveChanged(active);
        }

        public bool Enabled { get; set; }

        public void RefreshStatus()
        {
            if (!Active)
                return;

            // An index below 0 means no vertex is selected, so SelectNextVertex chooses vertex 0.
            if (GeometryConstruction.CurrentCoordinateIndex < 0)
                SelectNextVertex();
            else
                OnStatusChanged(NewVertexSelected);
        }

        public void SelectNextVertex()
        {
            int coordinateIndex = GeometryConstruction.CurrentCoordinateIndex;

            // With Count 4: index 3 wraps to 0, -1 becomes 0, and 1 becomes 2.
            if (coordinateIndex == GeometryConstruction.CurrentPart.Count - 1)
                coordinateIndex = 0;
            else if (coordinateIndex == -1)
                coordinateIndex = 0;
            else
                coordinateIndex++;

            GeometryConstruction.CurrentCoordinateIndex = coordinateIndex;
        }

        public void SelectPreviousVertex()
        {
            int coordinateIndex = GeometryConstruction.CurrentCoordinateIndex;

            // With Count 4: index 0 wraps to 3, -1 becomes 3, and 2 becomes 1.
            if (coordinateIndex == 0)
                coordinateIndex = GeometryConstruction.CurrentPart.Count - 1;
            else if (coordinateIndex == -1)
                coordinateIndex = GeometryConstruction.CurrentPart.Count - 1;
            else
                coordinateIndex--;

            GeometryConstruction.CurrentCoordinateIndex = coordinateIndex;
        }

        #region IDispose interface
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The return still runs the finally block, so base.Dispose is always called.
                if (!disposing)
                    return;

                if (GeometryConstruction != null)
                    GeometryConstruction.CurrentCoordinateIndexChanged -= CurrentCoordinateIndexChanged;
            }
            finally
            {
                base.Dispose(disposing);
            }

        }
        #endregion
    }
}
