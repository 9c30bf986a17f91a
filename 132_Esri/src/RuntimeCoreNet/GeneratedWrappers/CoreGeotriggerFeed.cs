/*
 * Wraps a native geotrigger feed handle and turns raw handles into the matching managed subclass.
 * Unlike geotriggers, feeds are not tracked by instance id, so each handle passed in produces a
 * new wrapper. The object type is read from native code to pick the subclass, and a handle of an
 * unknown type causes an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.Json;

#pragma warning disable CS0067 // warning CS0067: The event 'event' is never used

namespace RuntimeCoreNet.GeneratedWrappers
{
    using Esri.ArcGISRuntime;
    using Esri.ArcGISRuntime.Geotriggers;
    using Esri.ArcGISRuntime.Internal;
    using Esri.ArcGISRuntime.Location;
    using Esri.ArcGISRuntime.Mapping;
    using Esri.ArcGISRuntime.Navigation;
    using Esri.ArcGISRuntime.Portal;
    using Esri.ArcGISRuntime.Symbology;

    /// <summary>
    /// Has no lookup table or owner link, so two wrappers can exist for the same native feed.
    /// </summary>
    internal abstract class CoreGeotriggerFeed : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe void CoreRT_GeotriggerFeed_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern unsafe CoreGeotriggerFeedType CoreRT_GeotriggerFeed_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        protected CoreGeotriggerFeed(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native handle without clearing it here; whatever the base class does with
        /// the handle afterwards is not shown.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggerFeed_destroy", Handle);
            CoreRT_GeotriggerFeed_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero pointer gives null, so callers such as CoreGeotrigger.Feed can return null when
        /// there is no feed.
        /// </summary>
        internal static unsafe CoreGeotriggerFeed PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggerFeed_getObjectType", ptr);
            CoreGeotriggerFeedType getObjectTypePropValue = CoreRT_GeotriggerFeed_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true);
            CoreGeotriggerFeed derivedNative;
            // LocationGeotriggerFeed is the only type mapped here; any other type throws
            // NotSupportedException naming that type.
            switch (getObjectTypePropValue)
            {
                case CoreGeotriggerFeedType.LocationGeotriggerFeed:
                derivedNative = CoreLocationGeotriggerFeed.PrivateCreateFromHandleInternal_CoreLocationGeotriggerFeed(ptr);
                break;

                default:
                throw new NotSupportedException("Unable to create instance of CoreGeotriggerFeed for ObjectType " + getObjectTypePropValue.ToString());
            }

            return derivedNative;
        }

        /// <summary>
        /// Queries native code on each access and caches nothing, so the value reflects the current
        /// handle.
        /// </summary>
        internal unsafe CoreGeotriggerFeedType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeotriggerFeed_getObjectType", Handle);
                CoreGeotriggerFeedType propValue = CoreRT_GeotriggerFeed_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return propValue;
            }
        }
    }
}
