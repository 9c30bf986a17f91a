/*
 * Edits a spatial reference value in a property grid. When the grid's selected object is a product
 * spatial reference wrapper holding a local reference, a chooser dialog opens preset to the
 * current reference and loaded with the product library, and the wrapper is updated from its
 * result. Any other case, or a handled exception, falls through to the base editor.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using System.Windows.Forms;
using ESRI.PLTS.Framework.Dialogs;
using ESRI.PLTS.Framework.Editors;

namespace ESRI.Production.Framework.PropertyGrid.UITypeEditors
{
    [Guid("D3D629E4-B4BD-3A2B-B126-387344736408")]
    public class ProductCatalogSpatialReferenceEditor : PLTSSpatialRefUITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return base.GetEditStyle(context);
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            try
            {
                if (context.Instance != null)
                {
                    ProductSpatialReferenceViewWrapper spatialRef = context.Instance as ProductSpatialReferenceViewWrapper;
                    if (spatialRef != null)
                    {
                        if (spatialRef.IsSpatialRefLocal)
                        {
                            ICKBSpatialRef sRef = spatialRef.CKBSpatialReference;
                            CKBSpatialReferenceChooserDialog spatialRefChooser = new CKBSpatialReferenceChooserDialog();
                            spatialRefChooser.SelectedSpatialReference = sRef;
                            spatialRefChooser.Initialize(CDBDesktopUtilities.GetProductLibrary());
                            if (DialogResult.OK == spatialRefChooser.ShowDialog())
                            {
                                sRef = spatialRefChooser.SelectedSpatialReference;
                            }
                            // This also runs when the dialog is cancelled, because sRef then still
                            // holds the original reference, so the wrapper is re-initialized with
                            // its old value.
                            spatialRef.CKBSpatialReference = sRef;
                            spatialRef.Initialize(sRef);
                            return spatialRef.BaseSpatialRef;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            // Reached when the instance is null, is not the wrapper type, is not local, or an
            // exception was handled.
            return base.EditValue(context, provider, value);
        }
    }
}
