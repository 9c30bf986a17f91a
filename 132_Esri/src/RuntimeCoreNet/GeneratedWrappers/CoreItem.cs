/*
 * Wraps a native item object, either a portal item or a local item, in a managed class and exposes
 * its metadata as properties that each forward to one native entry point. Every accessor follows
 * the same sequence: open a trace record, call native code with an out error slot, close the
 * trace, keep the wrapper and any wrapper argument reachable past the call, then raise any
 * reported error. A static table keyed by the native instance id maps a native item back to the
 * one managed wrapper registered for it, and PrivateCreateFromHandle consults that table before
 * building a new subclass wrapper. Each wrapper can also hold one weakly referenced owner object,
 * which is either set once or created lazily.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Base class for Items contained in a Portal or stored locally.
    /// </summary>
    internal abstract unsafe partial class CoreItem : CoreWrapperBase, ICoreInstanceId
    {
        /// <summary>
        /// Shared by all wrappers of this class. The constructors fill it through RegisterInstance,
        /// and PrivateDestroyHandle removes entries by id, so a handle that later arrives for the
        /// same native item resolves to the wrapper already registered instead of a second one.
        /// </summary>
        private static ReferenceLookupTable<CoreItem> _referenceTable = new ReferenceLookupTable<CoreItem>();

        /// <summary>
        /// Held weakly so the wrapper does not keep its owner alive; once the owner is collected,
        /// Target reads null and a new owner may be set or created. Writes happen under lock(this).
        /// </summary>
        private WeakReference _instanceOwner;

        /// <summary>
        /// Every import takes the native handle first and, last, an out slot through which native
        /// code reports an error handle. Callers start that slot at zero and pass it to
        /// Interop.CheckError after the call. This entry point releases the native object behind
        /// the handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_Item_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle to a native task rather than the data itself; FetchDataAsync wraps that
        /// handle in a CoreTask.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_Item_fetchData(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_Item_getAccessInformation(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_Item_getCreated(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_Item_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_Item_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Reads the id that serves as the key into the reference table; GetCoreInstanceId is its
        /// only caller here.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial long CoreRT_Item_getInstanceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_Item_getItemId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_Item_getModified(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_Item_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the item kind that PrivateCreateFromHandle switches on to choose between the
        /// portal and local subclasses.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreItemType CoreRT_Item_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_Item_getSnippet(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_Item_getSpatialReferenceName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a handle to a native vector, which the Tags getter wraps as a CoreVector.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_Item_getTags(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_Item_getTermsOfUse(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_Item_getThumbnail(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial CoreInteropString CoreRT_Item_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_Item_getTypeKeywords(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_Item_setExtent(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_Item_setTags(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_Item_setThumbnailWithImage(IntPtr thisHandle, IntPtr image, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_Item_setTypeKeywords(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Like fetchData, this returns a native task handle, which UpdateItemPropertiesAsync
        /// wraps.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_Item_updateItemPropertiesAsync(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The string setters marshal the managed string as a null-terminated UTF-8 buffer that
        /// exists only for the duration of the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Item_setAccessInformation(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Item_setDescription(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Item_setItemId(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Item_setName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Item_setSnippet(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Item_setSpatialReferenceName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Item_setTermsOfUse(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Item_setTitle(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);









        /// <summary>
        /// Gets or sets the item's access information. Option will most often be "Public", "Private", or "Shared".
        /// </summary>
        public string AccessInformation
        {
            // The native string is converted to a managed string in the same expression as the
            // call, so EndNativeCall records no result handle (IntPtr.Zero) for string getters.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getAccessInformation", Handle);
                var __result = Interop.ConvertString(CoreRT_Item_getAccessInformation((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned; without it,
                // finalization could destroy the native handle while the call is still running.
                // CheckError comes after so the trace is always closed before any exception is
                // thrown.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            // The value passes through Interop.PassStringToCore before marshalling. Only this
            // wrapper needs KeepAlive, because the string travels as its own marshalled buffer
            // rather than as a handle.
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setAccessInformation", Handle);
                CoreRT_Item_setAccessInformation((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets the time when this item was created.
        /// </summary>
        public CoreDateTime Created
        {
            // Handle-returning getters hand the raw native result to EndNativeCall so the trace
            // can record it, and only then wrap it with CoreDateTime.PrivateCreateFromHandle. The
            // wrapping happens before CheckError.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getCreated", Handle);
                var __result_native = CoreRT_Item_getCreated((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreDateTime.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        /// <summary>
        /// Gets or sets the item's description.
        /// </summary>
        public string Description
        {
            // Same string round trip as AccessInformation: read through ConvertString, written
            // through PassStringToCore.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getDescription", Handle);
                var __result = Interop.ConvertString(CoreRT_Item_getDescription((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setDescription", Handle);
                CoreRT_Item_setDescription((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the extent of the item.
        /// </summary>
        public CoreEnvelope Extent
        {
            // Each read fetches the native envelope handle and wraps it through
            // CoreEnvelope.PrivateCreateFromHandle.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getExtent", Handle);
                var __result_native = CoreRT_Item_getExtent((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreEnvelope.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            // The explicit (IntPtr) cast passes the envelope wrapper's native handle.
            // KeepAlive(value) keeps that wrapper from being finalized, which would destroy the
            // handle, while native code is still reading the pointer.
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setExtent", Handle);
                CoreRT_Item_setExtent((IntPtr)this, (IntPtr)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets the instance identifier.
        /// </summary>
        public long InstanceId { get; private set; }

        /// <summary>
        /// Gets or sets the item's identifier. This serves as the primary key for an item in the Portal.
        /// In contrast, the Local Cache maintains a record of each individual bundle (for example, DynamicEntityLayer and LayerDefinition)
        /// that makes up the layer, which are all recorded under the LayerItem's identifier.
        /// </summary>
        public string ItemId
        {
            // The identifier is read and written as a plain string through the same sequence as
            // the other string properties.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getItemId", Handle);
                var __result = Interop.ConvertString(CoreRT_Item_getItemId((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setItemId", Handle);
                CoreRT_Item_setItemId((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets the last modified time.
        /// </summary>
        public CoreDateTime Modified
        {
            // Same handle-to-CoreDateTime wrapping as Created.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getModified", Handle);
                var __result_native = CoreRT_Item_getModified((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreDateTime.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        /// <summary>
        /// Gets or sets the item's name.
        /// </summary>
        public string Name
        {
            // String property using the same getter and setter sequence as AccessInformation.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getName", Handle);
                var __result = Interop.ConvertString(CoreRT_Item_getName((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setName", Handle);
                CoreRT_Item_setName((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Returns the native enum value without conversion. PrivateCreateFromHandle reads the same
        /// value through the raw pointer instead, because no wrapper exists yet at that point.
        /// </summary>
        internal CoreItemType ObjectType
        {
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getObjectType", Handle);
                var __result = CoreRT_Item_getObjectType((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        /// <summary>
        /// Gets or sets the item's snippet (summary).
        /// </summary>
        public string Snippet
        {
            // String property using the same getter and setter sequence as AccessInformation.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getSnippet", Handle);
                var __result = Interop.ConvertString(CoreRT_Item_getSnippet((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setSnippet", Handle);
                CoreRT_Item_setSnippet((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the item's spatial reference name.
        /// </summary>
        public string SpatialReferenceName
        {
            // String property using the same getter and setter sequence as AccessInformation.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getSpatialReferenceName", Handle);
                var __result = Interop.ConvertString(CoreRT_Item_getSpatialReferenceName((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setSpatialReferenceName", Handle);
                CoreRT_Item_setSpatialReferenceName((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the item's array of tags. Tags are short descriptors used to categorize items in the Portal for searches.
        /// </summary>
        public CoreVector Tags
        {
            // Reads the tags as a native vector handle wrapped in a CoreVector. To replace the
            // tags, assign a CoreVector through the setter.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getTags", Handle);
                var __result_native = CoreRT_Item_getTags((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreVector.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            // Passes the vector's native handle and keeps the vector wrapper alive until the
            // native call returns, as the Extent setter does.
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setTags", Handle);
                CoreRT_Item_setTags((IntPtr)this, (IntPtr)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the item's terms of use.
        /// </summary>
        public string TermsOfUse
        {
            // String property using the same getter and setter sequence as AccessInformation.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getTermsOfUse", Handle);
                var __result = Interop.ConvertString(CoreRT_Item_getTermsOfUse((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setTermsOfUse", Handle);
                CoreRT_Item_setTermsOfUse((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets the item's thumbnail <see cref="CoreImage"/> used for display purposes.
        /// </summary>
        public CoreLoadableImage Thumbnail
        {
            // Read-only here: reads return a CoreLoadableImage, while writes go through
            // SetThumbnail with a CoreImage.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getThumbnail", Handle);
                var __result_native = CoreRT_Item_getThumbnail((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreLoadableImage.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        /// <summary>
        /// Gets or sets the item's title.
        /// </summary>
        public string Title
        {
            // String property using the same getter and setter sequence as AccessInformation.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getTitle", Handle);
                var __result = Interop.ConvertString(CoreRT_Item_getTitle((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setTitle", Handle);
                CoreRT_Item_setTitle((IntPtr)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Gets or sets the item's array of type keywords.
        /// Type keywords are similar to tags and are used to categorize items in a Portal.
        /// However, unlike tags, these words do not appear as tags on the item's page in the Portal,
        /// and are primarily used for querying the Portal's items.
        /// </summary>
        /// <remarks>If you use tags in place of keywords when querying a Portal, the returned results could be numerous and quite randomized.</remarks>
        public CoreVector TypeKeywords
        {
            // Same vector handling as Tags: the getter wraps a native vector handle, and the
            // setter passes one and keeps its wrapper alive.
            get
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getTypeKeywords", Handle);
                var __result_native = CoreRT_Item_getTypeKeywords((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
                var __result = CoreVector.PrivateCreateFromHandle(__result_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                IntPtr errorHandle = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setTypeKeywords", Handle);
                CoreRT_Item_setTypeKeywords((IntPtr)this, (IntPtr)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true);
            }
        }

        /// <summary>
        /// Fetches remote data for this item. Used to load metadata for offline use.
        /// </summary>
        public CoreTask FetchDataAsync()
        {
            // Unlike the property accessors, this method uses no GC.KeepAlive. The GCHandle
            // allocated next roots this wrapper for the native call and for as long as the
            // returned task is still running.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_fetchData", Handle);

            // Explicitly track instances and reference count when async calls are in flight
            GCHandle __thisHandle = GCHandle.Alloc(this);

            IntPtr errorHandle = IntPtr.Zero;
            // Native code starts the fetch and returns a task handle immediately instead of the
            // fetched data.
            var __result_native = CoreRT_Item_fetchData((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            // The wrapper can be null, for example when native code returns a zero handle. In that
            // case no completion will ever fire, so the GCHandle is freed at once below.
            var __result = CoreTask.PrivateCreateFromHandle(__result_native);
            if (__result != null)
            {
                // Cleanup when async call tracking has completed
                EventHandler __completedHandler = null;
                // The handler unsubscribes itself first so it runs at most once, then frees the
                // root. The IsAllocated check prevents a second Free if the handle was already
                // released elsewhere. The variable is declared as null first so the lambda can
                // refer to itself.
                __completedHandler = (object o, EventArgs e) =>
                {
                    __result.Completed -= __completedHandler;
                    if (__thisHandle.IsAllocated)
                        __thisHandle.Free();
                };
                __result.Completed += __completedHandler;
            }
            else if (__thisHandle.IsAllocated)
                __thisHandle.Free();
            // CheckError also receives the GCHandle, which is already freed when no task came
            // back.
            Interop.CheckError(errorHandle, true, __thisHandle);
            // Returns the task wrapper, which may be null; callers await completion through that
            // task rather than through this method.
            return __result;
        }

        /// <summary>
        /// Sets the thumbnail image for this <see cref="CoreItem"/> for offline use.
        /// </summary>
        public void SetThumbnail(RuntimeCoreNet.GeneratedWrappers.CoreImage image)
        {
            // Same synchronous sequence as the property setters. KeepAlive(image) keeps the image
            // wrapper's native handle valid until the native call returns.
            IntPtr errorHandle = IntPtr.Zero;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_setThumbnailWithImage", Handle);
            CoreRT_Item_setThumbnailWithImage((IntPtr)this, (IntPtr)image, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(image);
            Interop.CheckError(errorHandle, true);
        }

        /// <summary>
        /// Updates this <see cref="CoreItem"/>'s metadata properties in the Portal.
        /// </summary>
        public CoreTask UpdateItemPropertiesAsync()
        {
            // Uses the same lifetime scheme as FetchDataAsync. The GCHandle roots this wrapper
            // until the returned task raises Completed, and is freed at once if no task is
            // returned.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_updateItemPropertiesAsync", Handle);

            // Explicitly track instances and reference count when async calls are in flight
            GCHandle __thisHandle = GCHandle.Alloc(this);

            IntPtr errorHandle = IntPtr.Zero;
            var __result_native = CoreRT_Item_updateItemPropertiesAsync((IntPtr)this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
            var __result = CoreTask.PrivateCreateFromHandle(__result_native);
            if (__result != null)
            {
                // Cleanup when async call tracking has completed
                EventHandler __completedHandler = null;
                __completedHandler = (object o, EventArgs e) =>
                {
                    __result.Completed -= __completedHandler;
                    if (__thisHandle.IsAllocated)
                        __thisHandle.Free();
                };
                __result.Completed += __completedHandler;
            }
            else if (__thisHandle.IsAllocated)
                __thisHandle.Free();
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __result;
        }

        /// <summary>
        /// Looks up the native instance id from the handle and registers this wrapper under it. A
        /// zero handle skips both steps, leaving InstanceId at 0 and the wrapper out of the table.
        /// </summary>
        protected CoreItem(IntPtr handle) : base(handle)
        {
            RegisterInstance(handle);
        }

        /// <summary>
        /// Takes an id the caller has already read, avoiding a second native query, and registers
        /// without checking the handle.
        /// </summary>
        protected CoreItem(IntPtr handle, long instanceId) : base(handle)
        {
            InstanceId = instanceId;
            _referenceTable.RegisterInstance(this);
        }
        
        /// <summary>
        /// A null reference throws ArgumentNullException. InvalidOperationException is thrown only
        /// while a previous owner is still alive; an owner that has been collected is replaced
        /// without error. The lock makes the check and the assignment atomic with respect to
        /// CreateNewInstanceOwner.
        /// </summary>
        internal void SetInstanceOwner(Esri.ArcGISRuntime.Internal.ICoreInstanceOwner reference)
        {
            if (reference == null)
                throw new ArgumentNullException(nameof(reference));

            lock (this)
            {
                if (_instanceOwner?.Target != null)
                    throw new System.InvalidOperationException("Object instance is already owned.");

                _instanceOwner = new WeakReference(reference);
            }
        }

        /// <summary>
        /// Fast path without a lock: returns the current owner if it is alive and of type T. If the
        /// live owner has a different type, the cast yields null, and the slow path then creates a
        /// T and overwrites the stored owner.
        /// </summary>
        internal T CreateInstanceOwner<T>(Func<CoreItem, T> createMethod)
            where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            return (_instanceOwner?.Target as T) ?? CreateNewInstanceOwner(createMethod);
        }

        /// <summary>
        /// Checks again under the lock so concurrent callers end up sharing one owner. createMethod
        /// runs while the lock is held, and a null result from it throws ArgumentException.
        /// </summary>
        private T CreateNewInstanceOwner<T>(Func<CoreItem, T> createMethod)
            where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            lock (this)
            {
                T reference = _instanceOwner?.Target as T;
                if (reference != null)
                    return reference;

                T newReference = createMethod(this);
                if (newReference == null)
                    throw new ArgumentException(nameof(createMethod));
                _instanceOwner = new WeakReference(newReference);
                return newReference;
            }
        }

        /// <summary>
        /// When a wrapper is already registered for the id, the incoming handle is an extra native
        /// reference to the same item; it is destroyed here and the existing wrapper is returned,
        /// so callers must not use the handle afterwards. When no wrapper is registered, the method
        /// returns null and leaves the handle for the caller to wrap.
        /// </summary>
        protected static CoreItem FromReferenceTable(IntPtr handle, long instanceId)
        {
            CoreItem instance = _referenceTable.GetInstance(instanceId);
            if (instance != null)
            {
                // The Core object may have been destroyed if it has multiple
                // .Net instances wrapping it. In that case when we remove it from
                // the table we'll need to destroy the underlying object here. 
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_destroy", handle);
                CoreRT_Item_destroy(handle, &errorHandle);
                // Records the destruction with HandleDestroyed instead of closing the trace with
                // EndNativeCall.
                InteropTrace.Log.HandleDestroyed(callId, handle);
                Interop.CheckError(errorHandle, true);
                return instance;
            }

            return null;
        }

        /// <summary>
        /// Returns null when no wrapper is registered for the id, when that wrapper has no owner,
        /// when the owner has been collected, or when the owner is not of type T.
        /// </summary>
        internal static T FromInstanceId<T>(long instanceId) where T : class, Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
        {
            var instance = _referenceTable.GetInstance(instanceId);
            return instance?._instanceOwner?.Target as T;
        }
        
        /// <summary>
        /// A zero handle leaves InstanceId unchanged and the wrapper unregistered, so
        /// FromInstanceId cannot find it.
        /// </summary>
        protected void RegisterInstance(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                InstanceId = GetCoreInstanceId(handle);
                _referenceTable.RegisterInstance(this);
            }
        }

        /// <summary>
        /// Static and works on a raw pointer, so it can be called before any wrapper exists; for
        /// that reason no KeepAlive is involved.
        /// </summary>
        protected static long GetCoreInstanceId(IntPtr handle)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getInstanceId", handle);
            var instanceId = CoreRT_Item_getInstanceId(handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true);
            return instanceId;
        }

        /// <summary>
        /// Clears the owner, removes this id from the table, destroys the native object, and then
        /// zeros the handle. Removing the entry first means FromReferenceTable no longer finds this
        /// wrapper for the id. A second call finds a zero handle and only reports that there was no
        /// error.
        /// </summary>
        protected override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            if (this.Handle != IntPtr.Zero)
            {
                lock (this)
                {
                    _instanceOwner = null;
                }

                _referenceTable.UnregisterInstance(InstanceId);
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_destroy", Handle);
                CoreRT_Item_destroy((IntPtr)this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
                this.SetHandle(IntPtr.Zero);
            }
            else
                *errorInfoHandle = IntPtr.Zero;
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Trace for an item with instance id 42. If 42 is already in the table, FromReferenceTable
        /// destroys ptr and the registered wrapper is returned. Otherwise the object type is read:
        /// PortalItem builds a CorePortalItem and LocalItem builds a CoreLocalItem, each given both
        /// ptr and 42. A zero pointer returns null before any native call is made.
        /// </summary>
        internal static CoreItem PrivateCreateFromHandle(System.IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;

            long instanceId = GetCoreInstanceId(ptr);
            // The pattern match also rejects a null lookup result, so execution continues to the
            // type switch only when no wrapper is registered.
            if (FromReferenceTable(ptr, instanceId) is CoreItem result)
                return result;

            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Item_getObjectType", ptr);
            var rtnObjectType = CoreRT_Item_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, true);

            switch (rtnObjectType)
            {
                case CoreItemType.PortalItem:
                    return CorePortalItem.PrivateCreateFromHandleInternal_CorePortalItem(ptr, instanceId); 
                case CoreItemType.LocalItem:
                    return CoreLocalItem.PrivateCreateFromHandleInternal_CoreLocalItem(ptr, instanceId);
            }
            // Any other object type is rejected, with its value included in the exception message.
            throw new NotSupportedException("Unable to create instance of CoreItem for ObjectType " + rtnObjectType);
        }
    }

}
