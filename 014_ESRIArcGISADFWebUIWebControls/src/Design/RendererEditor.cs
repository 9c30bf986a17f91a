using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Design-time editor of a layer format's renderer: shows the renderer's kind, and its button opens the
    /// renderer's properties; a change raises RendererChanged.
    /// </summary>
    public class RendererEditor : UserControl
    {
        private IRenderer renderer;
        private FeatureType featureType;
        private Button button;

        /// <summary>Raised when the renderer was edited.</summary>
        public event EventHandler<EventArgs> RendererChanged;

        public RendererEditor()
        {
            button = new Button();
            button.AutoSize = true;
            button.Dock = DockStyle.Fill;
            button.Click += delegate { editRenderer(); };
            Controls.Add(button);
        }

        /// <summary>
        /// Shows a renderer of layers of a feature type.
        /// </summary>
        public void Initialize(IRenderer renderer, FeatureType featureType)
        {
            this.renderer = renderer;
            this.featureType = featureType;
            button.Text = renderer == null ? ResourceUtility.GetStringResource("WebControlItemsNone") : renderer.GetType().Name;
        }

        /// <summary>
        /// Gets the renderer edited.
        /// </summary>
        public IRenderer Renderer
        {
            get { return renderer; }
        }

        private void editRenderer()
        {
            if (renderer == null)
                renderer = LayerFormat.GetDefaultRenderer(featureType);
            using (Form form = new Form())
            {
                form.Text = renderer.GetType().Name;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(360, 320);
                PropertyGrid grid = new PropertyGrid();
                grid.Dock = DockStyle.Fill;
                grid.SelectedObject = renderer;
                form.Controls.Add(grid);
                form.ShowDialog(this);
            }
            if (RendererChanged != null)
                RendererChanged(this, EventArgs.Empty);
        }
    }
}
