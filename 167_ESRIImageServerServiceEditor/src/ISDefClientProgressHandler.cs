// Written from its callers.
using System;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Receives the status xml a definition image service reports while it works.
    /// </summary>
    public delegate void ISDefClientProgressHandler(object sender, ProcessProgressEventArgs e);
}
