// Written from its callers.
using System;

namespace ESRI.ImageServer.ServiceEditor
{
    public delegate void AddRasterProgressHandler(object sender, AddRasterProgressEventArgs e);
}
