/*
 * Wraps one native offline map item record (title, snippet, description, access information, terms
 * of use, tags and thumbnail) in a managed object that holds its native handle. Every accessor
 * follows the same sequence: open a trace entry, call the native export with the wrapper and the
 * address of a local error slot, close the trace entry, keep the wrapper alive, and only then pass
 * the error slot to Interop.CheckError. Strings cross the boundary as UTF-8. Outgoing strings go
 * through Interop.PassStringToCore, and returned CoreInteropString values go through
 * Interop.ConvertString. Object-valued properties exchange raw handles, and returned handles are
 * rewrapped through the element type's PrivateCreateFromHandle. Wrappers are not cached by handle,
 * so each wrap produces a separate managed object.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreOfflineMapItemInfo : CoreWrapperBase
    {
        #region P/Invoke CoreRT_OfflineMapItemInfo

        #region HasDestructor

        #region CoreRT_OfflineMapItemInfo_create

        /// <summary>
        /// Creates an empty native record and returns its handle. The error is written through the
        /// pointer, so callers pass the address of a local error slot.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_create", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_OfflineMapItemInfo_create(IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_create

        #region CoreRT_OfflineMapItemInfo_destroy

        /// <summary>
        /// Releases the native record behind thisHandle. PrivateDestroyHandle calls it inside a
        /// trace entry.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_destroy", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapItemInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_destroy

        #endregion // HasDestructor
        #region StringValue

        #region CoreRT_OfflineMapItemInfo_setAccessInformation

        /// <summary>
        /// StringMarshalling.Utf8 makes the interop layer pass the managed string argument as a
        /// UTF-8 buffer for this call. The other four string setters below are declared the same
        /// way.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_setAccessInformation", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapItemInfo_setAccessInformation(IntPtr thisHandle, string value, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_setAccessInformation

        #region CoreRT_OfflineMapItemInfo_setDescription

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_setDescription", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapItemInfo_setDescription(IntPtr thisHandle, string value, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_setDescription

        #region CoreRT_OfflineMapItemInfo_setSnippet

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_setSnippet", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapItemInfo_setSnippet(IntPtr thisHandle, string value, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_setSnippet

        #region CoreRT_OfflineMapItemInfo_setTermsOfUse

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_setTermsOfUse", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapItemInfo_setTermsOfUse(IntPtr thisHandle, string value, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_setTermsOfUse

        #region CoreRT_OfflineMapItemInfo_setTitle

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_setTitle", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapItemInfo_setTitle(IntPtr thisHandle, string value, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_setTitle

        #endregion // StringValue
        #region String

        #region CoreRT_OfflineMapItemInfo_getAccessInformation

        /// <summary>
        /// The getters return CoreInteropString instead of string, so each call site converts the
        /// text itself with Interop.ConvertString rather than leaving it to the marshaller.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_getAccessInformation", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial CoreInteropString CoreRT_OfflineMapItemInfo_getAccessInformation(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_getAccessInformation

        #region CoreRT_OfflineMapItemInfo_getDescription

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_getDescription", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial CoreInteropString CoreRT_OfflineMapItemInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_getDescription

        #region CoreRT_OfflineMapItemInfo_getSnippet

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_getSnippet", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial CoreInteropString CoreRT_OfflineMapItemInfo_getSnippet(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_getSnippet

        #region CoreRT_OfflineMapItemInfo_getTermsOfUse

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_getTermsOfUse", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial CoreInteropString CoreRT_OfflineMapItemInfo_getTermsOfUse(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_getTermsOfUse

        #region CoreRT_OfflineMapItemInfo_getTitle

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_getTitle", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial CoreInteropString CoreRT_OfflineMapItemInfo_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_getTitle

        #endregion // String

        #region Vector

        #region CoreRT_OfflineMapItemInfo_getTags

        /// <summary>
        /// Returns a raw handle to a native vector, which the Tags getter wraps in CoreVector.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_getTags", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_OfflineMapItemInfo_getTags(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_getTags

        #endregion // Vector

        #region WrapperObject

        #region CoreRT_OfflineMapItemInfo_setTags

        /// <summary>
        /// Takes the vector as a raw IntPtr. The Tags setter passes a CoreVector here, which is
        /// converted implicitly to IntPtr.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_setTags", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapItemInfo_setTags(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_setTags

        #region CoreRT_OfflineMapItemInfo_getThumbnail

        /// <summary>
        /// Returns a raw image handle, which the Thumbnail getter wraps in CoreImage.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_getThumbnail", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_OfflineMapItemInfo_getThumbnail(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_getThumbnail

        #region CoreRT_OfflineMapItemInfo_setThumbnail

        /// <summary>
        /// Takes the image as a raw IntPtr. The Thumbnail setter supplies it by implicit conversion
        /// from CoreImage.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OfflineMapItemInfo_setThumbnail", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_OfflineMapItemInfo_setThumbnail(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        #endregion // CoreRT_OfflineMapItemInfo_setThumbnail

        #endregion // WrapperObject

        #endregion // P/Invoke CoreRT_OfflineMapItemInfo
        /// <summary>
        /// Wraps an existing handle without calling native code. The factory methods use it, and
        /// the public constructor uses it with IntPtr.Zero as its first step.
        /// </summary>
        private CoreOfflineMapItemInfo(IntPtr handle)
            : base(handle)
        {
        }
        /// <summary>
        /// Destroys the native record between a trace start and a HandleDestroyed trace entry.
        /// Failures go into the caller's error slot and are not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_destroy", Handle);
        // The wrapper itself is passed where an IntPtr is expected, so an implicit conversion to
        // IntPtr supplies the handle.
        CoreRT_OfflineMapItemInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// Maps a zero handle to null, so a native getter that returns no object yields a null
        /// wrapper. Any other handle gets a fresh wrapper, so two calls with the same handle give
        /// two distinct managed objects.
        /// </summary>
        internal static CoreOfflineMapItemInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreOfflineMapItemInfo instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreOfflineMapItemInfo(handle);
            }

            return instance;
        }

        internal static CoreOfflineMapItemInfo PrivateCreateFromHandleInternal_CoreOfflineMapItemInfo(IntPtr handle)
        {
            // Wraps unconditionally, with no zero check, so a zero handle produces a wrapper
            // holding IntPtr.Zero instead of null.
            return new CoreOfflineMapItemInfo(handle);
        }
        /// <summary>
        /// Builds the wrapper empty through the private constructor, then creates the native record
        /// and attaches its handle.
        /// </summary>
        public unsafe CoreOfflineMapItemInfo()
            : this(IntPtr.Zero)
        {
            IntPtr thisHandle;
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_create", IntPtr.Zero);
            thisHandle = CoreRT_OfflineMapItemInfo_create(&errorInfoHandle);
            // The new handle is logged as the call's result, so the trace links later calls to
            // this creation.
            InteropTrace.Log.EndNativeCall(callId, thisHandle, errorInfoHandle);
            // The handle is attached before the error check, so the Dispose call on failure acts
            // on whatever handle the native create returned.
            SetHandle(thisHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }

            // Runs after Dispose, so by the time an error is raised the failed wrapper has already
            // been disposed.
            Interop.CheckError(errorInfoHandle);
        }
        public unsafe string AccessInformation
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_getAccessInformation", Handle);
                // The native call is nested inside ConvertString, so the text is converted before
                // the error slot is examined. CheckError decides afterwards whether the result is
                // used.
                string returnValue = Interop.ConvertString(CoreRT_OfflineMapItemInfo_getAccessInformation(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Keeps the wrapper reachable until the native call has returned. After being
                // converted to a raw handle, nothing else would stop the collector from reclaiming
                // it during the call.
                GC.KeepAlive(this);
                // Checked last, after tracing and KeepAlive, so the trace entry is closed even
                // when the check raises an error.
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_setAccessInformation", Handle);
                // The value goes through PassStringToCore before UTF-8 marshalling. How a null
                // value is treated is decided there, not here.
                CoreRT_OfflineMapItemInfo_setAccessInformation(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }
        /// <summary>
        /// Uses the same get and set sequence as AccessInformation, against the description
        /// exports.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_getDescription", Handle);
                string returnValue = Interop.ConvertString(CoreRT_OfflineMapItemInfo_getDescription(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_setDescription", Handle);
                CoreRT_OfflineMapItemInfo_setDescription(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }
        /// <summary>
        /// Uses the same get and set sequence as AccessInformation, against the snippet exports.
        /// </summary>
        public unsafe string Snippet
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_getSnippet", Handle);
                string returnValue = Interop.ConvertString(CoreRT_OfflineMapItemInfo_getSnippet(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_setSnippet", Handle);
                CoreRT_OfflineMapItemInfo_setSnippet(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }
        public unsafe CoreVector Tags
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_getTags", Handle);
                // The returned vector handle is passed to the trace as the call result, unlike the
                // string getters, which log IntPtr.Zero.
                IntPtr returnValue = CoreRT_OfflineMapItemInfo_getTags(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
                // Wrapped before the error check, so CheckError runs only after any returned
                // handle has a wrapper.
                var returnObject = CoreVector.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnObject;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_setTags", Handle);
                // value is passed where an IntPtr is expected, so CoreVector's implicit conversion
                // supplies its handle.
                CoreRT_OfflineMapItemInfo_setTags(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // The argument is kept alive as well as the receiver, because native code received
                // both only as raw handles.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }
        /// <summary>
        /// Uses the same get and set sequence as AccessInformation, against the terms-of-use
        /// exports.
        /// </summary>
        public unsafe string TermsOfUse
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_getTermsOfUse", Handle);
                string returnValue = Interop.ConvertString(CoreRT_OfflineMapItemInfo_getTermsOfUse(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_setTermsOfUse", Handle);
                CoreRT_OfflineMapItemInfo_setTermsOfUse(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }
        public unsafe CoreImage Thumbnail
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_getThumbnail", Handle);
                IntPtr returnValue = CoreRT_OfflineMapItemInfo_getThumbnail(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
                // Wrapped the same way as Tags, through CoreImage.PrivateCreateFromHandle and
                // before CheckError.
                var returnObject = CoreImage.PrivateCreateFromHandle(returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnObject;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_setThumbnail", Handle);
                CoreRT_OfflineMapItemInfo_setThumbnail(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // The image, like the receiver, reached native code only as a raw handle, so it is
                // kept alive until the call returns.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle);
            }
        }
        /// <summary>
        /// Uses the same get and set sequence as AccessInformation, against the title exports.
        /// </summary>
        public unsafe string Title
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_getTitle", Handle);
                string returnValue = Interop.ConvertString(CoreRT_OfflineMapItemInfo_getTitle(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return returnValue;
            }

            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OfflineMapItemInfo_setTitle", Handle);
                CoreRT_OfflineMapItemInfo_setTitle(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }
    }
}
