/*
 * Declares a delegate whose single geometry parameter matches OnValidate, hidden from COM by
 * ComVisible(false).
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ITopologyClassEvents_OnValidateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGeometry validatedArea);
}
