/*
 * Wraps a native identifier-info object (an id, a name and an object type) behind a managed class
 * and builds the right managed subclass for a raw native handle. PrivateCreateFromHandle is the
 * entry point for an unknown handle: it asks the native side for the object's type and hands the
 * pointer to the matching subclass factory. The property getters each make one native call through
 * the shared handle, log it with InteropTrace, keep the wrapper alive across the call and pass the
 * out error handle to Interop.CheckError. PrivateDestroyHandle releases the native object when the
 * base class disposes it.
 */
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>
/// Not sealed, because the feature-service and map-service id-info subclasses are created through
/// its factory.
/// </summary>
internal class CoreIdInfo : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_IdInfo_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_IdInfo_getId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_IdInfo_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreIdInfoType CoreRT_IdInfo_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Protected, so outside code gets instances only through the static factories.
        /// </summary>
        protected CoreIdInfo(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native object and logs the release. Any native error is written into the
        /// caller's errorInfoHandle pointer and is not checked here.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdInfo_destroy", Handle);
            CoreRT_IdInfo_destroy((System.IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero pointer. Otherwise it reads the native object type first, so the
        /// wrapper's class matches the native object; for example, a handle that reports
        /// MapServiceLayerIdInfo becomes a CoreMapServiceLayerIdInfo.
        /// </summary>
        internal static unsafe CoreIdInfo? PrivateCreateFromHandle(System.IntPtr ptr)
        {
            bool flag1 = ptr == System.IntPtr.Zero;
            if (flag1)
            {
                return null;
            }

            // No wrapper exists yet, so the raw pointer is passed directly and there is no
            // GC.KeepAlive.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdInfo_getObjectType", ptr);
            System.IntPtr error0;
            CoreIdInfoType objectType = CoreRT_IdInfo_getObjectType(ptr, &error0);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error0);
            // Checked before the switch, so a failed type query stops here and no wrapper is built
            // around the pointer.
            Interop.CheckError(error0);

            CoreIdInfo toReturn;
            switch (objectType)
            {
                case CoreIdInfoType.FeatureServiceLayerIdInfo:
                {
                    toReturn = CoreFeatureServiceLayerIdInfo.PrivateCreateFromHandleInternal_CoreFeatureServiceLayerIdInfo(ptr);
                    break;
                }
                // A plain id info gets the base class itself rather than a subclass.
                case CoreIdInfoType.IdInfo:
                {
                    toReturn = PrivateCreateFromHandleInternal_CoreIdInfo(ptr);
                    break;
                }
                case CoreIdInfoType.MapServiceLayerIdInfo:
                {
                    toReturn = CoreMapServiceLayerIdInfo.PrivateCreateFromHandleInternal_CoreMapServiceLayerIdInfo(ptr);
                    break;
                }
                // A type value with no case here cannot be wrapped, so it throws instead of
                // returning a wrapper of the wrong class.
                default:
                    throw new System.NotSupportedException("Unable to create instance of CoreIdInfo for ObjectType " + objectType.ToString());
            }

            return toReturn;
        }

        /// <summary>
        /// Skips the zero check and the type query. Callers must already know the handle is
        /// non-zero and really is a plain id info.
        /// </summary>
        internal static CoreIdInfo PrivateCreateFromHandleInternal_CoreIdInfo(System.IntPtr handle)
        {
            return new CoreIdInfo(handle);
        }

        public unsafe long Id 
        {
            get 
            {
                return PrivateGetId();
            }
        }

        public unsafe string? Name 
        {
            get 
            {
                return PrivateGetName();
            }
        }

        /// <summary>
        /// Internal because it only serves type dispatch; it makes the same native call the factory
        /// makes on a raw pointer.
        /// </summary>
        internal unsafe CoreIdInfoType ObjectType 
        {
            get 
            {
                return PrivateGetObjectType();
            }
        }

        /// <summary>
        /// Logs the call with IntPtr.Zero as its result because the value returned is a number, not
        /// a handle.
        /// </summary>
        private unsafe long PrivateGetId()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdInfo_getId", Handle);
            long __result = CoreRT_IdInfo_getId((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            // Keeps the wrapper reachable until the native call has returned, so finalization
            // cannot destroy the handle while it is still in use.
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        private unsafe string? PrivateGetName()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdInfo_getName", Handle);
            // Converts the native interop string into a managed string before the error is
            // checked; the result may be null.
            string? __result = Interop.ConvertString(CoreRT_IdInfo_getName((System.IntPtr)this, &error));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }

        private unsafe CoreIdInfoType PrivateGetObjectType()
        {
            System.IntPtr error;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IdInfo_getObjectType", Handle);
            CoreIdInfoType __result = CoreRT_IdInfo_getObjectType((System.IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, error);
            System.GC.KeepAlive(this);
            Interop.CheckError(error);
            return __result;
        }
    }
}
