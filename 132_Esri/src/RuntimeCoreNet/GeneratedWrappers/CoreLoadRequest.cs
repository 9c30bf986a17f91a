/*
 * Wraps a native handle as a core load request. PrivateCreateFromHandle returns null for a zero
 * handle, while PrivateCreateFromHandleInternal_CoreLoadRequest wraps every handle, zero included,
 * without that check.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreLoadRequest : CoreRequest
    {
        private CoreLoadRequest(nint handle) : base(handle)
        {
        }

        internal static CoreLoadRequest PrivateCreateFromHandle(nint handle)
        {
            CoreLoadRequest instanceWrapper = null;
            if (handle != nint.Zero)
            {
                instanceWrapper = new CoreLoadRequest(handle);
            }

            return instanceWrapper;
        }

        internal static CoreLoadRequest PrivateCreateFromHandleInternal_CoreLoadRequest(nint handle)
        {
            return new CoreLoadRequest(handle);
        }
    }
}
