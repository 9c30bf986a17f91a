/*
 * Lets a type produce a CoreElement; T must be a core wrapper.
 */
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal interface ICoreElement<T> where T : CoreWrapperBase
    {
        CoreElement CreateCoreElement();
    }
}
