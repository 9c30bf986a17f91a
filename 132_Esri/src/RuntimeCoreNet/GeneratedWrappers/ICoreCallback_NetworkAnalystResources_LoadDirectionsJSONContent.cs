/*
 * Callback filling resource with directions JSON for a language and style.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_NetworkAnalystResources_LoadDirectionsJSONContent
    {
        void LoadDirectionsJSONContent(CoreString languageId, CoreDirectionsStyle style, CoreLocalizedResource resource);
    }
}
