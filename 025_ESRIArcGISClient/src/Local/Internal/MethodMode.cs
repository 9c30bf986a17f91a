/*
 * Two call modes, Async as 0 and Blocking as 1, by declaration order.
 */
namespace ESRI.ArcGIS.Client.Local.Internal
{
    internal enum MethodMode
    {
        Async,
        Blocking
    }
}
