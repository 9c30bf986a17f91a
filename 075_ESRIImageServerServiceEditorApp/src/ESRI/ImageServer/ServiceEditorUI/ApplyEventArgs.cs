// Stands in for the apply-event arguments of the maker's service editor UI library, which is not here.
using System;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public class ApplyEventArgs : EventArgs
    {
    }
}
