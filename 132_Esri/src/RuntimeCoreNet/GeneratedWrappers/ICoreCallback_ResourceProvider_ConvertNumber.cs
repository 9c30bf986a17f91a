/*
 * Callback passing a number and precision, answered through resource.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_ResourceProvider_ConvertNumber
    {
        void ConvertNumber(double number, byte precision, CoreElementReference resource);
    }
}
