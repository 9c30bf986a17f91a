// Written from its callers.
using System;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Arguments of the progress events the service editor's long operations raise.
    /// </summary>
    public class ProcessProgressEventArgs : EventArgs
    {
    }
}
