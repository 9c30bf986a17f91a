using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // @generated

    internal sealed class CoreContingentNullValue :
        CoreContingentValue
    {
        #region Construction

        /// <summary>
        /// Private constructor used to create wrapper instances from a native handle.
        /// </summary>
        /// <param name="handle">Native handle for the corresponding native instance.</param>
        private CoreContingentNullValue(IntPtr handle) :
            base(handle)
        {
        }

        /// <summary>
        /// Private constructor used to create wrapper instances from a native handle.
        /// </summary>
        /// <param name="handle">Native handle for the corresponding native instance.</param>
        /// <param name="instanceId">ERI instance ID of the corresponding native instance.</param>
        private CoreContingentNullValue(IntPtr handle, long instanceId) :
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
        internal static CoreContingentNullValue PrivateCreateFromHandle(IntPtr handle)
        {
            CoreContingentNullValue result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreContingentNullValue ??
                    new CoreContingentNullValue(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// This factory function is used by the core interop to create instances of this class from a native handle.
        /// </summary>
        /// <param name="handle">Native handle for the corresponding native instance.</param>
        /// <param name="instanceId">ERI instance ID of the corresponding native instance.</param>
        /// <returns>Created class instance.</returns>
        internal static CoreContingentNullValue PrivateCreateFromHandleInternal_CoreContingentNullValue(IntPtr handle, long instanceId)
        {
            return new CoreContingentNullValue(handle, instanceId);
        }

        #endregion // Factories
    }
}
