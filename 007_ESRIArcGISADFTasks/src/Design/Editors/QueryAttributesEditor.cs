/*
 * Property-grid editor for a QueryAttributes value. When the edited instance is a web control, it
 * opens a modal form that hosts a QueryAttributesEditorControl, initialized with the control's
 * page and the current value. On OK it returns the editor's QueryAttributes, and on any other
 * outcome it returns the value passed in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
    /// <summary>
    /// Edits a predefined query (QueryAttributes) in a dialog holding the query attributes editor control.
    /// </summary>
    public class QueryAttributesEditor : UITypeEditor
    {
        override public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a design context or service provider, or when the edited instance is not a
            // web control, there is no page to read from, so the value comes back untouched.
            if (context == null || provider == null)
                return value;
            System.Web.UI.Control ctrl = context.Instance as System.Web.UI.Control;
            if (ctrl == null)
                return value;
            using (Form form = new Form())
            {
                form.Text = Utility.GetStringResource("QueryAttributesEditorTitle");
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(520, 420);
                QueryAttributesEditorControl editor = new QueryAttributesEditorControl();
                editor.Dock = DockStyle.Fill;
                // A value that is not a QueryAttributes reaches the editor as null.
                editor.Initialize(ctrl.Page, value as QueryAttributes);
                Panel buttons = new Panel();
                buttons.Dock = DockStyle.Bottom;
                buttons.Height = 36;
                Button ok = new Button();
                ok.Text = Utility.GetStringResource("SharedButtonOkText");
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(352, 6, 75, 25);
                buttons.Controls.Add(ok);
                Button cancel = new Button();
                cancel.Text = Utility.GetStringResource("SharedButtonCancelText");
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(435, 6, 75, 25);
                buttons.Controls.Add(cancel);
                // The fill-docked editor is added before the bottom-docked panel, so the panel
                // takes its strip first and the editor fills only the space above the buttons.
                form.Controls.Add(editor);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                // Cancel, Escape or closing the form all keep the original value.
                if (form.ShowDialog() == DialogResult.OK)
                    value = editor.QueryAttributes;
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the property grid show a button that opens this dialog. Without a
            // context, the base style applies.
            if (context != null)
                return UITypeEditorEditStyle.Modal;
            return base.GetEditStyle(context);
        }
    }
}
