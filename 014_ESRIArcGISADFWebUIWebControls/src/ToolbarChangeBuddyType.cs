using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Design-time question shown when a toolbar's buddy type is changed while it has items or buddies: Yes drops
    /// them and changes the type, No keeps everything.
    /// </summary>
    internal class ToolbarChangeBuddyType : Form
    {
        public ToolbarChangeBuddyType()
        {
            Text = ResourceUtility.GetStringResource("ToolbarChangeBuddyTypeTitle");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 110);
            Label message = new Label();
            message.Text = ResourceUtility.GetStringResource("ToolbarChangeBuddyTypeMessage");
            message.SetBounds(12, 12, 336, 50);
            Controls.Add(message);
            Button yes = new Button();
            yes.Text = ResourceUtility.GetStringResource("WebControlYes");
            yes.DialogResult = DialogResult.Yes;
            yes.SetBounds(192, 72, 75, 25);
            Controls.Add(yes);
            Button no = new Button();
            no.Text = ResourceUtility.GetStringResource("WebControlNo");
            no.DialogResult = DialogResult.No;
            no.SetBounds(273, 72, 75, 25);
            Controls.Add(no);
            AcceptButton = yes;
            CancelButton = no;
        }
    }
}
