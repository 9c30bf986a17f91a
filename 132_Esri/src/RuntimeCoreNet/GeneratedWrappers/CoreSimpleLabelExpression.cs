/*
 * Wraps a native simple label expression handle. Two public constructors create the native object,
 * one empty and one from an expression string, and PrivateCreateFromHandle wraps handles that come
 * back from native code. Unlike the symbol wrappers, it makes no reference table lookup and
 * registers no instance, so every wrap produces a new managed object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ObjectiveC;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System.Text.Json;
using System.Text.Json.Serialization;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    using InteropLog = InteropTrace;

    // Su clase C# representativa para funciones nativas 'CoreRT_SimpleLabelExpression_pkg'
    internal sealed partial class CoreSimpleLabelExpression : CoreLabelExpression
    {
        #region Método-Miembros estáticos

        // CoreSimpleLabelExpression CoreRT_SimpleLabelExpression_create(CoreRTException *outErrorHandle)
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleLabelExpression_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SimpleLabelExpression_create(IntPtr* outErrorHandle);
        /// <summary>
        /// With no EntryPoint given, the method name itself is the exported symbol looked up,
        /// spelled exactly. The string argument is marshaled as a null-terminated UTF-8 buffer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_SimpleLabelExpression_createWithExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string simpleExpression, nint* outErrorHandle);


        #endregion Método-Miembros estáticos

        private CoreSimpleLabelExpression(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Returns null for a zero handle and otherwise always a fresh wrapper. Two calls with the
        /// same handle therefore give two distinct managed objects for one native object.
        /// </summary>
        internal static CoreSimpleLabelExpression PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSimpleLabelExpression result = default;

            if (handle != IntPtr.Zero)
            {
                result = new CoreSimpleLabelExpression(handle);
            }
            return result;
        }

        // Create the managed wrapper around the handle and the native instance
        internal static CoreSimpleLabelExpression PrivateCreateFromHandleInternal_CoreSimpleLabelExpression(IntPtr handle)
        {
            return new CoreSimpleLabelExpression(handle);
        }

        // Default constructor requested by consumer: creates underlying native instance.
        public unsafe CoreSimpleLabelExpression()
            :this(IntPtr.Zero)
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLabelExpression_create", IntPtr.Zero);
            var h = CoreRT_SimpleLabelExpression_create(&outErr);
            InteropLog.Log.EndNativeCall(operationId, h, outErr);

            // SetHandle comes before the error check, so Dispose acts on the handle the create
            // call returned.
            SetHandle(h);
            if (outErr != IntPtr.Zero)
            {
                // On a reported error the wrapper is disposed before Interop.CheckError handles
                // the error. No registration follows in either constructor.
                Dispose();
            }

            Interop.CheckError(outErr);
        }

        // Constructor requested by consumer with native parameters
        public unsafe CoreSimpleLabelExpression(String simpleExpression)
            :this(IntPtr.Zero)
        {
            IntPtr outErr = IntPtr.Zero;
            long operationId = InteropLog.Log.BeginNativeCall("CoreRT_SimpleLabelExpression_createWithExpression", IntPtr.Zero);
            // The expression first goes through Interop.PassStringToCore, and the marshaler then
            // converts the result to UTF-8 for the native call.
            var h = CoreRT_SimpleLabelExpression_createWithExpression(Interop.PassStringToCore(simpleExpression), &outErr);
            InteropLog.Log.EndNativeCall(operationId, h, outErr);

            SetHandle(h);
            if (outErr != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErr);
        }
    }
}
