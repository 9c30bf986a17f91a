using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using System;
using System.Runtime.Serialization.Json;
using System.Text.Json;
using RuntimeCoreNet.GeneratedWrappers;
using System.Text.Json.Serialization;
namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// Inherited-domain wrapper that adds no members of its own; all behaviour comes from
    /// CoreDomain.
    /// </summary>
    internal sealed class CoreInheritedDomain : CoreDomain
    {

        ///<summary>
        /// properties and constructors
        ///</summary>

        private CoreInheritedDomain(IntPtr handle) : base(handle)
        {
        }

        ///<summary>
        ///Static Create methods
        ///</summary>

        /// <summary>
        /// Allows internal creation of this CoreObject
        /// </summary>
        internal static CoreInheritedDomain? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreInheritedDomain? result = null;

            // A zero handle yields null, not a wrapper.
            if (handle != IntPtr.Zero)
            {
                result = new CoreInheritedDomain(handle);
            }

            return result;
        }

        /// <summary>
        /// Creates an instance from an existing core handle. Only for use to support wrappers not exposed by a .NET api.
        /// </summary>
        internal static CoreInheritedDomain PrivateCreateFromHandleInternal_CoreInheritedDomain(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, there is no zero check here, so a wrapper is always
            // constructed.
            return new CoreInheritedDomain(handle);
        }
    }
}
