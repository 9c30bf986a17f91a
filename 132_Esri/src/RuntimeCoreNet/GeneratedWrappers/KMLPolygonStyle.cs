using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // public sealed class KMLPolygonStyle : KMLColorStyle
    internal sealed class CoreKMLPolygonStyle : CoreKMLColorStyle
    {
        /// <summary>
        /// Wraps an existing native handle. This type defines no destroy override, so releasing the
        /// handle is left to the base class.
        /// </summary>
        private CoreKMLPolygonStyle(IntPtr handle) : base(handle) { }
        /// <summary>
        /// A zero handle yields null, so a missing native style shows up as null rather than as a
        /// wrapper over nothing. Declared new to hide the base factory and return this type.
        /// </summary>
        internal new static CoreKMLPolygonStyle PrivateCreateFromHandle(IntPtr handle)
        {

            CoreKMLPolygonStyle result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreKMLPolygonStyle(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
        /// </summary>
        internal static new CoreKMLPolygonStyle PrivateCreateFromHandleInternal_CoreKMLPolygonStyle(IntPtr handle)
        {
            return new CoreKMLPolygonStyle(handle);
        }

        // public KMLPolygonStyle(Color fillColor);
        //   Constructor
        public unsafe CoreKMLPolygonStyle(CoreColor fillColor) : this(System.IntPtr.Zero)
        {
            // Marshal input parameters to unmanaged data types.
            IntPtr __errorNative;
            // No handle exists yet, so the call is traced against zero. The returned id ties
            // EndNativeCall to this call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPolygonStyle_createWithFillColor", IntPtr.Zero);
            var tempHandle = CoreRT_KMLPolygonStyle_createWithFillColor((IntPtr)fillColor /* IntPtr */, &__errorNative);
            InteropTrace.Log.EndNativeCall(callId, tempHandle, __errorNative);
            // Keeps fillColor reachable until native code has read its handle, so its finalizer
            // cannot release the color during the call.
            GC.KeepAlive(fillColor);
            // The handle is stored before the error check so that Dispose below releases whatever
            // native code returned.
            SetHandle(tempHandle);

            // On failure the half-built object is disposed first and CheckError then raises the
            // native error, so no handle outlives a failed constructor.
            if (__errorNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(__errorNative, true);
        }

        // public bool IsFilled { get; set; }
        //   If true, draw the polygon fill using the fillColor.
        public unsafe bool IsFilled
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPolygonStyle_getIsFilled", Handle);
                // The native getter returns an sbyte, and any nonzero value counts as true.
                var tempBool = CoreRT_KMLPolygonStyle_getIsFilled((IntPtr)this, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);

                var __retVal = (tempBool != 0) ? true : false;


                // Holds this wrapper alive past the native call, so its handle cannot be released
                // while native code still uses it.
                GC.KeepAlive(this);
                // The error is checked last. If it raises, the value read above is discarded.
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
            // true is sent to native code as 1 and false as 0, the same encoding the getter reads
            // back.
            set
            {
                // Marshal input parameters to unmanaged data types.
                var __tempBool = value ? (sbyte)1 : (sbyte)0;
                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPolygonStyle_setIsFilled", Handle);
                CoreRT_KMLPolygonStyle_setIsFilled((IntPtr)this, __tempBool /* bool */, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
            }
        }

        // public bool IsOutlined { get; set; }
        //   If true, draw the polygon outline using the LineStyle's outlineColor and outlineWidth.
        public unsafe bool IsOutlined
        {
            get
            {
                // Marshal input parameters to unmanaged data types.

                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPolygonStyle_getIsOutlined", Handle);
                var tempBool = CoreRT_KMLPolygonStyle_getIsOutlined((IntPtr)this, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);

                var __retVal = (tempBool != 0) ? true : false;


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
                return __retVal;
            }
            set
            {
                // Marshal input parameters to unmanaged data types.
                var __tempBool = value ? (sbyte)1 : (sbyte)0;
                IntPtr __errorNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLPolygonStyle_setIsOutlined", Handle);
                CoreRT_KMLPolygonStyle_setIsOutlined((IntPtr)this, __tempBool /* bool */, &__errorNative);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorNative);


                GC.KeepAlive(this);
                Interop.CheckError(__errorNative, true);

                // Return value if one was passed into this function.
            }
        }

        // ~~~~~~~~~~~~~~~~~
        // DllImports
        // ~~~~~~~~~~~~~~~~~

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_KMLPolygonStyle_createWithFillColor(IntPtr fillColor, IntPtr* outErrorHandle); // KMLPolygonStyle.KMLPolygonStyle(Color)

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_KMLPolygonStyle_getIsFilled(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLPolygonStyle.get_IsFilled() // Boolean

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_KMLPolygonStyle_getIsOutlined(IntPtr thisHandle, IntPtr* outErrorHandle); // KMLPolygonStyle.get_IsOutlined() // Boolean

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_KMLPolygonStyle_setIsFilled(IntPtr thisHandle, SByte value, IntPtr* outErrorHandle); // KMLPolygonStyle.set_IsFilled(Boolean)

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_KMLPolygonStyle_setIsOutlined(IntPtr thisHandle, SByte value, IntPtr* outErrorHandle); // KMLPolygonStyle.set_IsOutlined(Boolean)
    }
}
