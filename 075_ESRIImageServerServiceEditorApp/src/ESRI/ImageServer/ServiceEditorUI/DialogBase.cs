// Stands in for a dialog of the maker's service editor UI library, which is not here: it keeps what the caller
// sets and, having no form to show, answers as a cancelled dialog (0 or false) with a note in Status.
using System;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public abstract class DialogBase : PropertyStatusSupport
    {
        public string Caption;

        /// <summary>
        /// The options the user chose; empty until a dialog is completed.
        /// </summary>
        public string ReturnedOptions
        {
            get { return GetProperty("ReturnedOptions"); }
        }

        public int Show()
        {
            return Show("");
        }

        public int Show(string title)
        {
            Status.Clear(GetType().ToString() + ".Show");
            Status.Append(0, "The service editor dialogs are not available.", GetType().ToString() + ".Show", title);
            return 0;
        }
    }
}
