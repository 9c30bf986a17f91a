/*
 * Base class for ArcGIS desktop commands that loads an optional icon from an embedded resource,
 * remembers the host application handed to OnCreate, and enables the command only when that host
 * is set and its extension requirements are met. Requirements come from the two-argument
 * constructor or AddLicensedExtension; when any are listed, at least one must report enabled
 * through the utility object. OnCreate has to run before Enabled can return true. Derived commands
 * reach the host through Application, IsArcMap and IsArcCatalog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;


using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;
using ESRI.ArcGIS.Framework;
using System.Drawing;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.CatalogUI;


namespace ESRI.Production.Desktop
{
    /// <summary>
    /// This class has been deprecated. Please use non managed C++ implementation of PLTSBaseCommand 
    /// from FrameworkLib for new implementation
    /// </summary>
    [ComVisible(false)]
    [Obsolete("This class is Obsolete. Use C++ version of PLTSBaseCommand from FrameworkDesktopLib")]
    public class PLTSBaseCommand : BaseCommand
    {
        /// <summary>
        /// Host application, assigned only in OnCreate; while it is null, Enabled returns false and
        /// IsArcMap and IsArcCatalog are both false.
        /// </summary>
        private IApplication m_ipApp;
        /// <summary>
        /// Extension names or CLSIDs treated as alternatives. An empty list means Enabled adds no
        /// extension check.
        /// </summary>
        private List<string> m_lstExtensions = new List<string>();
        /// <summary>
        /// Utility object used only by Enabled to ask the host's extension manager whether an
        /// extension is enabled.
        /// </summary>
        private IPLTSUtils m_ipUtils = new PLTSUtilsClass();

        public PLTSBaseCommand()
        {
        }

        public PLTSBaseCommand(string IconResourceName)
        {
            try
            {
                // m_bitmap is the base class's icon; a null or empty name, or an icon that is
                // already set, leaves it untouched.
                if (m_bitmap == null && "" != IconResourceName && null != IconResourceName)
                {
                    Type target = this.GetType();

                    Assembly thisExe = target.Assembly;
                    // The resource is looked up in the assembly of the derived type, because
                    // GetType returns the runtime type. An unknown name gives a null stream, and
                    // no icon is set.
                    System.IO.Stream file = thisExe.GetManifestResourceStream(IconResourceName);
                    if (!(null == file))
                    {
                        m_bitmap = new System.Drawing.Bitmap(file);
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures, such as a stream that is not a valid image, are reported and
                // swallowed, so the command is still built, just without an icon.
                ExceptionHandler.HandleException(this.GetType().Name, exc);
            }
        }

        public PLTSBaseCommand(string IconResourceName, string ExtensionNameOrCLSID)
        {
            try
            {
                if (m_bitmap == null && "" != IconResourceName)
                {
                    Type target = this.GetType();

                    Assembly thisExe = target.Assembly;
                    System.IO.Stream file = thisExe.GetManifestResourceStream(IconResourceName);
                    if (!(null == file))
                    {
                        m_bitmap = new System.Drawing.Bitmap(file);
                    }
                }
                // An empty string adds no requirement.
                if ("" != ExtensionNameOrCLSID)
                {
                    m_lstExtensions.Add(ExtensionNameOrCLSID);
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Name, exc);
            }
        }

        protected IApplication Application
        {
            get { return m_ipApp; }
        }

        protected bool IsArcMap
        {
            get { return (m_ipApp is IMxApplication); }
        }

        protected bool IsArcCatalog
        {
            get { return (m_ipApp is IGxApplication); }
        }

        public override bool Enabled
        {
            get
            {
                // Starts from the base class's state and also requires a host.
                bool bEB = base.Enabled && null != m_ipApp;
                try
                {
                    if (bEB)
                    {
                        if (m_lstExtensions.Count > 0)
                        {
                            // With requirements present, the result stays false until one
                            // extension reports enabled. For example, with the list {A, B} and
                            // only B enabled, A fails, then B sets true and the loop stops.
                            bEB = false;
                            for (int iCount = 0; iCount < m_lstExtensions.Count; iCount++)
                            {
                                if (m_ipUtils.ExtensionManager_IsExtensionEnabled(
                                    m_ipApp as IExtensionManager,
                                    m_lstExtensions[iCount]))
                                {
                                    bEB = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // A failure in the extension query disables the command instead of throwing
                    // out of the property getter.
                    bEB = false;
                }
                return bEB;
            }
        }

        public override void OnCreate(object hook)
        {
            try
            {
                if (null != hook)
                {
                    // A hook that does not implement IApplication becomes null through 'as', so
                    // the command stays disabled.
                    m_ipApp = hook as IApplication;
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Name, exc);
            }
            finally
            {
            }
        }

        protected void AddLicensedExtension(string strCSLIDorName)
        {
            try
            {
                // Each added name is one more alternative; a single enabled extension from the
                // list is enough.
                m_lstExtensions.Add(strCSLIDorName);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Name, ex);
                throw (ex);
            }
        }
    }
}
