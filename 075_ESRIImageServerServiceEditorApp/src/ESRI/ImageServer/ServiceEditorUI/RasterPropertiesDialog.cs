// Stands in for a dialog of the maker's service editor UI library, which is not here: it keeps what the caller
// sets and, having no form to show, answers as a cancelled dialog (0 or false) with a note in Status.
using System;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public class RasterPropertiesDialog : DialogBase
    {
        public delegate void AppliedEventHandler(object sender, ApplyEventArgs e);
        public delegate void ProcessAppliedEventHandler(object sender, ApplyEventArgs e);

        public event AppliedEventHandler Applied;
        public event ProcessAppliedEventHandler ProcessApplied;

        public string RasterDefinition;
    }
}
