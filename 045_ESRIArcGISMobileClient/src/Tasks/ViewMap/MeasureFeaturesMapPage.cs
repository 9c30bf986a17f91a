using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Native;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// Map page used to run the Measure Features Action
    /// </summary>
    internal class MeasureFeaturesMapPage : MapPage
    {
        private DragRectangleMapAction m_dragRectMapAction;
        private AddVertexSketchTool m_addVertexMapAction;
        private Point m_measureFeaturesPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasureFeaturesMapPage"/> class.
        /// </summary>
        internal MeasureFeaturesMapPage()
        {
            // Touch screens get a drag-rectangle action. Other devices get a single-point sketch,
            // and only that path creates the point, so exactly one of the two actions is non-null.
            if (WindowsApi.IsTouchScreen)
            {
                m_dragRectMapAction = new DragRectangleMapAction();
                m_dragRectMapAction.StatusChanged += MapActionStatusChanged;
            }
            else
            {
                m_addVertexMapAction = new AddVertexSketchTool();
                m_measureFeaturesPoint = new Point();
                m_addVertexMapAction.StatusChanged += MapActionStatusChanged;
            }

            // SetupContext decides which device path is active by testing which action was
            // created, so it must run after the branch above.
            SetupContext();
        }

        /// <summary>
        /// Sets some of the properties of this MapPage based on the device type
        /// </summary>
        private void SetupContext()
        {
            Title = Properties.Resources.MeasureFeatures;

            LeftSoftKey.Text = Properties.Resources.Done;

            // Menu Items
            this.RightMenuItems.Clear();
            this.RightMenuItems.AddRange(DefaultUpperItems);
            this.RightMenuItems.Add(new SeparatorMenuItem());
            this.RightMenuItems.AddRange(DefaultLowerItems);

            // Touchscreen
            if (m_dragRectMapAction != null)
            {
                this.DefaultMapAction = m_dragRectMapAction;

                this.SecondaryInfoText = Properties.Resources.DragRectangleToSelectFeatures;
                this.HelpText = Properties.Resources.DragRectangleToSelectFeatures;
            }
            // Smartphone
            else
            {
                this.DefaultMapAction = m_addVertexMapAction;

                // The sketch tool writes into this point object, and the Done handler later reads
                // its coordinate.
                this.SketchGeometry = m_measureFeaturesPoint;

                this.SecondaryInfoText = Properties.Resources.MeasureFeaturesSmartphoneHelpText;
                this.HelpText = Properties.Resources.MeasureFeaturesSmartphoneHelpText;
            }
            this.SmallIcon = Utility.GetResourceIcon("MeasureFeatures", IconSize.Small);
        }

        /// <summary>
        /// Handles the MapAction's StatusChanged event
        /// </summary>
        /// <param name="sender">MapAction the event came from</param>
        /// <param name="e"></param>
        void MapActionStatusChanged(object sender, MapActionStatusChangedEventArgs e)
        {
            // Events are routed by comparing the sender with the action this page created. On each
            // device only one of the two fields is set, so the other branch never matches.
            if (sender == m_dragRectMapAction)
            {
                switch (e.StatusId)
                {
                    // Cross was pressed
                    case MapActionStatus.CrossPressed:
                        // Cancelling with cross, don't change anything (handled on PageToolbox)
                        break;

                    // Back button was pressed
                    case MapActionStatus.BackPressed:
                        break;

                    // Done button was pressed
                    case MapActionStatus.DonePressed:
                        break;

                    // Dragging, update position text
                    case MapActionStatus.Dragging:
                        SecondaryInfoText = Properties.Resources.DragRectangleToSelectFeatures;
                        break;

                    // Completed, measure features results
                    case MapActionStatus.Completed:
                        // The wait cursor covers building the results page. The default cursor is
                        // restored only after Transition returns, so an exception from it leaves
                        // the wait cursor showing.
                        Cursor.Current = Cursors.WaitCursor;

                        MobileApplication.Current.Transition(new MeasureFeatureResultsPage(m_dragRectMapAction.Extent), true);

                        Cursor.Current = Cursors.Default;
                        break;

                    // Tap only (no drag), measure features results
                    case MapActionStatus.TapOnly:
                        Cursor.Current = Cursors.WaitCursor;
                        // A tap with no drag measures at a single point instead of across an
                        // extent.
                        MobileApplication.Current.Transition(new MeasureFeatureResultsPage(m_dragRectMapAction.Point), true);

                        Cursor.Current = Cursors.Default;
                        break;
                }
            }
            else if (sender == m_addVertexMapAction)
            {
                switch (e.StatusId)
                {
                    // Done button was pressed
                    case MapActionStatus.DonePressed:
                        Cursor.Current = Cursors.WaitCursor;

                        // This reads the coordinate of the point that the sketch tool filled in as
                        // the user placed it.
                        MobileApplication.Current.Transition(new MeasureFeatureResultsPage(m_measureFeaturesPoint.Coordinate), true);

                        Cursor.Current = Cursors.Default;
                        break;
                }
            }
        }


        /// <summary>
        /// Called when the page is shown
        /// </summary>
        public override void Show()
        {
            base.Show();
            
        }

        /// <summary>
        /// Called when the page is hidden
        /// </summary>
        public override void Hide()
        {
            // The status text is cleared on the way out so a leftover drag message does not remain
            // on the page.
            SecondaryInfoText = string.Empty;
            base.Hide();
        }
    }
}
