using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using System.Drawing.Design;
using ESRI.Production.Framework.PropertyGrid.UITypeEditors;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;

namespace ESRI.Production.Framework.PropertyGrid.UITypeEditors
{
    [Guid("7D934AF6-99C3-3399-96D0-1EF29475D899")]
    // Represents a file path that can be edited in the Products Tree View 'Properties' tab UI for a Product Catalog.
    public class ProductCatalogSolutionPathEditor : FolderPathEditor
	{
		// For a Product Catalog, this method handles the case where we're a local database. Right now we'll
		// just show a message to that effect and leave it as-is.
		//
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Instance is null-checked through the "as" cast, so the editor also works for other
			// wrapper types, which always fall through to the base folder editor.
			ProductCatalogSolutionWrapper pCatSolWrapper = context.Instance as ProductCatalogSolutionWrapper;

			if (pCatSolWrapper != null)
			{
				// With local storage there is no folder to pick, so the dialog is skipped and the
				// unchanged value is returned, leaving the property as it was.
				if (!pCatSolWrapper.UsesNetworkStorage)
				{
					MessageBox.Show(ESRI.Production.Framework.FrameworkDesktop.PCatSolutionChooseNetworkType, ESRI.Production.Framework.FrameworkDesktop.DispPCatSolutionFileStoragePath, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return value;
				}
			}

			return base.EditValue(context, provider, value);
		}
    }
}
