/*
 * Shows and checks the general properties of a class catalog entry in a property grid, following
 * the same Initialize and ValidateForm pattern as the other General pages. When it wraps a tree
 * class, it also adds the new wrapper to the caller's set. Its read-only rule adds a check on
 * whether the template MXD is checked out. The duplicate-name check searches every solution in the
 * catalog environment rather than a single parent. Both methods share the inherited m_ipCDBWrapper
 * field, and exceptions go to ExceptionHandler.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.Production.Framework;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.PropertyPages
{

	[Guid("42B3945D-9DCA-42e8-A5C2-5BDB86EB7713")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
    public class GeneralClassPropertyPageForm : BasePNGridPropertyPageForm
	{
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralClassPropertyPageForm));
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.SuspendLayout();
            ((System.Windows.Forms.Control)(this)).SuspendLayout();
            resources.ApplyResources(((System.Windows.Forms.Control)(this)), "$this");
            ((System.Windows.Forms.Control)(this)).Name = "GeneralClassPropertyPageForm";
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);
        }

		public GeneralClassPropertyPageForm()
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
                    IPCatClass ipTreeClass=null;
                    IPCatClassWrapper ipGridClass=null;

                    // The loop keeps the first IPCatClass and the first IPCatClassWrapper it
                    // meets, and stops at the next item once it holds both.
                    ipObjects.Reset();
                    object lItem=ipObjects.Next();
                    while (lItem!=null)
                    {
                        if (ipTreeClass==null && lItem is IPCatClass)
                            ipTreeClass=lItem as IPCatClass;
                        else if (ipGridClass==null && lItem is IPCatClassWrapper)
                            ipGridClass=lItem as IPCatClassWrapper;
                        else if (ipTreeClass!=null && ipGridClass!=null)
                            break;
                        lItem=ipObjects.Next();
                    }
                    // If both kinds or neither were found, no branch runs and the earlier grid
                    // contents remain.
                    if (ipTreeClass==null && ipGridClass!=null)
                    {
                        SetDirty();
                        m_ipCDBWrapper = ipGridClass as ICDBWrapper;
                        m_oPropertyGrid.SelectedObject = m_ipCDBWrapper;
                    }    
                    else if (ipTreeClass!=null && ipGridClass==null)
                    {
                        bool bReadOnly=!PNTreeNodeUtils.IsEditable(ipTreeClass);
                        // The entry is also read-only when the template MXD is checked out for
                        // update by someone whose Editor name differs from the current Windows
                        // user. The comparison ignores case because both sides are upper-cased, so
                        // "jsmith" matches "JSMITH". If the MXD is not in that status, the Editor
                        // name is not read at all.
                        bReadOnly |= ipTreeClass.TemplateMXD.Status == ckbFileStatus.mxdCheckedOutForUpdate && !ipTreeClass.TemplateMXD.Editor.ToUpper().Equals(System.Environment.UserName.ToUpper());
                        m_ipCDBWrapper=new ProductCatalogClassWrapper(bReadOnly);
                        m_ipCDBWrapper.Initialize(ipTreeClass);
                        // The new wrapper is added to the caller's set, so the set the caller
                        // passed in is changed by this call.
                        ipObjects.Add(m_ipCDBWrapper);
                        
                        DynamicWrapper oDynamicWrapper=new DynamicWrapper(m_ipCDBWrapper, bReadOnly);
                        // Name stays locked in the grid even when the rest of the entry is
                        // editable.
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
                // Checks run only when the wrapper's Entry is null. At most one error is added, in
                // this order: empty name, then invalid name, then duplicate.
                if (m_ipCDBWrapper!=null)
                {
                    IPCatEntryWrapper ipEntryWrapper=m_ipCDBWrapper as IPCatEntryWrapper;
                    if (ipEntryWrapper.Entry==null)
                    {
                        if (ipEntryWrapper.Name == null || ipEntryWrapper.Name.Length == 0)
                        {
                            AddError(FrameworkDesktop.PCatEntryNameError, pltsEnumErrorType.error);
                        }
                        else if (!IsValidName(pcatEntryLevel.pcatClassLevel, ipEntryWrapper.Name))
                        {
                            AddError(FrameworkDesktop.PCatEntryInvalidName, pltsEnumErrorType.error);
                        }
                        else
                        {
                            // Takes the solutions from the "PCatEnvironment" component of the
                            // product library, so a class name counts as a duplicate if any
                            // solution holds it, not just one parent.
                            IPCatSolutionCollection ipSolutions=((CDBDesktopUtilities.GetProductLibrary().FindComponentByName("PCatEnvironment") as IPCatEnvironment).Solutions);
                            IPCatSolution ipSolution=null;

                            // Null solutions are skipped, and the loop breaks on the first match
                            // so the duplicate error is added only once. Example: if 3 solutions
                            // exist and the second holds the name, the third is never asked.
                            for (int i=0;i<ipSolutions.Count;i++)
                            {
                                ipSolution=ipSolutions.Item(i);
                                if (ipSolution !=null)
                                {
                                    IPCatClass ipClass=ipSolution.GetClassByName(ipEntryWrapper.Name);
                                    if (ipClass != null)
                                    {
                                        AddError(FrameworkDesktop.PCatEntryDuplicateName, pltsEnumErrorType.error);
                                        break;
                                    }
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
