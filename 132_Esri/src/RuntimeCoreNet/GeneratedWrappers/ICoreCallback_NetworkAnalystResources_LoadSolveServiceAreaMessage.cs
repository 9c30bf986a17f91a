/*
 * Callback requesting a service area solve message; NetworkAnalystResources sets the condition's
 * messages, joined with spaces, on the resource argument.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_NetworkAnalystResources_LoadSolveServiceAreaMessage
    {
        void LoadSolveServiceAreaMessage(CoreString languageId, CoreSolveCondition condition, CoreServiceAreaParameters serviceAreaParameters, CoreArray serviceAreaFacilities, CoreArray pointBarriers, CoreArray polylineBarriers, CoreArray polygonBarriers, CoreLocalizedResource resource);
    }
}
