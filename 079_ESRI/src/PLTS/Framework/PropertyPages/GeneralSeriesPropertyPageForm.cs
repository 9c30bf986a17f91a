/*
 * Shows and checks the general properties of a series catalog entry in a property grid. Initialize
 * picks a raw IPCatSeries or a prebuilt IPCatSeriesWrapper from the given set and keeps the
 * wrapper in the inherited m_ipCDBWrapper field, which ValidateForm later reads. A tree series is
 * read-only when the series itself is not editable or when its template MXD is checked out to
 * another user. ValidateForm checks the name for emptiness, validity at series level, and
 * uniqueness within the parent class. Exceptions go to ExceptionHandler.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;
using ESRI.Production.Framework;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.PLTS.Framework.COM;
using wPCat = ESRI.Production.Desktop;

namespace ESRI.PLTS.Framework.PropertyPages
{

	[Guid("D857E910-4EF6-425c-83E6-ACC4F87B2B16")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class GeneralSeriesPropertyPageForm : BasePNGridPropertyPageForm
	{
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSeriesPropertyPageForm));
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.SuspendLayout();
            ((System.Windows.Forms.Control)(this)).SuspendLayout();
            resources.ApplyResources(((System.Windows.Forms.Control)(this)), "$this");
            ((System.Windows.Forms.Control)(this)).Name = "GeneralSeriesPropertyPageForm";
            ((ESRI.Production.Desktop.BaseGridVerifyMultiItemPropertyPageForm)(this)).m_oGroupBox.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);
        }

        public GeneralSeriesPropertyPageForm()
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
                    IPCatSeries ipTreeSeries=null;
                    IPCatSeriesWrapper ipGridSeries=null;
                    
                    // Reset makes Next start at the first element. The first item of each kind is
                    // kept, and the loop breaks at the next item once both are held.
                    ipObjects.Reset();
                    object lItem=ipObjects.Next();
                    while (lItem!=null)
                    {
                        if (ipTreeSeries==null && lItem is IPCatSeries)
                            ipTreeSeries=lItem as IPCatSeries;
                        else if (ipGridSeries==null && lItem is IPCatSeriesWrapper)
                            ipGridSeries=lItem as IPCatSeriesWrapper;
                        else if (ipTreeSeries!=null && ipGridSeries!=null)
                            break;
                        lItem=ipObjects.Next();
                    }
                    // A prebuilt wrapper is shown as it is and marks the page dirty. If both kinds
                    // or neither were found, the grid is left as it was.
                    if (ipTreeSeries==null && ipGridSeries!=null)
                    {
                        SetDirty();
                        m_ipCDBWrapper = ipGridSeries as ICDBWrapper;
                        m_oPropertyGrid.SelectedObject = m_ipCDBWrapper;
                    }    
                    else if (ipTreeSeries!=null && ipGridSeries==null)
                    {
                        // Editability is tested on the series itself, whereas the product,
                        // instance and AOI pages test their parent series.
                        bool bReadOnly=!PNTreeNodeUtils.IsEditable(ipTreeSeries);
                        // Checkout by a different Editor, compared with Environment.UserName
                        // without regard to case, also makes the page read-only. Example: with
                        // status mxdCheckedOutForUpdate, Editor "ALEX" and user "alex" give a
                        // match, so the page stays editable.
                        bReadOnly |= ipTreeSeries.TemplateMXD.Status == ckbFileStatus.mxdCheckedOutForUpdate && !ipTreeSeries.TemplateMXD.Editor.ToUpper().Equals(System.Environment.UserName.ToUpper());
                        // This wrapper takes no read-only flag, so the flag reaches the grid only
                        // through DynamicWrapper.
                        m_ipCDBWrapper=new ProductCatalogSeriesWrapper();
                        m_ipCDBWrapper.Initialize(ipTreeSeries);
                        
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
                // Clear above drops earlier errors. Checks apply only when the wrapper's Entry is
                // null, and at most one error is added: empty name, then invalid name, then
                // duplicate.
                if (m_ipCDBWrapper!=null)
                {
                    IPCatEntryWrapper ipEntryWrapper=m_ipCDBWrapper as IPCatEntryWrapper;
                    if (ipEntryWrapper.Entry==null)
                    {
                        if (ipEntryWrapper.Name == null || ipEntryWrapper.Name.Length == 0)
                        {
                            AddError(FrameworkDesktop.PCatEntryNameError, pltsEnumErrorType.error);
                        }
                        else if (!IsValidName(pcatEntryLevel.pcatSeriesLevel, ipEntryWrapper.Name))
                        {
                            AddError(FrameworkDesktop.PCatEntryInvalidName, pltsEnumErrorType.error);
                        }
                        else
                        {
                            // Duplicates are searched only among the series of the wrapper's
                            // parent class, and a null class lets the name pass.
                            IPCatClass ipClass=(ipEntryWrapper as IPCatSeriesWrapper).ParentClass;
                            if (ipClass!=null)
                            {
                                IPCatSeries ipSeries=ipClass.GetSeriesByName(ipEntryWrapper.Name);
                                if (ipSeries != null)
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
