// Written from its callers: the rest of the service properties command (ISDefProperties.cs holds the other
// half): the layer whose properties the open dialog shows; its Applied handler works on it.
using System;

namespace ESRI.ImageServer.ServiceEditorApp
{
    public partial class ISDefProperties
    {
        private ISDefLayer myISDefLayer;
    }
}
