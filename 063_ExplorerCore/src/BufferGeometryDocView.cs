using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    /// <summary>
    /// The dock window of the buffer tool, which buffers a point by a distance.
    /// </summary>
    internal class BufferGeometryDocView : DockView
    {
        private BufferPointUserControl _control;

        /// <summary>
        /// Fills the tool's control from a run of the tool.
        /// </summary>
        internal void SetupControl(BufferPointInstanceData instanceData)
        {
            _control.UpdateFromInstanceData(instanceData);
        }

        /// <summary>
        /// Brings the window with the tool to the front.
        /// </summary>
        internal void ShowTool()
        {
            Visible = true;
            Activate();
        }

        protected override Control OnCreateControl()
        {
            _control = new BufferPointUserControl();
            return _control;
        }

        protected override bool OnShow(bool visible)
        {
            bool result = base.OnShow(visible);
            _control.ShowWindow(visible);
            return result;
        }
    }
}
