/*
 * Callback that supplies the current decimal separator via a resource.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_LocalizedResources_GetCurrentDecimalSeparator
    {
        void GetCurrentDecimalSeparator(CoreLocalizedResource resource);
    }
}
