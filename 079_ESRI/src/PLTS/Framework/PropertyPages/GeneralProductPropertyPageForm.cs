/*
 * Shows and checks the general properties of a product catalog entry in a property grid.
 * Initialize looks through the given set for a raw IPCatProduct or a prebuilt IPCatProductWrapper,
 * stores the chosen wrapper in the inherited m_ipCDBWrapper field and shows it. For a tree
 * product, the read-only state comes from its parent series and from the checkout state of the
 * product's own MXD. ValidateForm later reads the same field and checks the name for emptiness,
 * validity at product level, and uniqueness within the parent series. Exceptions go to
 * ExceptionHandler.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;
using ESRI.Production.Desktop;
using ESRI.Production.Framework;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.PropertyPages
{

	[Guid("0B146700-DF05-4f14-AB82-DCF83A50696B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class GeneralProductPropertyPageForm : BasePNGridPropertyPageForm
	{
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralProductPropertyPageForm));
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.SuspendLayout();
            ((System.Windows.Forms.Control)(this)).SuspendLayout();
            resources.ApplyResources(((System.Windows.Forms.Control)(this)), "$this");
            ((System.Windows.Forms.Control)(this)).Name = "GeneralProductPropertyPageForm";
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);
        }

        public GeneralProductPropertyPageForm()
		{
        }

        #region BasePropertyGridPageForm members

        /// <summary>
        /// Initializes the control.
        /// </summary>
		/// <param name="ipObjects">The ESRI.ArcGIS.system.ISet interface.</param>
        public override void Initialize(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            try
            {
                if (ipObjects!=null)
                {
                    //match the set of objects with one of the acceptable types
                    IPCatProduct ipTreeProduct=null;
                    IPCatProductWrapper ipGridProduct=null;

                    // Reset makes Next start at the first element. The loop keeps the first item
                    // of each kind and breaks at the next item once both are held.
                    ipObjects.Reset();
                    object lItem=ipObjects.Next();
                    while (lItem!=null)
                    {

                        if (ipTreeProduct==null && lItem is IPCatProduct)
                            ipTreeProduct=lItem as IPCatProduct;
                        else if (ipGridProduct==null && lItem is IPCatProductWrapper)
                            ipGridProduct=lItem as IPCatProductWrapper;
                        else if (ipTreeProduct!=null && ipGridProduct!=null)
                            break;
                        lItem=ipObjects.Next();
                    }
                    // A prebuilt wrapper is shown directly and marks the page dirty. If both kinds
                    // or neither were found, no branch runs and the previous grid contents remain.
                    if (ipTreeProduct==null && ipGridProduct!=null)
                    {
                        SetDirty();
                        m_ipCDBWrapper = ipGridProduct as ICDBWrapper;
                        m_oPropertyGrid.SelectedObject = m_ipCDBWrapper;
                    }    
                    else if (ipTreeProduct!=null && ipGridProduct==null)
                    {
                        // Editability is decided by the parent series, not by the product.
                        bool bReadOnly=!PNTreeNodeUtils.IsEditable(ipTreeProduct.ParentSeries);
                        // The page is also read-only when the product MXD is checked out for
                        // update by an Editor whose name differs from the current Windows user.
                        // Both names are upper-cased, so case is ignored.
                        bReadOnly |= ipTreeProduct.MXD.Status == ckbFileStatus.mxdCheckedOutForUpdate && !ipTreeProduct.MXD.Editor.ToUpper().Equals(System.Environment.UserName.ToUpper());
                        // The read-only flag goes both into the wrapper's constructor and into
                        // DynamicWrapper below.
                        m_ipCDBWrapper=new ProductCatalogProductWrapper(bReadOnly);
                        m_ipCDBWrapper.Initialize(ipTreeProduct);
                                                
                        DynamicWrapper oDynamicWrapper=new DynamicWrapper(m_ipCDBWrapper, bReadOnly);
                        // Name is locked even when the rest of the grid is editable.
                        oDynamicWrapper.SetPropertyReadOnly("Name", true);

                        m_oPropertyGrid.SelectedObject=oDynamicWrapper;
                    }
                }
            }
            catch (Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(GetType().Namespace, e);
            }
        }
        
        /// <summary>
        /// Validates the form.
        /// </summary>
        public override void ValidateForm()
        {
            try
            {
                //calls method of parent object
                Clear();
                // Clear above drops earlier errors. Checks run only when the wrapper's Entry is
                // null, and at most one error is added per call, tested in order: empty name,
                // invalid name, duplicate name.
                if (m_ipCDBWrapper!=null)
                {
                    IPCatEntryWrapper ipEntryWrapper=m_ipCDBWrapper as IPCatEntryWrapper;
                    if (ipEntryWrapper.Entry==null)
                    {
                        if (ipEntryWrapper.Name == null || ipEntryWrapper.Name.Length == 0)
                        {
                            AddError(FrameworkDesktop.PCatEntryNameError, pltsEnumErrorType.error);
                        }
                        else if (!IsValidName(pcatEntryLevel.pcatProductLevel, ipEntryWrapper.Name))
                        {
                            AddError(FrameworkDesktop.PCatEntryInvalidName, pltsEnumErrorType.error);
                        }
                        else
                        {
                            // Duplicates are searched only among the products of the wrapper's
                            // parent series, and a null series lets the name pass. Example: if the
                            // series already holds a product found by the entered name,
                            // PCatEntryDuplicateName is added.
                            IPCatSeries ipSeries=(ipEntryWrapper as IPCatProductWrapper).ParentSeries;
                            if (ipSeries!=null)
                            {
                                IPCatProduct ipProduct=ipSeries.GetProductByName(ipEntryWrapper.Name);
                                if (ipProduct != null)
                                {
                                    AddError(FrameworkDesktop.PCatEntryDuplicateName, pltsEnumErrorType.error);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(GetType().Namespace, e);
            }
        }
		#endregion
	}
}
