using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <since>200.2</since>
    internal sealed class CoreServiceRequest : CoreRequest
    {
        private CoreServiceRequest(IntPtr handle) : base(handle) { }

        /// <summary>
        /// This is an internal only method.
        /// </summary>
        /// <exclude />
        internal static CoreServiceRequest? PrivateCreateFromHandle(IntPtr handle)
        {
            // Purpose: Use to create an instance of the wrapper base class for a given native handle.
            // Usage: Returns an instance of the class type mapped to the given native handle.  If the given native handle is not recognized, returns null.
            CoreServiceRequest? instance = null;
            // A zero handle yields null instead of a wrapper around nothing.
            if (handle != IntPtr.Zero)
            {
                // Each call builds a new wrapper. Nothing here looks up an existing one for the
                // same handle.
                instance = new CoreServiceRequest(handle);
            }
            return instance;
        }
        /// <exclude />
        internal static CoreServiceRequest PrivateCreateFromHandleInternal_CoreServiceRequest(IntPtr handle) => new CoreServiceRequest(handle);	
    }
}
