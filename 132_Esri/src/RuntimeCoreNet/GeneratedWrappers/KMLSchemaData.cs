using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // public sealed class KMLSchemaData : RuntimeCore.NativeHandleDisposableBase
    internal sealed class CoreKMLSchemaData : CoreWrapperBase
    {
        /// <summary>
        /// The native create takes the attributes and schema handles as raw pointers, so the
        /// constructor must keep both wrappers alive across the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_KMLSchemaData_create(IntPtr attributes, IntPtr schema, IntPtr* outErrorHandle); // KMLSchemaData.KMLSchemaData(RuntimeCore.Dictionary, KMLSchema)

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_KMLSchemaData_destroy(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLSchemaData.Destroy()

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_KMLSchemaData_getAttributes(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLSchemaData.get_Attributes() // RuntimeCore.Dictionary

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_KMLSchemaData_getSchema(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLSchemaData.get_Schema() // KMLSchema

        /// <summary>
        /// attributeName arrives as a byte pointer produced by PassStringToCore, and the value
        /// arrives as a raw handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLSchemaData_setAttributeValue", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_KMLSchemaData_setAttributeValue(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, IntPtr __attributeValue_native, IntPtr* __outErrorHandle_native); // KMLSchemaData.SetAttributeValue(string, RuntimeCore.Element)

        private CoreKMLSchemaData(IntPtr handle) : base(handle) { }
        /// <summary>
        /// Called when the wrapper is released. Native errors are written to errorInfoHandle and
        /// are not raised here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchemaData_destroy", Handle);
            CoreRT_KMLSchemaData_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// There is nothing to detach because this type registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // no callbacks for this type
        }

        /// <summary>
        /// A zero handle yields null rather than an empty wrapper.
        /// </summary>
        internal static CoreKMLSchemaData PrivateCreateFromHandle(IntPtr handle)
        {

            CoreKMLSchemaData result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreKMLSchemaData(handle);
            }
            return result;
        }

        internal static CoreKMLSchemaData PrivateCreateFromHandleInternal_CoreKMLSchemaData(IntPtr handle)
        {
            return new CoreKMLSchemaData(handle);
        }

        // public KMLSchemaData(RuntimeCore.Dictionary attributes, KMLSchema schema);
        //   Constructor
        public unsafe CoreKMLSchemaData(CoreDictionary attributes, CoreKMLSchema schema) : this(System.IntPtr.Zero)
        {
            // Marshal input parameters to unmanaged data types.
            IntPtr __errorNative;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchemaData_create", IntPtr.Zero);
            // Both inputs are passed by handle, and the new object is built from them in native
            // code.
            var tempHandle = CoreRT_KMLSchemaData_create((IntPtr)attributes /* IntPtr */, (IntPtr)schema /* IntPtr */, &__errorNative);
            InteropTrace.Log.EndNativeCall(callId, tempHandle, __errorNative);
            // Keeps attributes and schema reachable until native code has read both handles.
            GC.KeepAlive(attributes);
            GC.KeepAlive(schema);
            // The handle is stored before the error check so that Dispose below can release it.
            SetHandle(tempHandle);

            // Disposes before CheckError raises, so a failed constructor leaves no live handle.
            if (__errorNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(__errorNative, true);
        }

        // public RuntimeCore.Dictionary Attributes { get; }
        //   Attributes of the schema data - a map of ('name', 'value') of every attribute.
        public unsafe CoreDictionary Attributes
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchemaData_getAttributes", Handle);
                // Each read fetches the dictionary from native code, and nothing is cached in this
                // wrapper.
                var tempHandle = CoreRT_KMLSchemaData_getAttributes((IntPtr)this, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, tempHandle, __errorNative);

                CoreDictionary __retVal = CoreDictionary.PrivateCreateFromHandle(tempHandle);


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
        }

        // public KMLSchema Schema { get; }
        //   The schema of this schema data.
        public unsafe CoreKMLSchema Schema
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchemaData_getSchema", Handle);
                var tempHandle = CoreRT_KMLSchemaData_getSchema((IntPtr)this, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, tempHandle, __errorNative);

                // This is null when native code returns a zero handle, because
                // CoreKMLSchema.PrivateCreateFromHandle maps zero to null.
                CoreKMLSchema __retVal = CoreKMLSchema.PrivateCreateFromHandle(tempHandle);


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
        }

        // public void SetAttributeValue(string attributeName, RuntimeCore.Element attributeValue);
        //   Set the value of an attribute under its name. This will update the attributes dictionary accordingly.
        public unsafe void SetAttributeValue(string attributeName, CoreElement attributeValue)
        {
            // Marshal input parameters to unmanaged data types.
            IntPtr __errorNative;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLSchemaData_setAttributeValue", Handle);
            // The name is converted by PassStringToCore, and the value is passed by its handle.
            CoreRT_KMLSchemaData_setAttributeValue((IntPtr)this, Interop.PassStringToCore(attributeName) /* string */, (IntPtr)attributeValue /* IntPtr */, &__errorNative);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);


            GC.KeepAlive(this);
            // attributeValue must outlive the native call, which reads its handle. this is kept
            // alive for the same reason.
            GC.KeepAlive(attributeValue);
            Interop.CheckError(__errorNative, true);

            // Return value if one was passed into this function.
        }
    }
}
