/*
 * Holds the shared state for tool-option commands: a window handle, a product library, a property
 * manager and three change flags. Initialize sets the library and works out whether its workspace
 * differs from the one held before. Apply and Cancel only clear the environment flag, which
 * subclasses raise through SetEnvChanged.
 */
namespace ESRI.Production.Desktop
{
    using ESRI.Production.Engine;
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false), Obsolete("This class is obsolete. It will be removed in a future release")]
    public class BaseCDBToolOptionsCommand : PLTSBaseCommand, IProductLibraryToolOptions
    {
        protected const string c_strPCatProject = "PCAT PROPERTIES";
        protected const string c_strToolOptionsCategory = "PLTS CDB Tool Options Commands";
        /// <summary>
        /// Window handle saved by Initialize; nothing here reads it.
        /// </summary>
        protected int m_iHWnd;
        protected bool m_blnCDRChanged;
        protected bool m_blnCKBChanged;
        protected bool m_blnEnvChanged;
        protected IProductLibrary m_ipProductLibrary;
        protected IPropertyManager m_ipPropertyManager;

        /// <summary>
        /// Chains to the resource-name constructor with an empty name, so the flags and property
        /// manager are set up first.
        /// </summary>
        public BaseCDBToolOptionsCommand() : this("")
        {
            this.m_ipProductLibrary = null;
        }

        public BaseCDBToolOptionsCommand(string strResourceName) : base(strResourceName)
        {
            this.SetEnvChanged(false);
            this.m_blnCDRChanged = this.m_blnCKBChanged = false;
            this.m_ipPropertyManager = new PropertyManagerClass();
        }

        public BaseCDBToolOptionsCommand(string strResourceName, string strExtensionNameOrCLSID) : base(strResourceName, strExtensionNameOrCLSID)
        {
            this.SetEnvChanged(false);
            this.m_blnCDRChanged = this.m_blnCKBChanged = false;
            this.m_ipPropertyManager = new PropertyManagerClass();
        }

        /// <summary>
        /// Apply and Cancel both reset only the environment flag, so overrides should call the base
        /// method.
        /// </summary>
        public virtual void Apply()
        {
            this.m_blnEnvChanged = false;
        }

        public virtual void Cancel()
        {
            this.m_blnEnvChanged = false;
        }

        public virtual void Initialize(IProductLibrary ipProductLibrary, int hWnd)
        {
            try
            {
                this.m_iHWnd = hWnd;
                // When no library is passed, a fresh one is fetched and the knowledge-base flag
                // keeps its old value.
                if (null == ipProductLibrary)
                {
                    this.m_ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
                }
                else
                {
                    // If no library is held yet, the current one is fetched so the comparison
                    // below has something to compare against.
                    if (null == this.m_ipProductLibrary)
                    {
                        this.m_ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();
                    }
                    if (this.m_ipProductLibrary != null)
                    {
                        // If exactly one of the two workspaces is null, the workspace counts as
                        // changed.
                        if (((this.m_ipProductLibrary.Workspace != null) && (ipProductLibrary.Workspace == null)) || ((this.m_ipProductLibrary.Workspace == null) && (null != ipProductLibrary.Workspace)))
                        {
                            this.m_blnCKBChanged = true;
                        }
                        else if ((this.m_ipProductLibrary.Workspace != null) && (null != ipProductLibrary.Workspace))
                        {
                            // Paths are compared upper-cased, so "C:\Data\kb.gdb" and
                            // "c:\data\KB.GDB" count as unchanged.
                            this.m_blnCKBChanged = this.m_ipProductLibrary.Workspace.PathName.ToString().ToUpper() != ipProductLibrary.Workspace.PathName.ToString().ToUpper();
                        }
                        else
                        {
                            this.m_blnCKBChanged = false;
                        }
                    }
                    // The passed library becomes the one the next call compares against.
                    this.m_ipProductLibrary = ipProductLibrary;
                }
            }
            catch (Exception exception)
            {
                // Errors are reported, not rethrown; fields assigned before the failure keep their
                // new values.
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        protected void SetEnvChanged(bool blnEnvChanged)
        {
            this.m_blnEnvChanged = blnEnvChanged;
        }

        public override bool Enabled
        {
            get
            {
                return true;
            }
        }

        public virtual bool EnvironmentChanged
        {
            get
            {
                return this.m_blnEnvChanged;
            }
        }
    }
}
