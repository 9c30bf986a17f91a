/*
 * Builds a small resizable dialog with a multi-line script box and OK and Cancel buttons; it keeps
 * no result of its own, so whoever shows it reads txtCustomAction once the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Dialog in which a custom client action (a script) of a toolbar item is typed.
    /// </summary>
    internal class CustomClientToolActionEditor : Form
    {
        /// <summary>
        /// The script typed.
        /// </summary>
        internal TextBox txtCustomAction;

        public CustomClientToolActionEditor()
        {
            Text = ResourceUtility.GetStringResource("WebControlCustom");
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 200);
            txtCustomAction = new TextBox();
            txtCustomAction.Multiline = true;
            txtCustomAction.ScrollBars = ScrollBars.Vertical;
            txtCustomAction.SetBounds(8, 8, 384, 150);
            // Anchoring on all four sides lets the box grow with the dialog, while the buttons,
            // anchored bottom-right, keep their place below it.
            txtCustomAction.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(txtCustomAction);
            Button ok = new Button();
            ok.Text = ResourceUtility.GetStringResource("WebControlOk");
            // A button's DialogResult closes a modally shown form and reports OK or Cancel, so no
            // click handlers are needed.
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(236, 166, 75, 25);
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(ok);
            Button cancel = new Button();
            cancel.Text = ResourceUtility.GetStringResource("WebControlCancel");
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(317, 166, 75, 25);
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(cancel);
            // Enter then presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
