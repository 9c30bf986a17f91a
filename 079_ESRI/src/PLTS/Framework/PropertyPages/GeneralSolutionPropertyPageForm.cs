/*
 * Shows a catalog solution in a property grid and checks the name of a new solution. Initialize
 * looks through the passed set for a catalog solution or an existing solution wrapper and stores
 * the matching wrapper in m_ipCDBWrapper. ValidateForm reads that stored wrapper, so it has an
 * effect only after Initialize has set it. Name checks run only when the wrapper has no Entry.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;
using ESRI.PLTS.Framework.Desktop;  
using System.Collections.Generic;

using ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.Geodatabase;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.PropertyPages
{
	[Guid("906B7F9F-503D-4997-92B3-91F1C6EB290A")]
    [ComVisible(true)]           
    [ClassInterface(ClassInterfaceType.None)]
	public class GeneralSolutionPropertyPageForm : BasePNGridPropertyPageForm
	{
		#region Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSolutionPropertyPageForm));
			this.m_oGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// GeneralSolutionPropertyPageForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "GeneralSolutionPropertyPageForm";
			this.m_oGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        
		#region Constructors

		public GeneralSolutionPropertyPageForm()
		{
		}  
		#endregion

        #region Public Functions

        /// <summary>
        /// Which branch runs depends on what the set holds. A wrapper alone is shown as it is. A
        /// solution alone is wrapped, and the grid shows that wrapper through a DynamicWrapper. If
        /// the set holds both or neither, the grid is left unchanged.
        /// </summary>
        public override void Initialize(ISet ipObjects)
        {
            try
            {
                if (ipObjects != null)
                {
                    IPCatSolution oCatSolution = null;
                    IPCatSolutionWrapper oWrapper = null;

                    // Resets the enumerator so the scan starts at the first element, even if the
                    // set was read before.
                    ipObjects.Reset();

                    // Keeps only the first solution and the first wrapper. After both are found,
                    // the next element reaches the third branch and the loop ends.
                    for (Object o = ipObjects.Next(); o != null; o = ipObjects.Next())
                    {
                        if (oCatSolution == null && o is IPCatSolution)
                        {
                            oCatSolution = o as IPCatSolution;
                        }
                        else if (oWrapper == null && o is IPCatSolutionWrapper)
                        {
                            oWrapper = o as IPCatSolutionWrapper;
                        }
                        else if (oCatSolution != null && oWrapper != null)
                        {
                            break;
                        }
                    }
                    if (oCatSolution == null && oWrapper != null)
                    {
                        // Marks the page dirty as soon as an existing wrapper is shown, before any
                        // edit is made.
                        SetDirty();
                         m_ipCDBWrapper = oWrapper as ICDBWrapper;
                         m_oPropertyGrid.SelectedObject = m_ipCDBWrapper;
                    }
                    else if (oCatSolution != null && oWrapper == null)
                    {
                        // Edit rights on the solution decide whether every property in the grid is
                        // read-only.
                        bool bReadOnly = !(PNTreeNodeUtils.IsEditable(oCatSolution));

                        //create a wrapper incorporating the current CDB
                        m_ipCDBWrapper = new ProductCatalogSolutionWrapper();
                        m_ipCDBWrapper.Initialize(oCatSolution);
                        DynamicWrapper oDynWrapper = new DynamicWrapper(m_ipCDBWrapper, bReadOnly, false);
                        // Name stays read-only even when the rest of the grid can be edited.
                        oDynWrapper.SetPropertyReadOnly("Name", true);
                        m_oPropertyGrid.SelectedObject = oDynWrapper;
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are passed to the handler and not thrown, so a failure leaves the grid as
                // it was before the call.
                ExceptionHandler.HandleException(GetType().Namespace, err);
            }
        }

        public override void ValidateForm()
        {
            try
            {
                // Removes errors from the previous validation so they don't pile up across calls.
                Clear();


                #region CDB Properties

                //CDB properties
                if (m_ipCDBWrapper != null)
                {
                    IPCatEntryWrapper oEntryWrapper = m_ipCDBWrapper as IPCatEntryWrapper;
                    // Name rules apply only when the wrapper has no Entry; a wrapper that has one
                    // skips all checks.
                    if (oEntryWrapper.Entry == null)
                    {
                        //catalog entry properties
                        //require a name
                        if (oEntryWrapper.Name == null || oEntryWrapper.Name.Length == 0)
                        {
                            // The checks run in order and stop at the first failure: empty name,
                            // then invalid name, then duplicate. Each call adds at most one error.
                            AddError(FrameworkDesktop.PCatEntryNameError, pltsEnumErrorType.Error, null);
                        }
                        else if (IsValidName(pcatEntryLevel.pcatEntryLevelSolution, oEntryWrapper.Name) == false)
                        {
                            AddError(FrameworkDesktop.PCatEntryInvalidName, pltsEnumErrorType.Error, null);
                        }
                        else
                        {
                            //ensure the name is unique
                            IProductEnvironment oProdLib = CDBDesktopUtilities.GetProductLibrary() as IProductEnvironment;
                            // If the product library or the PCatEnvironment component isn't found,
                            // the duplicate check is skipped and no error is added.
                            if (oProdLib != null)
                            {
                                IPCatEnvironment oEnv = oProdLib.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                                if (oEnv != null)
                                {
                                    // Any solution already stored under this name counts as a
                                    // duplicate.
                                    IPCatSolution oExisting = oEnv.GetSolutionByName(oEntryWrapper.Name);
                                    if (oExisting != null)
                                    {
                                        AddError(FrameworkDesktop.PCatEntryDuplicateName, pltsEnumErrorType.Error, null);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

            }
            catch (Exception err)
            {
                // Exceptions in validation are handled here, so errors added before the failure
                // stay in place.
                ExceptionHandler.HandleException(GetType().Namespace, err);
            }
        }

        #endregion
	}
}
