// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Handler taking one ITopologyErrorFeature argument; ComVisible(false) hides it from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITopologyExtensionEvents_OnErrorDeletedEventHandler(ITopologyErrorFeature A_1);
}
