// Written from its callers.
using System;

namespace ESRI.ImageServer.ServiceEditor
{
    public delegate void MosaicProgressHandler(object sender, ProcessProgressEventArgs e);
}
