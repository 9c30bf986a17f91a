// Written from its callers.
using System;

namespace ESRI.ImageServer.ServiceEditor
{
    public delegate void BuildProgressHandler(object sender, ProcessProgressEventArgs e);
}
