/*
 * Shows and checks the general properties of an AOI catalog entry in a property grid. Initialize
 * looks through the given set for a raw IPCatAOI or a prebuilt IPCatAOIWrapper. It stores the
 * chosen wrapper in the inherited m_ipCDBWrapper field and shows it in m_oPropertyGrid.
 * ValidateForm reads that same field, so it has nothing to check until Initialize has taken one of
 * its two branches. Exceptions in both methods go to ExceptionHandler under this type's namespace
 * and are not rethrown.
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

	[Guid("EF53E95A-06C2-4ff8-9A96-F95833CA583C")]
	[ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class GeneralAOIPropertyPageForm : BasePNGridPropertyPageForm
	{
        /// <summary>
        /// Applies the localized resources stored under "$this" and sets the control name. Layout
        /// is suspended on the inherited group box and on the form so the changes land together,
        /// and ResumeLayout(false) skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralAOIPropertyPageForm));
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.SuspendLayout();
            ((System.Windows.Forms.Control)(this)).SuspendLayout();
            resources.ApplyResources(((System.Windows.Forms.Control)(this)), "$this");
            ((System.Windows.Forms.Control)(this)).Name = "GeneralAOIPropertyPageForm";
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);
        }

        public GeneralAOIPropertyPageForm()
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
                    IPCatAOI ipTreeAOI=null;
                    IPCatAOIWrapper ipGridAIO=null;

                    // Reset makes Next start at the first element. The loop keeps the first item
                    // of each kind and stops at the next item once both kinds are held.
                    ipObjects.Reset();
                    object lItem=ipObjects.Next();
                    while (lItem!=null)
                    {

                        if (ipTreeAOI==null && lItem is IPCatAOI)
                            ipTreeAOI=lItem as IPCatAOI;
                        else if (ipGridAIO==null && lItem is IPCatAOIWrapper)
                            ipGridAIO=lItem as IPCatAOIWrapper;
                        else if (ipTreeAOI!=null && ipGridAIO!=null)
                            break;
                        lItem=ipObjects.Next();
                    }
                    // A prebuilt wrapper is shown as it is and marks the page dirty. If both kinds
                    // or neither were found, no branch runs, so the grid and m_ipCDBWrapper keep
                    // their earlier values.
                    if (ipTreeAOI==null && ipGridAIO!=null)
                    {
                        SetDirty();
                        m_ipCDBWrapper = ipGridAIO as ICDBWrapper;
                        m_oPropertyGrid.SelectedObject = m_ipCDBWrapper;
                    }    
                    else if (ipTreeAOI!=null && ipGridAIO==null)
                    {
                        m_ipCDBWrapper=new ProductCatalogAOIWrapper();
                        m_ipCDBWrapper.Initialize(ipTreeAOI);
                        
                        // Editability comes from the series above the AOI, reached through its
                        // instance and product, not from the AOI itself.
                        bool bReadOnly=!PNTreeNodeUtils.IsEditable(ipTreeAOI.ParentInstance.ParentProduct.ParentSeries);
                        DynamicWrapper oDynamicWrapper=new DynamicWrapper(m_ipCDBWrapper, bReadOnly);
                        // The read-only flag passed to DynamicWrapper covers the whole grid, but
                        // Name is locked even when the rest stays editable.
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
                // Clear above drops earlier errors, so each call reports only the current state.
                // Checks run only when the wrapper's Entry is null, and at most one error is
                // added: an empty name skips the validity test, and an invalid name skips the
                // duplicate lookup.
                if (m_ipCDBWrapper!=null)
                {
                    IPCatEntryWrapper ipEntryWrapper=m_ipCDBWrapper as IPCatEntryWrapper;
                    if (ipEntryWrapper.Entry==null)					
                    {
                        if (ipEntryWrapper.Name == null || ipEntryWrapper.Name.Length == 0)
                        {
                            AddError(FrameworkDesktop.PCatEntryNameError, pltsEnumErrorType.error);
                        }
                        else if (!IsValidName(pcatEntryLevel.pcatAOILevel, ipEntryWrapper.Name))
                        {
                            AddError(FrameworkDesktop.PCatEntryInvalidName, pltsEnumErrorType.error);
                        }
                        else
                        {
                            // Duplicates are searched only among the AOIs of the wrapper's parent
                            // instance, and a null parent lets the name pass. Example: the name
                            // "North", when the instance already holds an AOI found by that name,
                            // adds PCatEntryDuplicateName.
                            IPCatInstance ipInstance=(ipEntryWrapper as IPCatAOIWrapper).ParentInstance;
                            if (ipInstance!=null)
                            {
                                IPCatAOI ipAOI=ipInstance.GetAOIByName(ipEntryWrapper.Name);
                                if (ipAOI != null)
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
