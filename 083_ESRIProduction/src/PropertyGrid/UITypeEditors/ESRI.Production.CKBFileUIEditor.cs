/*
 * A property-grid editor that offers a modal button only for string properties. When clicked, it
 * opens a CKB file browse dialog filtered by the wrapper's filter. On OK it stores the chosen CKB
 * file in the wrapper and returns its display name, or returns the typed path when no file was
 * picked. Cancel or an error returns the base result, which is the unchanged value.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Desktop;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.Production.Engine;

namespace ESRI.Production.PropertyGrid.UITypeEditors
{
  [ComVisible(false)]
  public class ProductionFileEditor : UITypeEditor
  {
    public ProductionFileEditor()
    { }

    public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
    {
      UITypeEditorEditStyle style = UITypeEditorEditStyle.None;
      if (context.PropertyDescriptor.PropertyType == typeof(string))
      {
        style = UITypeEditorEditStyle.Modal;
      }
      return style;
    }

    public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      try
      {
        ICKBFileDialog oCKBFileBrowseDialog = null;
        // The edited instance must be both a ProductionFileEditWrapper and an ICKBFileWrapper;
        // otherwise a null reference is caught and the value stays as it was.
        string strFilter = (context.Instance as ProductionFileEditWrapper).Filter;
        string strOldFile = (context.Instance as ICKBFileWrapper).FilePath;
        
        oCKBFileBrowseDialog = new CKBFileBrowseDialog();       
        oCKBFileBrowseDialog.Filter = strFilter;
        oCKBFileBrowseDialog.IsPropertyDialog = true;
        oCKBFileBrowseDialog.Initialize(CDBDesktopUtilities.GetProductLibrary());
        if ((oCKBFileBrowseDialog as Form).ShowDialog() == DialogResult.OK)
        {
          if (null != oCKBFileBrowseDialog.File)
          {
            ICKBFileWrapper oCKBFileWrapper = context.Instance as ICKBFileWrapper;
            // The wrapper receives the selected file object, while the grid cell shows only its
            // display name.
            oCKBFileWrapper.CKBFile = oCKBFileBrowseDialog.File.File;
            return oCKBFileBrowseDialog.File.File.DisplayName;
          }
          else
          {
            return (oCKBFileBrowseDialog as CKBFileBrowseDialog).FilePath;
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
      return base.EditValue(context, provider, value);
    }
  }
}
