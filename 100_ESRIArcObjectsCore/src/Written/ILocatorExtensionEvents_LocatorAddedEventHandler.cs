// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Callback receiving a string, an ILocator and an int, and hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILocatorExtensionEvents_LocatorAddedEventHandler(string A_1, ILocator A_2, int A_3);
}
