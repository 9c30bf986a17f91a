using System;
using System.Collections.Generic;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.Reviewer.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF;
using System.IO;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// This type provides a base that can be used when creating Reviewer commands that you wish to embed into a Dot Net UI Framework.
    /// UIFramework enables you to have more than one command be hosted within a tool bar button which allows the first command as 
    /// well as the rest of the commands to respond to the buttons enabled events.  Using this base type will allow your command to 
    /// be much simpler.  The OnCreate requires that you set the m_bitmap variable before this command is called.  This base class will
    /// also base the button enabled state on the enabled stated of the extension.  If you need to own that enabled state, you should
    /// pass the ExtensionNameOrCLSID up and not enabled that extension.  The button will only become enabled when the Enable method is called.
    /// This form of enabling will never be called when the command is embedded in a tool bar.  However when CrossProduct calls this is correct
    /// implementation needed to the tool to be disabled even if its container is not.
    /// </summary>
    [ComVisible(false)]
    [Obsolete("This class is Obsolete. Use C++ version of RevBaseCommand from FrameworkDesktopLib")]
    public class RevBaseCommand : BaseCommand
    {
        #region Private variables

        IApplication m_ipApp;

        /// <summary>
        /// The extensions that license this command. An empty list means no extension check;
        /// otherwise the command is enabled when any one of them is enabled.
        /// </summary>
        private List<string> m_lstExtensions = new List<string>();
        ISystemUtilities m_ipSysUtilities = new SystemUtilitiesClass();

        #endregion

        #region Constructors
        /// <summary>
        /// This constructor should only be called when you have set
        /// the m_bitmap by some other means.
        /// </summary>
        public RevBaseCommand()
        { }

        public RevBaseCommand(string IconResourceName)
        {
            // In order to replace the stock icon in the ArcGIS the m_bitmap variable should be set prior to 
            // using this constructor (Used by CrossProduct)
            try
            {
                // A bitmap already set is kept. The name must be the full manifest resource name.
                // A missing resource leaves m_bitmap unset, and any load failure is swallowed.
                if (m_bitmap == null && "" != IconResourceName && null != IconResourceName)
                {
                    System.Type ipT = this.GetType();
                    System.Reflection.Assembly ipAssembly = ipT.Assembly;
                    System.IO.Stream ipStream = ipAssembly.GetManifestResourceStream(IconResourceName);
                    if (ipStream != null)
                        m_bitmap = new System.Drawing.Bitmap(ipStream);
                }
            }
            catch (Exception)
            { }
        }

        public RevBaseCommand(string IconResourceName, string ExtensionNameOrCLSID)
        {
            try
            {
                if (m_bitmap == null && "" != IconResourceName)
                {
                    System.Type ipT = this.GetType();
                    System.Reflection.Assembly ipAssembly = ipT.Assembly;
                    System.IO.Stream ipStream = ipAssembly.GetManifestResourceStream(IconResourceName);
                    if (ipStream != null)
                        m_bitmap = new System.Drawing.Bitmap(ipStream);
                }
                // An empty string adds no extension, so the command is not tied to any license.
                if ("" != ExtensionNameOrCLSID)
                    m_lstExtensions.Add(ExtensionNameOrCLSID);
            }
            catch (Exception)
            { }

        }
        #endregion

        #region Protected Properties

        protected IApplication Application
        {
            get { return m_ipApp; }
        }

        protected bool IsArcMap
        {
            get
            {
                return m_ipApp is IMxApplication;
            }
        }

        protected bool IsArcCatalog
        {
            get
            {
                return m_ipApp is IGxApplication;
            }
        }

        #endregion

        #region Public Methods and Overriden Properties

        public override bool Enabled
        {
            get
            {
                // OnCreate must have received an IApplication; without one the command stays
                // disabled. Any exception from the extension check disables the command instead of
                // propagating.
                bool enabled = base.Enabled && m_ipApp != null;
                try
                {
                    if (enabled)
                    {
                        if (m_lstExtensions.Count > 0)
                        {
                            enabled = false;
                            for (int i = 0; i < m_lstExtensions.Count; i++)
                            {
                                // The application is queried as an IExtensionManager, and each
                                // entry may be an extension name or a CLSID.
                                if (m_ipSysUtilities.ExtensionManager_IsExtensionEnabled(m_ipApp as IExtensionManager, m_lstExtensions[i]))
                                {
                                    enabled = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    enabled = false;
                }

                return enabled;
            }
        }

        /// <summary>
        /// Get the application pointer.
        /// </summary>
        /// <param name="hook"></param>
        public override void OnCreate(object hook)
        {
            try
            {
                // set the hook
                if (hook != null)
                {
                    // A hook that is not an IApplication leaves m_ipApp null, so Enabled stays
                    // false.
                    m_ipApp = hook as IApplication;                    
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
            }
        }
        #endregion
        protected void AddLicensedExtension(string strCSLIDorName)
        {
            try
            {
                // Each call widens the set of licensing extensions; any one of them enabled is
                // enough. Call it before Enabled is first queried.
                m_lstExtensions.Add(strCSLIDorName);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
    }
}
