// Stands in for a dialog of the maker's service editor UI library, which is not here: it keeps what the caller
// sets and, having no form to show, answers as a cancelled dialog (0 or false) with a note in Status.
using System;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public abstract class Wizard : PropertyStatusSupport, IWizard
    {
        private IntPtr myFormHandle;
        private IWizard.ServiceType myServiceType;
        private string myServiceDefinitionPath;

        public IntPtr FormHandle
        {
            get { return myFormHandle; }
            set { myFormHandle = value; }
        }

        /// <summary>
        /// The parameters the user chose; empty until a wizard is completed.
        /// </summary>
        public string Parameters
        {
            get { return GetProperty("Parameters"); }
        }

        public bool Init(IWizard.ServiceType serviceType, string serviceDefinitionPath)
        {
            myServiceType = serviceType;
            myServiceDefinitionPath = serviceDefinitionPath;
            return true;
        }

        public bool Show()
        {
            Status.Clear(GetType().ToString() + ".Show");
            Status.Append(0, "The service editor wizards are not available.", GetType().ToString() + ".Show", "");
            return false;
        }
    }
}
