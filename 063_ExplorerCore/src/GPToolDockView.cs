using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    /// <summary>
    /// Dockable view for displaying GPTools.
    /// </summary>
    internal class GPToolDockView : DockView
    {
        private GPToolControl _gpToolControl;
        public static GPToolDockView Find()
        {
            // The cast throws if the dock view registered under this id is not a GPToolDockView.
            return (GPToolDockView)Application.DockViews.Find("E3_AnalysisDockView");
        }

        /// <summary>
        /// A null tool still clears the control before the pane is hidden.
        /// </summary>
        internal void SetupToolControl(RunningGPToolWrapper currentTool)
        {
            _gpToolControl.UpdateFromGivenGPTool(currentTool);
            if (currentTool == null)
            {
                Visible = false; //Don't really want the visible window not doing anything.
            }
        }

        protected override System.Windows.Forms.Control OnCreateControl()
        {
            // The control is created here, so SetupToolControl and OnShow depend on this having
            // run first.
            _gpToolControl = new GPToolControl(this);
            return _gpToolControl;
        }

        protected override bool OnShow(bool visible)
        {
            bool bResult = base.OnShow(visible);
            _gpToolControl.ShowWindow(visible); //to update the 'config' buttons as the dock window is toggled
            return bResult;
        }
    }
}
