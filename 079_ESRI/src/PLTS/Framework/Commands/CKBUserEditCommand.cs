/*
 * Adds a toolbar command that opens a modal dialog for editing product library users. Initialize
 * scans a set passed in by the host and keeps the product library it finds there. Enabled uses
 * that library, its workspace and the current user's rights to decide whether the command can run,
 * and rewrites the tooltip to give the reason when it can't. OnClick re-initializes the dialog
 * from the same library only while the environment is not yet flagged as changed, shows it, and
 * sets that flag when the user accepts. Enabled returns false until Initialize has supplied a
 * library.
 */
namespace ESRI.PLTS.Framework.Commands
{
    using ESRI.ArcGIS.ADF.BaseClasses;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.PLTS.Framework.Dialogs;
    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using ESRI.Production.Framework;
    using System;
    using System.Runtime.InteropServices;

    [Obsolete("BaseCDBToolOptionsCommand is obsolete. It will be removed in a future release")]
    [Guid("6617b1b9-f82a-43df-9bbd-77068d411ac4"), ProgId("ESRI.PLTS.Framework.Commands.CKBUserEditCommand"), ClassInterface(ClassInterfaceType.None)]
    public class CKBUserEditCommand : BaseCDBToolOptionsCommand, ICommandInitialize
    {
        /// <summary>
        /// Created once in the constructor and reused on every click; it is only re-initialized
        /// from the library while EnvironmentChanged is false.
        /// </summary>
        private CKBUserEditorDialog m_oCKBUserEditorDialog;

        public CKBUserEditCommand()
        {
            base.m_caption = FrameworkDesktop.CKBUserEditCommandCaption;
            base.m_name = FrameworkDesktop.CKBUserEditCommandName;
            base.m_message = FrameworkDesktop.CKBUserEditCommandMessage;
            base.m_toolTip = FrameworkDesktop.CKBUserEditCommandToolTip;
            base.m_category = "PLTS CDB Tool Options Commands";
            base.m_bitmap = FrameworkDesktop.ProductionMappingProductLibraryUsers16;
            base.AddLicensedExtension("Production Mapping");
            this.m_oCKBUserEditorDialog = new CKBUserEditorDialog();
        }

        public void Initialize(object pUnknown)
        {
            // Precondition: pUnknown is an ISet; any other object leaves set null.
            ISet set = pUnknown as ISet;
            set.Reset();
            // Every item in the set is checked, so if it holds more than one IProductLibrary the
            // last one is kept.
            for (object obj2 = set.Next(); obj2 != null; obj2 = set.Next())
            {
                if (obj2 is IProductLibrary)
                {
                    base.m_ipProductLibrary = obj2 as IProductLibrary;
                }
            }
        }

        public override void OnClick()
        {
            try
            {
                // Once an earlier accepted edit has flagged the environment as changed, the dialog
                // is shown again without being reloaded from the library.
                if (!base.EnvironmentChanged)
                {
                    this.m_oCKBUserEditorDialog.Initialize(base.m_ipProductLibrary);
                }
                this.m_oCKBUserEditorDialog.DoModal(base.m_iHWnd);
                // Only an accepted dialog sets the flag, and that flag stops the reload on later
                // clicks.
                if (!this.m_oCKBUserEditorDialog.WasCanceled)
                {
                    base.SetEnvChanged(true);
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        public override bool Enabled
        {
            get
            {
                try
                {
                    IPCatEnvironment component = null;
                    // A library, its workspace and a user manager on the PLEnvironment component
                    // are all required; if any is missing, control falls through to the
                    // set-workspace tooltip below.
                    if (((base.m_ipProductLibrary != null) && (base.m_ipProductLibrary.Workspace != null)) && ((base.m_ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment).CKBUserManager != null))
                    {
                        component = base.m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                        if (component != null)
                        {
                            // Only remote database workspaces allow user editing; any other
                            // workspace type disables the command and clears the tooltip.
                            if (base.m_ipProductLibrary.Workspace.Type != esriWorkspaceType.esriRemoteDatabaseWorkspace)
                            {
                                base.m_toolTip = "";
                                return false;
                            }
                            if (component.IsAdministrator)
                            {
                                base.m_toolTip = FrameworkDesktop.CKBUserEditCommandToolTip;
                                return true;
                            }
                            // A non-administrator on a remote database sees the access-denied
                            // tooltip.
                            base.m_toolTip = FrameworkDesktop.CDBToolOptionsAccessDenied;
                            return false;
                        }
                    }
                    // Also reached when the PCatEnvironment component cannot be found.
                    base.m_toolTip = FrameworkDesktop.SetPLWorkspaceToolTip;
                    return false;
                }
                catch (Exception exception)
                {
                    ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                    // Any failure while checking leaves the command disabled.
                    return false;
                }
            }
        }
    }
}
