/*
 * Lets a product catalog property be edited by picking an entry from a catalog tree that drops
 * down below the grid cell. The tree opens at the commodity level of the product library of the
 * ProductionProperties being edited, and it starts at the current entry. If the user closes the
 * drop-down without a selection, or the instance is not ProductionProperties, or an error occurs,
 * the original value is kept.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.Production.PropertyGrid.UITypeEditors
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class ProductCatalogEntryEditor : UITypeEditor
  {
    public ProductCatalogEntryEditor() : base()
    {
    }

    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      return UITypeEditorEditStyle.DropDown;
    }

    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      try
      {
        // The editor service is what hosts the drop-down, so a provider without it causes an
        // exception that the catch handles.
        IWindowsFormsEditorService editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
        IProductLibrary ppl = CDBDesktopUtilities.GetProductLibrary();

        ProductionProperties ppTarget = context.Instance as ProductionProperties;
        if (null != ppTarget)
        {
          if (null == ppTarget.ProductLibrary)
          {
            // This exception goes to the catch below, which reports it and then returns the
            // unchanged value.
            throw new ArgumentException("Current Product Environment is not a product library");
          }
          ppl = ppTarget.ProductLibrary;

          // Any value that is not an IPCatEntry becomes null, so the tree opens without a
          // preselected entry.
          IPCatEntry pce = (value != null || value is IPCatEntry) ? value as IPCatEntry : null;

          PCatTreeViewControl treeControl = new PCatTreeViewControl();
          treeControl.Initialize(pcatEntryLevel.pcatEntryLevelCommodity, ppl);
          treeControl.NavigateTo(pce, false);

          // DropDownControl blocks until the drop-down closes, so SelectedNode reflects the user's
          // choice when it returns.
          editorService.DropDownControl(treeControl);
          if (null != treeControl.SelectedNode)
          {
            return treeControl.SelectedNode.Entry;
          }
        }
      }
      catch (Exception eX)
      {
        ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, eX);
      }

      // The base UITypeEditor returns the value unchanged, so every path that does not return a
      // selection keeps the old entry.
      return base.EditValue(context, provider, value);
    }

  }
}
