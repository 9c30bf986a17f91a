/*
 * Callback requesting a route solve message; NetworkAnalystResources answers by setting the
 * condition's joined messages on resource.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_NetworkAnalystResources_LoadSolveMessage
    {
        void LoadSolveMessage(CoreString languageId, CoreSolveCondition condition, CoreRouteParameters routeParameters, CoreArray stops, CoreArray pointBarriers, CoreArray polylineBarriers, CoreArray polygonBarriers, CoreLocalizedResource resource);
    }
}
