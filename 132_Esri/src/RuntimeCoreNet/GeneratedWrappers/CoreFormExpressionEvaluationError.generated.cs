/*
 * Wraps a native form expression evaluation error and exposes the name of the evaluated expression
 * and the error it produced. There is no id table: each call to PrivateCreateFromHandle makes a
 * fresh wrapper around the given handle, and PrivateDestroyHandle releases it natively. Both
 * getters make one traced native call, keep the wrapper alive across it and then check the error
 * handle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UtilityNetworks;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A wrapper for FormExpressionEvaluationError.
    /// </summary>
    internal sealed class CoreFormExpressionEvaluationError : CoreWrapperBase
    {
        /// <summary>
        /// Private, so instances come only from the two static factories below.
        /// </summary>
        private CoreFormExpressionEvaluationError(IntPtr handle)
            : base(handle)
        { }

        /// <summary>
        /// Native failures during destruction are written through errorHandle for the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormExpressionEvaluationError_destroy", Handle);
            CoreRT_FormExpressionEvaluationError_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to release, since this type registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {}

        /// <summary>
        /// A zero handle gives null and any other handle gives a new wrapper; two calls with the
        /// same handle yield two separate wrappers.
        /// </summary>
        internal static CoreFormExpressionEvaluationError? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreFormExpressionEvaluationError? createdFromHandle = null;
            if (handle != IntPtr.Zero)
            {
                createdFromHandle = new CoreFormExpressionEvaluationError(handle);
            }

            return createdFromHandle;
        }

        /// <summary>
        /// Skips the zero check, so it wraps whatever handle it is given.
        /// </summary>
        internal static CoreFormExpressionEvaluationError? PrivateCreateFromHandleInternal_CoreFormExpressionEvaluationError(IntPtr handle)
        {
            CoreFormExpressionEvaluationError createdFromHandle = new CoreFormExpressionEvaluationError(handle);
            return createdFromHandle;
        }

        #region Properties

        /// <summary>
        /// Last error encountered while evaluating expression.
        /// </summary>
        /// <value>Last error encountered while evaluating expression.</value>
        /// <since>200.8.0</since>
        public unsafe CoreError? Error
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormExpressionEvaluationError_getError", Handle);
                // The error is itself a native object; its handle is traced and then wrapped by
                // CoreError, which may yield null.
                IntPtr result = CoreRT_FormExpressionEvaluationError_getError(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
                var converted = CoreError.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return converted;
            }
        }

        /// <summary>
        /// Name of expression last evaluated.
        /// </summary>
        /// <value>Name of expression last evaluated.</value>
        /// <since>200.8.0</since>
        public unsafe string? ExpressionName
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FormExpressionEvaluationError_getExpressionName", Handle);
                // The native string is converted before the trace ends, and the result may be
                // null.
                string? result = Interop.ConvertString(CoreRT_FormExpressionEvaluationError_getExpressionName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        #endregion

        #region Imported methods

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern void CoreRT_FormExpressionEvaluationError_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_FormExpressionEvaluationError_getError(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static unsafe extern CoreInteropString CoreRT_FormExpressionEvaluationError_getExpressionName(IntPtr thisHandle, IntPtr* outErrorHandle);

        #endregion Imported methods
    }
}
