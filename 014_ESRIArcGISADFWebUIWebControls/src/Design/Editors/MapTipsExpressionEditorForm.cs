/*
 * Edits the title and contents templates of a layer format in a fixed-size dialog. The constructor
 * takes the definition's own format, or a new one when the definition or its format is null, and
 * fills both text boxes from it. Only OK copies the text back, and because the format object is
 * edited in place, OK changes a definition's existing format directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Editors
{
    /// <summary>
    /// The map tips expression dialog: edits the title and contents templates (field names in braces) of the
    /// format a layer's map tips are shown with.
    /// </summary>
    public class MapTipsExpressionEditorForm : System.Windows.Forms.Form
    {
        private TextBox txtTitle;
        private TextBox txtContents;
        /// <summary>
        /// Either the definition's own format or a new one attached to nothing, chosen in the
        /// constructor.
        /// </summary>
        private LayerFormat layerFormat;

        /// <summary>
        /// Instantiate the dialog for a layer definition; its format (or a new one) is edited.
        /// </summary>
        public MapTipsExpressionEditorForm(LayerDefinition layerDefinition)
        {
            layerFormat = (layerDefinition != null && layerDefinition.LayerFormat != null) ? layerDefinition.LayerFormat : new LayerFormat();
            Text = ResourceUtility.GetStringResource("MapTipsExpressionEditorTitle");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 250);

            Label lblTitle = new Label();
            lblTitle.Text = ResourceUtility.GetStringResource("MapTipsExpressionEditorTitleLabel");
            lblTitle.SetBounds(8, 8, 404, 16);
            Controls.Add(lblTitle);
            txtTitle = new TextBox();
            txtTitle.SetBounds(8, 26, 404, 20);
            txtTitle.Text = layerFormat.Title;
            Controls.Add(txtTitle);

            Label lblContents = new Label();
            lblContents.Text = ResourceUtility.GetStringResource("MapTipsExpressionEditorContentsLabel");
            lblContents.SetBounds(8, 54, 404, 16);
            Controls.Add(lblContents);
            txtContents = new TextBox();
            txtContents.Multiline = true;
            txtContents.ScrollBars = ScrollBars.Vertical;
            txtContents.SetBounds(8, 72, 404, 132);
            txtContents.Text = layerFormat.Contents;
            Controls.Add(txtContents);

            Button ok = new Button();
            ok.Text = ResourceUtility.GetStringResource("WebControlOk");
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(256, 216, 75, 25);
            // The text is copied before the dialog closes. Enter, through AcceptButton, performs
            // this same click, so both ways of confirming save the text.
            ok.Click += delegate
            {
                layerFormat.Title = txtTitle.Text;
                layerFormat.Contents = txtContents.Text;
            };
            Controls.Add(ok);
            // Cancel has no handler, so text typed in the boxes is dropped and the format keeps
            // its values.
            Button cancel = new Button();
            cancel.Text = ResourceUtility.GetStringResource("WebControlCancel");
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(337, 216, 75, 25);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Gets the format edited (valid after OK).
        /// </summary>
        public LayerFormat LayerFormat
        {
            // After Cancel this is still the same, unchanged object. When the definition had no
            // format, the caller must take this new object to keep the edit.
            get { return layerFormat; }
        }
    }
}
