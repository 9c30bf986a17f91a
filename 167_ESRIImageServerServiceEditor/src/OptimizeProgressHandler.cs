// Written from its callers.
using System;

namespace ESRI.ImageServer.ServiceEditor
{
    public delegate void OptimizeProgressHandler(object sender, ProcessProgressEventArgs e);
}
