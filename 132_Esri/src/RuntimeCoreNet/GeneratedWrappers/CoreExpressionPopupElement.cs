/*
 * Wraps a native expression popup element, a popup element whose text comes from a
 * CorePopupExpression. It builds the native object from an expression, and it reads or replaces
 * that expression through its handle. Each native call is logged through InteropTrace, its
 * arguments are kept alive until it returns, and its error handle goes to Interop.CheckError.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    #pragma warning disable 0105
    #pragma warning disable CA1069

    using RuntimeCoreNet;

    using Microsoft.Win32.SafeHandles;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing.Imaging;
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Net.Security;
    using System.Net.WebSockets;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ObjectiveC;
    using System.Security.Authentication;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    

    /// <summary>
    /// Derives from CorePopupElement, which owns the handle and its disposal.
    /// </summary>
    internal sealed class CoreExpressionPopupElement : CorePopupElement
    {
        
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExpressionPopupElement_createWithPopupExpression", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_ExpressionPopupElement_createWithPopupExpression(nint __popupExpression_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExpressionPopupElement_getPopupExpression", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_ExpressionPopupElement_getPopupExpression(nint __thisHandle_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ExpressionPopupElement_setPopupExpression", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ExpressionPopupElement_setPopupExpression(nint __thisHandle_native, nint __value_native, nint* __outErrorHandle_native);

        /// <summary>
        /// Stores only the raw handle. The public constructor chains here with zero and sets the
        /// real handle afterwards.
        /// </summary>
        private CoreExpressionPopupElement(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so callers get null rather than an empty wrapper.
        /// </summary>
        internal static CoreExpressionPopupElement PrivateCreateFromHandle(nint handle)
        {
            CoreExpressionPopupElement returnValue = null;
            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreExpressionPopupElement(handle);
            }
            return returnValue;
        }

        internal static CoreExpressionPopupElement PrivateCreateFromHandleInternal_CoreExpressionPopupElement(nint handle)
        {
            // Always creates a wrapper, even for a zero handle.
            return new CoreExpressionPopupElement(handle);
        }

        
        /// <summary>
        /// Constructs an ExpressionPopupElement with the specified popup expression.
        /// </summary>
        /// <param name="popupExpression">A CorePopupExpression representing an arcade expression that will generate the element text.</param>
        public unsafe CoreExpressionPopupElement(CorePopupExpression popupExpression) : this(IntPtr.Zero)
        {
            IntPtr __retVal;
            IntPtr __outErrorHandle_native;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExpressionPopupElement_createWithPopupExpression", IntPtr.Zero);
            // Creates the native element from the expression's handle. The trace logs IntPtr.Zero
            // because no element exists yet.
            __retVal = CoreRT_ExpressionPopupElement_createWithPopupExpression(popupExpression, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);
            // Keeps the expression wrapper alive until the native call has returned.
            GC.KeepAlive(popupExpression);

            // Set even on failure, so Dispose can release any handle that was returned.
            SetHandle(__retVal);

            // On failure the wrapper is disposed before Interop.CheckError, so a failed
            // construction leaves no native object alive.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outErrorHandle_native);
        }

        
        /// <summary>
        /// Popup expression ("Arcade expression") that will generate the element text. The expression will have access to the same variables as when it's used to create
        /// an ExpressionInfo function inside a PopupMedia.
        /// </summary>
        public unsafe CorePopupExpression PopupExpression
        {
            get
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExpressionPopupElement_getPopupExpression", Handle);
                IntPtr __retVal = CoreRT_ExpressionPopupElement_getPopupExpression(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_native);

                // A new CorePopupExpression wrapper is built around each handle returned by the
                // getter.
                CorePopupExpression csharpRetVal = CorePopupExpression.PrivateCreateFromHandle(__retVal);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return csharpRetVal;
            }
            set
            {
                IntPtr __outErrorHandle_native;

                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ExpressionPopupElement_setPopupExpression", Handle);
                CoreRT_ExpressionPopupElement_setPopupExpression(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                // Keeps the assigned expression alive until the native setter has finished using
                // its handle.
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

    }
}
