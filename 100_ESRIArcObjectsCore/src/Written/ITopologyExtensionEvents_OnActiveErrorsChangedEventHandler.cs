// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Handler taking one esriTEEventHint argument; ComVisible(false) hides it from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void ITopologyExtensionEvents_OnActiveErrorsChangedEventHandler(esriTEEventHint A_1);
}
