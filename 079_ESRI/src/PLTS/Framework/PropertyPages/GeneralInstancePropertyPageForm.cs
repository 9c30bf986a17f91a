/*
 * Shows and checks the general properties of a product instance entry in a property grid.
 * Initialize picks a raw IPCatInstance or a prebuilt IPCatInstanceWrapper from the given set,
 * stores the wrapper in the inherited m_ipCDBWrapper field and shows it. A tree instance is
 * read-only when its series is not editable or when its database is checked out to another user.
 * ValidateForm reads the same field and checks the name for emptiness, validity at instance level,
 * and uniqueness within the parent product. Exceptions go to ExceptionHandler.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Framework;
using ESRI.Production.Desktop;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.PropertyPages
{

	[Guid("647842C2-E835-4445-8637-97BBD9FBB0AD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class GeneralInstancePropertyPageForm : BasePNGridPropertyPageForm
	{
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralInstancePropertyPageForm));
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.SuspendLayout();
            ((System.Windows.Forms.Control)(this)).SuspendLayout();
            resources.ApplyResources(((System.Windows.Forms.Control)(this)), "$this");
            ((System.Windows.Forms.Control)(this)).Name = "GeneralInstancePropertyPageForm";
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);
        }

        public GeneralInstancePropertyPageForm()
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
                    IPCatInstance ipTreeInstance=null;
                    IPCatInstanceWrapper ipGridInstance=null;

                    // Reset makes Next start at the first element. Only the first match of each
                    // kind is kept, and the loop stops at the next item once both are held.
                    ipObjects.Reset();
                    object lItem=ipObjects.Next();
                    while (lItem!=null)
                    {
                        if (ipTreeInstance==null && lItem is IPCatInstance)
                            ipTreeInstance=lItem as IPCatInstance;
                        else if (ipGridInstance==null && lItem is IPCatInstanceWrapper)
                            ipGridInstance=lItem as IPCatInstanceWrapper;
                        else if (ipTreeInstance!=null && ipGridInstance!=null)
                            break;
                        lItem=ipObjects.Next();
                    }
                    // A prebuilt wrapper is shown as it is and marks the page dirty. If both kinds
                    // or neither were found, the grid keeps its earlier contents.
                    if (ipTreeInstance==null && ipGridInstance!=null)
                    {
                        SetDirty();
                        m_ipCDBWrapper = ipGridInstance as ICDBWrapper;
                        m_oPropertyGrid.SelectedObject = m_ipCDBWrapper;
                    }    
                    else if (ipTreeInstance!=null && ipGridInstance==null)
                    {
                        // Unlike the class and product pages, this wrapper is built without a
                        // read-only flag, and the flag is computed after Initialize has run.
                        m_ipCDBWrapper=new ProductCatalogInstanceWrapper();
                        m_ipCDBWrapper.Initialize(ipTreeInstance);
                        // Editability comes from the series two levels up, reached through the
                        // instance's product.
                        bool bReadOnly=!PNTreeNodeUtils.IsEditable(ipTreeInstance.ParentProduct.ParentSeries);
                        // The database checkout test runs only when both Database levels are
                        // non-null, so an instance with no database depends on series editability
                        // alone. A checkout for update by a user whose name differs, ignoring
                        // case, from Environment.UserName makes the page read-only.
                        bReadOnly |= ipTreeInstance.Database != null && ipTreeInstance.Database.Database != null && ipTreeInstance.Database.Database.Status == ckbFileStatus.mxdCheckedOutForUpdate && !ipTreeInstance.Database.Database.Editor.ToUpper().Equals(System.Environment.UserName.ToUpper());
                                                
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
                // Clear above drops earlier errors first. Checks run only for a wrapper whose
                // Entry is null, and each call adds at most one error: empty name, then invalid
                // name, then duplicate.
                if (m_ipCDBWrapper!=null)
                {
                    IPCatEntryWrapper ipEntryWrapper=m_ipCDBWrapper as IPCatEntryWrapper;
                    if (ipEntryWrapper.Entry==null)
                    {
                        if (ipEntryWrapper.Name == null || ipEntryWrapper.Name.Length == 0)
                        {
                            AddError(FrameworkDesktop.PCatEntryNameError, pltsEnumErrorType.error);
                        }
                        else if (!IsValidName(pcatEntryLevel.pcatInstanceLevel, ipEntryWrapper.Name))
                        {
                            AddError(FrameworkDesktop.PCatEntryInvalidName, pltsEnumErrorType.error);
                        }
                        else
                        {
                            // Duplicates are searched only among the instances of the wrapper's
                            // parent product, and a null product lets the name pass. Example: if
                            // the product already holds an instance found by the entered name,
                            // PCatEntryDuplicateName is added.
                            IPCatProduct ipProduct=(ipEntryWrapper as IPCatInstanceWrapper).ParentProduct;
                            if (ipProduct!=null)
                            {
                                IPCatInstance ipInstance=ipProduct.GetInstanceByName(ipEntryWrapper.Name);
                                if (ipInstance != null)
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
