// Written from its callers.
using System;

namespace ESRI.ImageServer.ServiceEditor
{
    public delegate void CompileProgressHandler(object sender, ProcessProgressEventArgs e);
}
