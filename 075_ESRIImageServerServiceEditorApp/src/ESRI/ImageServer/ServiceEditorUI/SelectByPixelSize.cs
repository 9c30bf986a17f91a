// Stands in for a dialog of the maker's service editor UI library, which is not here: it keeps what the caller
// sets and, having no form to show, answers as a cancelled dialog (0 or false) with a note in Status.
using System;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public class SelectByPixelSize : DialogBase
    {
        /// <summary>
        /// The pixel-size options the user chose; empty until the dialog is completed.
        /// </summary>
        public string PixelSizeOptions
        {
            get { return ReturnedOptions; }
        }
    }
}
