/*
 * A modal designer editor for a ToolbarBase's items. The whole edit runs inside one
 * DesignerTransaction so the designer can undo it as a single step. It announces the coming change
 * through IComponentChangeService and opens ToolbarCollectionEditorForm on the toolbar. On OK it
 * reports the change and commits the transaction; otherwise it cancels the transaction.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Gets a ToolbarCollectionEditor object.
    /// </summary>
    public class ToolbarCollectionEditor : UITypeEditor
    {
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IComponentChangeService changeService = null;
            bool componentChanged = false;
            if (context != null && provider != null)
            {
                ToolbarBase toolbarBase = (ToolbarBase)context.Instance;
                // The designer services come from the toolbar's own Site, not from provider;
                // without a site nothing is edited.
                IServiceProvider site = toolbarBase.Site;
                if (site != null)
                {
                    IDesignerHost designerHost =
                        (IDesignerHost)site.GetService(typeof(IDesignerHost));
                    //create the DesignerTransaction to allows the designer to UNDO everything
                    DesignerTransaction transaction = designerHost.CreateTransaction("Property Builder");
                    IWindowsFormsEditorService windowsFormsEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                    changeService = (IComponentChangeService)site.GetService(typeof(IComponentChangeService));
                    if (changeService != null)
                    {
                        // OnComponentChanging can throw CheckoutException when the designer
                        // refuses the edit, for example under source control.
                        try
                        {
                            //call OnComponentChanging to state you are about to make changes
                            changeService.OnComponentChanging(toolbarBase, null);
                        }
                        catch (CheckoutException checkoutException)
                        {
                            // A user-cancelled checkout ends the edit quietly, while any other
                            // checkout failure is rethrown to the designer.
                            if (checkoutException == CheckoutException.Canceled)
                            {
                                return false;
                            }
                            throw checkoutException;
                        }
                    }

                    ToolbarCollectionEditorForm editorForm;
                    DialogResult dr;
                    if (windowsFormsEditorService != null)
                    {
                        // The form receives the toolbar by reference and edits it in place, so no
                        // value needs to be copied back afterwards.
                        editorForm = new ToolbarCollectionEditorForm(ref toolbarBase);
                        dr = windowsFormsEditorService.ShowDialog(editorForm);

                        // Errors from the change notification are swallowed, so a failure here
                        // still reaches the commit or cancel below.
                        try
                        {
                            if (dr == System.Windows.Forms.DialogResult.OK)
                            {
                                componentChanged = true;
                            }

                            if (componentChanged && changeService != null)
                            {
                                changeService.OnComponentChanged(toolbarBase, null, null, null);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Commit keeps the form's edits as one undo unit, and Cancel rolls back
                    // whatever was recorded under the transaction.
                    if (transaction != null)
                    {
                        if (componentChanged)
                        {
                            transaction.Commit();
                        }
                        else
                        {
                            transaction.Cancel();
                        }
                    }
                }
            }
            return null;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if (context != null)
            {
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }
    }
}
