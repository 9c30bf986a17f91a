/*
 * Wraps a native label expression handle in an abstract base class whose concrete subclass is
 * chosen from the native side when the handle is wrapped. PrivateCreateFromHandle asks the native
 * object for its type and passes the handle to the matching subclass factory. Clone reuses that
 * path, so a copy comes back as the same subclass. Each accessor starts a traced call, calls the
 * native function with an out error handle, ends the trace, keeps this wrapper alive, and then
 * passes the error to Interop.CheckError. The native object is released through
 * PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using System.Security.Permissions;
using Esri.ArcGISRuntime.Ogc;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Abstract, with only a protected constructor, so instances are built by the subclass
    /// factories reached through PrivateCreateFromHandle.
    /// </summary>
    internal  abstract class CoreLabelExpression : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe IntPtr CoreRT_LabelExpression_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_LabelExpression_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe CoreInteropString CoreRT_LabelExpression_getExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe CoreLabelExpressionType CoreRT_LabelExpression_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern unsafe void CoreRT_LabelExpression_setExpression(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, IntPtr* outErrorHandle);



        protected CoreLabelExpression(IntPtr handle) :
            base(handle)
        {
        }
        /// <summary>
        /// Releases the native object. The destroy error is written into the caller's
        /// errorInfoHandle rather than checked here, and the trace marks the handle as destroyed
        /// after the call returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelExpression_destroy", Handle);
            CoreRT_LabelExpression_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }


        /// <summary>
        /// Left empty because this class sets up no callbacks that would need detaching on dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static unsafe CoreLabelExpression PrivateCreateFromHandle(IntPtr ptr)
        {
            // A zero handle maps to null, so an absent native result gives no wrapper at all.
            if (ptr == IntPtr.Zero) return null;
            CoreLabelExpression theObject;
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelExpression_getObjectType", ptr);
            // The raw pointer is passed because no wrapper exists yet, and the error is checked
            // before the type is used to pick a subclass.
            CoreLabelExpressionType ObjectType = CoreRT_LabelExpression_getObjectType(ptr, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            Interop.CheckError(error);
            switch (ObjectType)
            {
                case CoreLabelExpressionType.ArcadeLabelExpression:
                    theObject = CoreArcadeLabelExpression.PrivateCreateFromHandleInternal_CoreArcadeLabelExpression(ptr);
                    break;
                case CoreLabelExpressionType.SimpleLabelExpression:
                    theObject = CoreSimpleLabelExpression.PrivateCreateFromHandleInternal_CoreSimpleLabelExpression(ptr);
                    break;
                case CoreLabelExpressionType.WebmapLabelExpression:
                    theObject = CoreWebmapLabelExpression.PrivateCreateFromHandleInternal_CoreWebmapLabelExpression(ptr);
                    break;
                // A type value with no case here cannot be wrapped and raises
                // NotSupportedException naming that value.
                default:
                    throw new NotSupportedException("Unable to create instance of CoreLabelExpression for ObjectType " + ObjectType.ToString());
            }
            return theObject;
        }
        public unsafe string Expression
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelExpression_getExpression", Handle);
                // Interop.ConvertString turns the native string result into a managed string
                // before the error is checked.
                string returnValue = Interop.ConvertString(CoreRT_LabelExpression_getExpression(this, &error));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                // GC.KeepAlive keeps this wrapper reachable until the native call has returned, so
                // its handle cannot be released partway through the call.
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
            set
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelExpression_setExpression", Handle);
                // The value goes through Interop.PassStringToCore and is then marshalled as UTF-8,
                // as the LPUTF8Str attribute on the import specifies.
                CoreRT_LabelExpression_setExpression(this, Interop.PassStringToCore(value), &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
            }
        }
        internal unsafe CoreLabelExpressionType ObjectType
        {
            get
            {
                IntPtr error;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelExpression_getObjectType", Handle);
                CoreLabelExpressionType returnValue = CoreRT_LabelExpression_getObjectType(this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error);
                return returnValue;
            }
        }

        public unsafe CoreLabelExpression Clone()
        {
            IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelExpression_clone", Handle);
            IntPtr returnValue = CoreRT_LabelExpression_clone(this, &error);
            InteropTrace.Log.EndNativeCall(callId, returnValue, error);
            // The returned handle is wrapped before the error check, using the same type dispatch,
            // so cloning a subclass instance yields that subclass. A zero handle yields null.
            CoreLabelExpression ReturnObj = PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(error);
            return ReturnObj;
        }
    }
}
