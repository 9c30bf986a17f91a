/*
 * Callback requesting a closest facility solve message; the handler writes its text into resource,
 * which NetworkAnalystResources builds from the condition's messages.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_NetworkAnalystResources_LoadSolveClosestFacilityMessage
    {
        void LoadSolveClosestFacilityMessage(CoreString languageId, CoreSolveCondition condition, CoreClosestFacilityParameters closestFacilityParameters, CoreArray facilities, CoreArray incidents, CoreArray pointBarriers, CoreArray polylineBarriers, CoreArray polygonBarriers, CoreLocalizedResource resource);
    }
}
