using System;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors.Resources.LayerDefinitions
{
    /// <summary>
    /// Design-time editor of how a result record reads: its title and contents templates, in which field names
    /// stand in braces. Disabled while the templates follow the fields.
    /// </summary>
    public class RecordsEditor : UserControl
    {
        private TextBox txtTitle;
        private TextBox txtContents;
        private bool loading;

        /// <summary>Raised when the title template changed.</summary>
        public event EventHandler<EventArgs> TitleChanged;

        /// <summary>Raised when the contents template changed.</summary>
        public event EventHandler<EventArgs> ContentsChanged;

        public RecordsEditor()
        {
            txtContents = new TextBox();
            txtContents.Multiline = true;
            txtContents.ScrollBars = ScrollBars.Vertical;
            txtContents.Dock = DockStyle.Fill;
            txtContents.TextChanged += delegate
            {
                if (!loading && ContentsChanged != null)
                    ContentsChanged(this, EventArgs.Empty);
            };
            txtTitle = new TextBox();
            txtTitle.Dock = DockStyle.Top;
            txtTitle.TextChanged += delegate
            {
                if (!loading && TitleChanged != null)
                    TitleChanged(this, EventArgs.Empty);
            };
            Controls.Add(txtContents);
            Controls.Add(txtTitle);
        }

        /// <summary>
        /// Shows the templates.
        /// </summary>
        public void Initialize(string title, string contents, FieldInfoCollection fields)
        {
            loading = true;
            txtTitle.Text = title ?? string.Empty;
            txtContents.Text = contents ?? string.Empty;
            loading = false;
        }

        /// <summary>
        /// Replaces the templates with the default ones of the fields.
        /// </summary>
        public void UpdateFromFields(FieldInfoCollection fields)
        {
            if (fields == null)
                return;
            txtTitle.Text = fields.GetDefaultTitle(true);
            txtContents.Text = fields.GetDefaultContents(true);
        }

        /// <summary>Lets the templates be edited.</summary>
        public void Enable()
        {
            txtTitle.Enabled = txtContents.Enabled = true;
        }

        /// <summary>Stops the templates being edited.</summary>
        public void Disable()
        {
            txtTitle.Enabled = txtContents.Enabled = false;
        }

        /// <summary>Gets the title template.</summary>
        public string Title
        {
            get { return txtTitle.Text; }
        }

        /// <summary>Gets the contents template.</summary>
        public string Contents
        {
            get { return txtContents.Text; }
        }
    }
}
