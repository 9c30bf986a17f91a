/*
 * Wraps a native popup built from a geo element and a popup definition, and exposes its title,
 * symbol, evaluated elements, field values, formatted values, template substitution and user-input
 * geometry. Every member follows one sequence: it opens an InteropTrace entry, calls the native
 * function with this wrapper's handle and an error out-parameter, closes the trace entry, and
 * wraps the returned handle or converts the returned string. It then calls GC.KeepAlive on the
 * wrapper and its arguments, and Interop.CheckError throws if the native side reported an error.
 * EvaluateExpressionsAsync also pins this popup with a GCHandle until the returned task signals
 * completion. The native object is released through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;
using static System.FormattableString;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Marshalling;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CorePopup : CoreWrapperBase
    {
        /// <summary>
        /// Both the geo element and the popup definition reach native code only as handles.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_createWithGeoElement", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_createWithGeoElement(IntPtr geoElement, IntPtr popupDefinition, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Popup_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a native task handle; EvaluateExpressionsAsync wraps it in a CoreTask.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_evaluateExpressionsAsync", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_evaluateExpressionsAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_fromGeoElement", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_fromGeoElement(IntPtr geoElement, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getEvaluatedElements", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_getEvaluatedElements(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getFieldValue", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_getFieldValue(IntPtr thisHandle, IntPtr popupField, IntPtr* outErrorHandle);

        /// <summary>
        /// Declared as a source-generated partial method so that the fieldName string can be
        /// marshalled to native code as a UTF-8 string.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getFieldValueFromStringAndPopupElement")]
        internal static unsafe partial IntPtr CoreRT_Popup_getFieldValueFromStringAndPopupElement(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string fieldName, IntPtr popupElement, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString rather than a handle; callers turn it into a managed string
        /// with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getFormattedValue", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_Popup_getFormattedValue(IntPtr thisHandle, IntPtr popupField, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getGeoElement", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_getGeoElement(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getPopupDefinition", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_getPopupDefinition(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getRequestables", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_getRequestables(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getSymbol", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_getSymbol(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getTitle", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_Popup_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_getUserInput", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_Popup_getUserInput(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_setUserInput", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Popup_setUserInput(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Also generated as a partial method, for the same reason: the template string is
        /// marshalled to native code as UTF-8.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_substitute")]
        internal static unsafe partial CoreInteropString CoreRT_Popup_substitute(IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string templatedString, IntPtr* outErrorHandle);

        /// <summary>
        /// Static and free of handles: it takes an enum value and returns a CoreDateTimeFormat
        /// value directly.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Popup_toDateTimeFormat", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreDateTimeFormat CoreRT_Popup_toDateTimeFormat(CorePopupDateFormat popupDateFormat, IntPtr* outErrorHandle);


        // Hidden constructor
        private CorePopup(IntPtr handle) : base(handle)
        {
        }


        /// <summary>
        /// C# runs a static constructor once, before the first instance is created or any static
        /// member is used, so this initialization always happens before any native call made
        /// through this class.
        /// </summary>
        static CorePopup()
        {
            // Ensure static constructors have been run before any native code is called
            // Make use of a AOT-friendly way to do SDK static initialization
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        // Implementation of object destruction
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Passes this object's own handle to the trace, unlike the constructor, which passes
            // IntPtr.Zero because no native object exists yet.
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_destroy", this.Handle);
            // Any native error is written to the caller's errorInfoHandle instead of being checked
            // here, so the caller decides how to report it.
            CoreRT_Popup_destroy(this, errorInfoHandle);
            // HandleDestroyed closes the trace entry in place of EndNativeCall and records that
            // the handle is gone.
            InteropTrace.Log.HandleDestroyed(key, Handle);
}

        protected override void DisposeCallbacks()
        {
            // There are no managed callbacks.
        }

        /// <summary>
        /// A zero handle produces null, so native calls that return no popup surface as null, for
        /// example FromGeoElement.
        /// </summary>
        internal static CorePopup PrivateCreateFromHandle(IntPtr handle)
        {
            CorePopup result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CorePopup(handle);
            }

            return result;
        }

        /// <summary>
        /// Wraps even a zero handle, with no null check.
        /// </summary>
        internal static CorePopup PrivateCreateFromHandleInternal_CorePopup(IntPtr handle)
        {
            return new CorePopup(handle);
        }

        // Public constructors and destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <exception cref="RuntimeCoreNet.RuntimeCoreNetException">On error.</exception>
        public unsafe CorePopup(CoreElement geoElement, CorePopupDefinition popupDefinition) : this(IntPtr.Zero)
        {
            IntPtr errorHandle;
            // IntPtr.Zero is traced as the object handle because the popup is not created until
            // the call below.
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_createWithGeoElement", IntPtr.Zero);

            IntPtr handle = CoreRT_Popup_createWithGeoElement(geoElement, popupDefinition, &errorHandle);
            InteropTrace.Log.EndNativeCall(key, handle, errorHandle);

            // Both arguments stay reachable until the native create call has returned; otherwise
            // either finalizer could release a native object that the call is still reading.
            GC.KeepAlive(geoElement); // De-GC root arguments
            GC.KeepAlive(popupDefinition); // De-GC root arguments

            // Set the handle and ID.
            SetHandle(handle);

            // If creating the wrapper instance failed, destroy the native object we created.
            if (errorHandle != IntPtr.Zero)
            {
                // On failure the newly stored handle is released here, before CheckError throws.
                Dispose();
            }
            Interop.CheckError(errorHandle, true);
}

        // Interface
        public unsafe CoreArray EvaluatedElements
        {
            get
            {
                IntPtr errorHandle;
                long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getEvaluatedElements", this.Handle);
                IntPtr _result = CoreRT_Popup_getEvaluatedElements(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(key, _result, errorHandle);
                // The array is wrapped before the error check runs, so on error the exception is
                // thrown after a wrapper may already exist.
                var returnValue = CoreArray.PrivateCreateFromHandle(_result);

                // Keeps this popup alive until the native getter has returned; otherwise the popup
                // could be finalized during the call, because `this` is not used afterwards.
                GC.KeepAlive(this); // De-GC root arguments


                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
        public unsafe CoreElement GeoElement
        {
            get
            {
                IntPtr errorHandle;
                long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getGeoElement", this.Handle);
                IntPtr _result = CoreRT_Popup_getGeoElement(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(key, _result, errorHandle);
                // A zero handle passed to CoreElement.PrivateCreateFromHandle decides what the
                // caller sees when the popup has no geo element.
                var returnValue = CoreElement.PrivateCreateFromHandle(_result);

                GC.KeepAlive(this); // De-GC root arguments


                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
        public unsafe CorePopupDefinition PopupDefinition
        {
            get
            {
                IntPtr errorHandle;
                long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getPopupDefinition", this.Handle);
                IntPtr _result = CoreRT_Popup_getPopupDefinition(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(key, _result, errorHandle);
                var returnValue = CorePopupDefinition.PrivateCreateFromHandle(_result);

                GC.KeepAlive(this); // De-GC root arguments


                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
        /// <summary>
        /// Internal only: it exposes the popup's requestables as an observable array.
        /// </summary>
        internal unsafe CoreArrayObservable Requestables
        {
            get
            {
                IntPtr errorHandle;
                long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getRequestables", this.Handle);
                IntPtr _result = CoreRT_Popup_getRequestables(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(key, _result, errorHandle);
                var returnValue = CoreArrayObservable.PrivateCreateFromHandle(_result);

                GC.KeepAlive(this); // De-GC root arguments


                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
        public unsafe CoreSymbol Symbol
        {
            get
            {
                IntPtr errorHandle;
                long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getSymbol", this.Handle);
                IntPtr _result = CoreRT_Popup_getSymbol(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(key, _result, errorHandle);
                var returnValue = CoreSymbol.PrivateCreateFromHandle(_result);

                GC.KeepAlive(this); // De-GC root arguments


                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
        public unsafe string Title
        {
            get
            {
                IntPtr errorHandle;
                long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getTitle", this.Handle);
                // The native string is converted before EndNativeCall, which therefore records
                // IntPtr.Zero as its result, since no handle was returned.
                string returnValue = Interop.ConvertString(CoreRT_Popup_getTitle(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(key, IntPtr.Zero, errorHandle);


                GC.KeepAlive(this); // De-GC root arguments


                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
        public unsafe CoreGeometry UserInput
        {
            get
            {
                IntPtr errorHandle;
                long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getUserInput", this.Handle);
                // The user-input geometry comes back as a handle and is wrapped in CoreGeometry.
                IntPtr _result = CoreRT_Popup_getUserInput(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(key, _result, errorHandle);
                var returnValue = CoreGeometry.PrivateCreateFromHandle(_result);

                GC.KeepAlive(this); // De-GC root arguments


                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
            set
            {
                IntPtr errorHandle;
                long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_setUserInput", this.Handle);
                // The value geometry is passed as its native handle.
                CoreRT_Popup_setUserInput(this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(key, IntPtr.Zero, errorHandle);

                GC.KeepAlive(this); // De-GC root arguments
                // Keeps the assigned geometry reachable until native code has taken it.
                GC.KeepAlive(value); // De-GC root arguments

                Interop.CheckError(errorHandle, true);
}
        }
        // Return Type: CoreTask
        public unsafe CoreTask EvaluateExpressionsAsync()
        {
            IntPtr errorHandle;
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_evaluateExpressionsAsync", this.Handle);
            // Pins this popup so it cannot be collected while the native evaluation still runs;
            // the GCHandle is freed once the task completes or when no task is returned.
            var thisHandle = GCHandle.Alloc(this);
            
            IntPtr resultHandle = CoreRT_Popup_evaluateExpressionsAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(key, resultHandle, errorHandle);


            var __retVal = CoreTask.PrivateCreateFromHandle(resultHandle);
            if (__retVal != null)
            {
                // Completion event
                EventHandler __Completed = null;
                // The delegate reads __Completed, so the variable is declared as null first and
                // assigned afterwards; that is what lets the handler remove itself.
                __Completed = delegate (object o, EventArgs e)
                {
                    // Unsubscribing makes the handler run at most once and stops the task from
                    // holding on to this closure.
                    __retVal.Completed -= __Completed;

                    // The IsAllocated check guards Free, because GCHandle.Free throws on a handle
                    // that is not allocated.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }


                };
                __retVal.Completed += __Completed;
}
            else
            {
                // No task came back, so no completion event will fire; the pin is released here
                // instead.
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }

            // The GCHandle is passed along with the error handle when the error is checked.
            Interop.CheckError(errorHandle, true, thisHandle);
            return __retVal;
        }
        /// <summary>
        /// Static, so the trace gets IntPtr.Zero as the object handle; a zero native result becomes
        /// a null popup through PrivateCreateFromHandle.
        /// </summary>
        public static unsafe CorePopup FromGeoElement(CoreElement geoElement)
        {
            IntPtr errorHandle;
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_fromGeoElement", IntPtr.Zero);

            IntPtr _result = CoreRT_Popup_fromGeoElement(geoElement, &errorHandle);
            InteropTrace.Log.EndNativeCall(key, _result, errorHandle);

            var returnValue = PrivateCreateFromHandle(_result);

            // geoElement stays reachable until the native lookup has returned.
            GC.KeepAlive(geoElement); // De-GC root arguments


            Interop.CheckError(errorHandle, true);
            return returnValue;
}
        /// <summary>
        /// Looks up a field's value by passing the popup field's handle; the result is wrapped as a
        /// CoreElement.
        /// </summary>
        internal unsafe CoreElement GetFieldValue(CorePopupField popupField)
        {
            IntPtr errorHandle;
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getFieldValue", this.Handle);
            IntPtr _result = CoreRT_Popup_getFieldValue(this, popupField, &errorHandle);
            InteropTrace.Log.EndNativeCall(key, _result, errorHandle);
            var returnValue = CoreElement.PrivateCreateFromHandle(_result);

            GC.KeepAlive(this); // De-GC root arguments
            // popupField stays reachable until the native call has read it.
            GC.KeepAlive(popupField); // De-GC root arguments

            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        /// <summary>
        /// The field is named by a string rather than a field object; the name goes through
        /// Interop.PassStringToCore and is then marshalled as UTF-8 together with the popup
        /// element's handle.
        /// </summary>
        internal unsafe CoreElement GetFieldValue(string fieldName, CorePopupElement popupElement)
        {
            IntPtr errorHandle;
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getFieldValueFromStringAndPopupElement", this.Handle);
            IntPtr _result = CoreRT_Popup_getFieldValueFromStringAndPopupElement(this, Interop.PassStringToCore(fieldName), popupElement, &errorHandle);
            InteropTrace.Log.EndNativeCall(key, _result, errorHandle);
            var returnValue = CoreElement.PrivateCreateFromHandle(_result);

            GC.KeepAlive(this); // De-GC root arguments
            // popupElement stays reachable for the call; the string argument has already been
            // marshalled to native memory.
            GC.KeepAlive(popupElement); // De-GC root arguments

            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        public unsafe string GetFormattedValue(CorePopupField popupField)
        {
            IntPtr errorHandle;
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_getFormattedValue", this.Handle);
            // Converts the native formatted value with Interop.ConvertString; EndNativeCall
            // therefore records IntPtr.Zero as its result.
            string returnValue = Interop.ConvertString(CoreRT_Popup_getFormattedValue(this, popupField, &errorHandle));
            InteropTrace.Log.EndNativeCall(key, IntPtr.Zero, errorHandle);


            GC.KeepAlive(this); // De-GC root arguments
            GC.KeepAlive(popupField); // De-GC root arguments

            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        /// <summary>
        /// Sends a template string to native code and returns the converted result, under the same
        /// conversion rules as Title.
        /// </summary>
        internal unsafe string Substitute(string templatedString)
        {
            IntPtr errorHandle;
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_substitute", this.Handle);
            // The template goes through Interop.PassStringToCore and is then marshalled as UTF-8;
            // the native CoreInteropString result is converted back into a managed string.
            string returnValue = Interop.ConvertString(CoreRT_Popup_substitute(this, Interop.PassStringToCore(templatedString), &errorHandle));
            InteropTrace.Log.EndNativeCall(key, IntPtr.Zero, errorHandle);


            GC.KeepAlive(this); // De-GC root arguments


            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        /// <summary>
        /// No wrapper objects are involved, so there is nothing to keep alive; only the error check
        /// follows the call.
        /// </summary>
        internal static unsafe CoreDateTimeFormat ToDateTimeFormat(CorePopupDateFormat popupDateFormat)
        {
            IntPtr errorHandle;
            long key = InteropTrace.Log.BeginNativeCall("CoreRT_Popup_toDateTimeFormat", IntPtr.Zero);

            // The date format comes back as a value, not a handle, so nothing is wrapped.
            var returnValue = CoreRT_Popup_toDateTimeFormat(popupDateFormat, &errorHandle);
            InteropTrace.Log.EndNativeCall(key, IntPtr.Zero, errorHandle);


            Interop.CheckError(errorHandle, true);
            return returnValue;
}
    }
}
