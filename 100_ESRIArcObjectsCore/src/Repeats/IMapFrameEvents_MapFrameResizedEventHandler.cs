/*
 * A managed delegate matching MapFrameResized's empty signature, hidden from COM by
 * ComVisible(false).
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IMapFrameEvents_MapFrameResizedEventHandler();
}
