using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // @generated

    internal sealed class CoreContingentAnyValue :
        CoreContingentValue
    {
        #region Construction

        /// <summary>
        /// Private constructor used to create wrapper instances from a native handle.
        /// </summary>
        /// <param name="handle">Native handle for the corresponding native instance.</param>
        private CoreContingentAnyValue(IntPtr handle) :
            base(handle)
        {
        }

        /// <summary>
        /// Private constructor used to create wrapper instances from a native handle.
        /// </summary>
        /// <param name="handle">Native handle for the corresponding native instance.</param>
        /// <param name="instanceId">ERI instance ID of the corresponding native instance.</param>
        private CoreContingentAnyValue(IntPtr handle, long instanceId) :
            base(handle, instanceId)
        {
        }

        #endregion // Construction

        #region Factories

        /// <summary>
        /// This factory function is used to create instances of this class from a native handle.
        /// </summary>
        /// <param name="handle">Native handle for the corresponding native instance.</param>
        /// <returns>Created class instance.</returns>
        internal static CoreContingentAnyValue PrivateCreateFromHandle(IntPtr handle)
        {
            CoreContingentAnyValue result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreContingentAnyValue ??
                    new CoreContingentAnyValue(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// This factory function is used by the core interop to create instances of this class from a native handle.
        /// </summary>
        /// <param name="handle">Native handle for the corresponding native instance.</param>
        /// <param name="instanceId">ERI instance ID of the corresponding native instance.</param>
        /// <returns>Created class instance.</returns>
        internal static CoreContingentAnyValue PrivateCreateFromHandleInternal_CoreContingentAnyValue(IntPtr handle, long instanceId)
        {
            return new CoreContingentAnyValue(handle, instanceId);
        }

        #endregion // Factories
    }
}
