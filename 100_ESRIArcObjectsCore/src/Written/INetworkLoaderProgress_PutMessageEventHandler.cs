// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Callback passing an esriNetworkLoaderProgress value and a string; ComVisible(false) hides it
    /// from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void INetworkLoaderProgress_PutMessageEventHandler(esriNetworkLoaderProgress A_1, string A_2);
}
