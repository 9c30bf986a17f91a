// Written from its callers: the rest of the RPDef editor command (RPDefEditor.cs holds the other half):
// the target layer the generated ISCommand runs on.
using System;

namespace ESRI.ImageServer.ServiceEditorApp
{
    public partial class RPDefEditor
    {
        private ISDefLayer theISDefLayer;
    }
}
