// Stands in for the control suite's control-container editor (Infragistics.Win.ControlContainerEditor): an editor
// that draws a cell by putting its value on a rendering control; derived editors decide what the value shows.
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class ControlContainerEditor : System.IDisposable
    {
        private object m_oRendererValue;

        public Control RenderingControl { get; set; }

        public Control EditingControl { get; set; }

        protected virtual object RendererValue
        {
            get { return m_oRendererValue; }
            set { m_oRendererValue = value; }
        }

        /// <summary>
        /// Puts a cell's value on the rendering control and hands the control back.
        /// </summary>
        public Control Render(object value)
        {
            RendererValue = value;
            return RenderingControl;
        }

        protected virtual void OnDispose()
        {
        }

        public void Dispose()
        {
            OnDispose();
        }
    }
}
