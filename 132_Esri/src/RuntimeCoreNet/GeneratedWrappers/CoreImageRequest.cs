/*
 * Gives managed code a typed wrapper for a native image-request handle. It declares no native
 * calls and inherits its behavior from CoreRequest, adding only factory methods that build it from
 * a handle.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe class CoreImageRequest : CoreRequest
    {
        /// <summary>
        /// Create a C# instance object wrapper around an existing native object handle (created by CoreRT).
        /// </summary>
        private CoreImageRequest(IntPtr handle) : base(handle)
        {
        }

        #region Internal static methods

        /// <summary>
        /// Returns null for a zero handle; the Internal variant below wraps any handle.
        /// </summary>
        internal static CoreImageRequest? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreImageRequest? retVal = null;

            if (handle != IntPtr.Zero)
                retVal = new CoreImageRequest(handle);

            return retVal;
        }

        internal static CoreImageRequest PrivateCreateFromHandleInternal_CoreImageRequest(IntPtr handle)
        {
            CoreImageRequest retVal = new CoreImageRequest(handle);
            return retVal;
        }

        #endregion // Internal static methods


    }
} // RuntimeCoreNet.GeneratedWrappers
