/*
 * A toolbar command lets the user turn automatic expansion of instances on or off in a modal
 * dialog and stores the choice as a boolean under "PCAT PROPERTIES". The constructor reads any
 * stored value. Initialize takes the product library and production database from the set it is
 * given. OnClick shows the dialog and, on OK, copies its AutoExpand value back and calls Apply.
 * Apply writes the property, saves the production database when it has a workspace, then calls the
 * base Apply.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.PLTS.Framework.Dialogs;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.Framework;

namespace ESRI.PLTS.Framework.Commands
{
    [ClassInterface(ClassInterfaceType.None), Guid("AAC2CDDB-7E5E-4392-AB12-B6BAD4111FE1")]
    [ProgId("ESRI.PLTS.Framework.Commands.CDRInstanceMaintainedCommand")]
    [Obsolete("BaseCDBToolOptionsCommand is obsolete. It will be removed in a future release")]
    public class CDRInstanceMaintainedCommand : BaseCDBToolOptionsCommand, ICommandInitialize
    {
        #region Class Constants
        private const string c_strAutoExpand = "AUTO EXPAND INSTANCES";
        private const string c_strName = "Instances Maintained";
        #endregion

        #region Member Variables
        /// <summary>
        /// Stays false unless the constructor finds a stored value or the dialog returns OK with a
        /// new one.
        /// </summary>
        bool m_blnAutoExpand = false;

        /// <summary>
        /// Filled only by Initialize. While it is null, the dialog gets null and Apply skips the
        /// save.
        /// </summary>
        IProductionDatabase m_ipProductionDatabase = null;
        #endregion

        public CDRInstanceMaintainedCommand()
        {
            base.m_caption = FrameworkDesktop.InstancesMaintained;
            base.m_name = c_strName;

            base.m_message = FrameworkDesktop.InstancedMaintainedMessage;

            base.m_bitmap = FrameworkDesktop.InstancesMaintained16;

            base.AddLicensedExtension("Production Mapping");

            // Reading only when the property exists means a missing entry keeps the default of
            // false.
            if (m_ipPropertyManager.DoesPropertyExist("PCAT PROPERTIES", c_strAutoExpand))
                m_blnAutoExpand = m_ipPropertyManager.GetBooleanProperty("PCAT PROPERTIES", c_strAutoExpand);

            m_ipProductionDatabase = null;
        }

        #region ICommand Overrides

        public override void OnClick()
        {
            try
            {
                using (CDRInstanceMaintainedDialog oExpandOptionsDlg = new CDRInstanceMaintainedDialog())
                {
                    oExpandOptionsDlg.Initialize(m_ipProductLibrary, null, m_ipProductionDatabase, m_blnAutoExpand);
                    oExpandOptionsDlg.DoModal(m_iHWnd);

                    // Cancel or close leaves the field and the stored property unchanged. On OK,
                    // the env-changed flag is set before Apply runs because Apply's write is
                    // guarded by m_blnEnvChanged.
                    if (oExpandOptionsDlg.DialogResult == DialogResult.OK)
                    {
                        SetEnvChanged(true);

                        m_blnAutoExpand = oExpandOptionsDlg.AutoExpand;

                        Apply();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public override Boolean Enabled
        {
            get
            {
                // The command stays disabled until Initialize has supplied a product library that
                // has a workspace.
                if (m_ipProductLibrary != null && m_ipProductLibrary.Workspace != null)
                    return true;
                else
                    return false;
            }
        }

        public override void Apply()
        {
            try
            {
                if (m_blnEnvChanged)
                {
                    m_ipPropertyManager.SetBooleanProperty("PCAT PROPERTIES", c_strAutoExpand, m_blnAutoExpand);
                }

                // Without a product library, Apply neither saves the database nor calls the base
                // Apply, though it may already have written the property.
                if (m_ipProductLibrary != null)
                {
                    if (m_ipProductionDatabase != null && m_ipProductionDatabase.Workspace != null)
                        m_ipProductionDatabase.Save(null, null);

                    base.Apply();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #endregion

        #region ICommandInitialize Implementation
        /// <summary>
        /// Each item in the set is checked by type. If two items share a type, the later one wins.
        /// Items of any other type are ignored.
        /// </summary>
        public void Initialize(System.Object pUnknown)
        {
            ISet ipSet = pUnknown as ISet;
            ipSet.Reset();

            object ipUnknown = ipSet.Next();
            while (ipUnknown != null)
            {
                if (ipUnknown is IProductLibrary)
                {
                    m_ipProductLibrary = (ipUnknown as IProductLibrary);
                }
                else if (ipUnknown is IProductionDatabase)
                {
                    m_ipProductionDatabase = (ipUnknown as IProductionDatabase);
                }

                ipUnknown = ipSet.Next();
            }
        }
        #endregion
    }
}
