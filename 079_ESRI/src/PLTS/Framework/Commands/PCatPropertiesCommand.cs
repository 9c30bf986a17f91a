/*
 * Adds a toolbar command that opens the entry-type editor dialog for the current product library.
 * Initialize walks the set it receives and keeps the last IProductLibrary it finds. Enabled
 * initializes the base command if no library is held yet. It then enables the command only when
 * the library has a workspace and either no PCatEnvironment component is found or that environment
 * reports an administrator. Each outcome also sets the tooltip that explains it. OnClick hands the
 * library to the dialog and shows the dialog modally.
 */
namespace ESRI.PLTS.Framework.Commands
{
    using ESRI.ArcGIS.ADF.BaseClasses;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using ESRI.Production.Framework;
    using ESRI.PLTS.Framework.Dialogs;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ProgId("ESRI.PLTS.Framework.Commands.PCatPropertiesCommand"), Guid("973ef14a-ea52-487b-bde4-2abb8ff607b7"), ClassInterface(ClassInterfaceType.None), Obsolete("BaseCDBToolOptionsCommand is obsolete. It will be removed in a future release")]
    public class PCatPropertiesCommand : BaseCDBToolOptionsCommand, ICommandInitialize
    {
        private const string c_strName = "Entry Types";
        private const string c_strMessage = "Specify entry types on a product class version.";

        public override bool Enabled
        {
            get
            {
                try
                {
                    // No library has been supplied yet, so the base command is initialized against
                    // the application window. The library is still tested for null just below.
                    if (m_ipProductLibrary == null)
                    {
                        base.Initialize(null, base.Application.hWnd);
                    }
                    if ((m_ipProductLibrary != null) && (m_ipProductLibrary.Workspace != null))
                    {
                        IPCatEnvironment ipEnvironment = null;
                        IPCatEnvironment ipFoundEnvironment = this.m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                        ipEnvironment = ipFoundEnvironment;
                        // A missing PCatEnvironment component does not block the command. Only a
                        // found environment whose user is not an administrator denies access.
                        if ((ipFoundEnvironment != null) && !ipEnvironment.IsAdministrator)
                        {
                            base.m_toolTip = FrameworkDesktop.CDBToolOptionsAccessDenied;
                            return false;
                        }
                        base.m_toolTip = FrameworkDesktop.EntryTypeToolTip;
                        return true;
                    }
                    // This is reached when there is no library or the library has no workspace, so
                    // the tooltip asks for a workspace to be set.
                    base.m_toolTip = FrameworkDesktop.SetPLWorkspaceToolTip;
                    return false;
                }
                catch (Exception exception)
                {
                    // Any failure during the check is reported and leaves the command disabled
                    // rather than letting the exception escape the getter.
                    ExceptionHandler.HandleException(base.GetType().Namespace, exception);
                    return false;
                }
            }
        }

        public void Initialize(object pUnknown)
        {
            ISet set = pUnknown as ISet;
            set.Reset();
            // Every item in the set is checked, so if several product libraries are present, the
            // last one wins.
            for (object item = set.Next(); item != null; item = set.Next())
            {
                if (item is IProductLibrary)
                {
                    m_ipProductLibrary = item as IProductLibrary;
                }
            }
        }

        public override void OnClick()
        {
            try
            {
                // The using block disposes the dialog once its modal session closes. The dialog's
                // result is not inspected here.
                using (PCatEntryTypeEditorDialog dialog = new PCatEntryTypeEditorDialog())
                {
                    dialog.Initialize(m_ipProductLibrary as IProductEnvironment);
                    dialog.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        public PCatPropertiesCommand()
        {
            try
            {
                base.m_caption = FrameworkDesktop.EntryTypes;
                base.m_name = "Entry Types";
                base.m_message = FrameworkDesktop.EntryTypeMessage;
                base.m_category = "PLTS CDB Tool Options Commands";
                base.m_bitmap = FrameworkDesktop.ProductLibraryEntryTypes16;
                base.AddLicensedExtension("Production Mapping");
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }
    }
}
