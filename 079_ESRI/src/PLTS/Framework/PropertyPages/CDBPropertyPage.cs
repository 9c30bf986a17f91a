/*
 * A property page is shown for the application object and hosts a form backed by a
 * ProductionProperties wrapper. The constructor builds the wrapper over the current product
 * library and passes it to the form. COM registration adds the page to two page categories.
 * Deactivate cancels pending edits unless the form is being disposed. Apply commits through the
 * base class and redraws the form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using ESRI.PLTS.Framework;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.Framework;
using ESRI.Production.PropertyGrid;

namespace ESRI.PLTS.Framework.PropertyPages
{
    [ClassInterface(ClassInterfaceType.None), Guid("5BA84EE2-CEE7-4599-A616-E39446E21F41")]
    [Obsolete("Base Property Page in Dot Net is being depreciated, please use the C++ Base Property Page", false)]
    public class CDBPropertyPage : BasePropertyPage
    {
        /// <summary>
        /// Created once in the constructor and bound to both the product library and the form.
        /// Deactivate calls Cancel on it.
        /// </summary>
        ProductionProperties m_oCDBEnvWrapper = null;
        IProductLibrary m_ipProductLibrary = null;

        #region COM Registration Function(s)
        /// <summary>
        /// Errors from either registration are passed to ExceptionHandler instead of being thrown
        /// to the caller.
        /// </summary>
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            try
            {
                PLTSPropertyPages.Register(regKey);
                PLTSGxPropertyPages.Register(regKey);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CDBPropertyPage).Namespace, ex);
            }
        }

        [ComUnregisterFunction]
        private static void UnReg(string regKey)
        {
            try
            {
                PLTSPropertyPages.UnRegister(regKey);
                PLTSGxPropertyPages.UnRegister(regKey);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(CDBPropertyPage).Namespace, ex);
            }
        }

        #endregion

        public CDBPropertyPage()
        {
            m_clsType = typeof(IApplication);

            m_ipForm = new CDBPropertyPageForm();
            m_strTitle = FrameworkDesktop.CDBPropertyPageTitle;
            this.Priority = 80;

            // The library is fetched once here. The wrapper must exist before the form's
            // Initialize receives it.
            m_ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
            m_oCDBEnvWrapper = new ProductionProperties(m_ipProductLibrary, m_ipForm as CDBPropertyPageForm);

            m_ipForm.Initialize(m_oCDBEnvWrapper);

        }

        #region BasePropertyPage overrides

        /// <summary>
        /// Only the first object in the set is checked. For example, if the first item is the
        /// application, the method returns true and the form gets that application. A null first
        /// item gives false.
        /// </summary>
        public override bool Applies(ISet objects)
        {
            bool blnCDPage = false;

            try
            {
                if (objects != null)
                {
                    objects.Reset();

                    object ipObject = objects.Next();

                    blnCDPage = (ipObject is IApplication);

                    if (blnCDPage)
                        (m_ipForm as CDBPropertyPageForm).Application = ipObject as IApplication;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return blnCDPage;
        }

        public override void Deactivate()
        {
            try
            {
                // Cancel is skipped while the form is being disposed.
                if (!((Form)m_ipForm).Disposing)
                    m_oCDBEnvWrapper.Cancel();

                m_ipProductLibrary = null;

                base.Deactivate();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public override void Apply()
        {
            try
            {
                base.Apply();

                (m_ipForm as Form).Refresh();
            }
            catch (Exception ex)
            {
                // The not-database-owner message is thrown on to the caller. Every other error is
                // only reported.
                if (ex.Message == ProductionSolutionInternalDesktop.ProductionNotDatabaseOwnerError)
                {
                    throw ex;
                }

                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion
    }
}
