/*
 * Callback that supplies the current language through the given resource.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_LocalizedResources_GetCurrentLanguage
    {
        void GetCurrentLanguage(CoreLocalizedResource resource);
    }
}
