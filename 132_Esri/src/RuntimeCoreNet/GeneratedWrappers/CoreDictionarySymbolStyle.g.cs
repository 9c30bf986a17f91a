using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDictionarySymbolStyle : CoreSymbolStyle
    {
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionarySymbolStyle_createWithPortalItem(nint portalItem, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionarySymbolStyle_getConfigurations(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_DictionarySymbolStyle_getDictionaryName(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionarySymbolStyle_getSymbolAsync(nint thisHandle, nint attributes, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionarySymbolStyle_getSymbologyFieldNames(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionarySymbolStyle_getTextFieldNames(nint thisHandle, nint* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionarySymbolStyle_createDictionarySymbolStyleFromURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string webStyleUrl, nint* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionarySymbolStyle_createFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string styleFile, nint* outErrorHandle);



        private CoreDictionarySymbolStyle(nint handle) : base(handle)
        {
        }

        static CoreDictionarySymbolStyle()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        internal static new CoreDictionarySymbolStyle? PrivateCreateFromHandle(nint handle)
        {
            CoreDictionarySymbolStyle? ret = null;
            if (handle != global::System.IntPtr.Zero)
            {
                ret = new CoreDictionarySymbolStyle(handle);
            }
            return ret;
        }
        internal static new CoreDictionarySymbolStyle PrivateCreateFromHandleInternal_CoreDictionarySymbolStyle(nint handle)
        {
            // Always returns a new instance, does not save it in the table
            return new CoreDictionarySymbolStyle(handle);
        }
        public CoreDictionarySymbolStyle(CorePortalItem portalItem) : this(global::System.IntPtr.Zero)
        {
            unsafe
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyle_createWithPortalItem", global::System.IntPtr.Zero);
                nint retVal = CoreRT_DictionarySymbolStyle_createWithPortalItem((nint)portalItem, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                global::System.GC.KeepAlive(portalItem);
                SetHandle(retVal);
                if (errorHandle != global::System.IntPtr.Zero)
                {
                    Dispose();
                }
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
            }
        }
        /// <summary>Returns the list of configurations for the dictionary symbol style.</summary>
        public CoreArray Configurations
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyle_getConfigurations", Handle);
                    var retVal = CoreRT_DictionarySymbolStyle_getConfigurations((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                    var ret = CoreArray.PrivateCreateFromHandle(retVal);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return ret!;
                }
            }
        }
        /// <summary>Returns the dictionary that defines the style.</summary>
        public string DictionaryName
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyle_getDictionaryName", Handle);
                    var retVal = Interop.ConvertString(CoreRT_DictionarySymbolStyle_getDictionaryName((nint)this, &errorHandle));
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return retVal;
                }
            }
        }

        /// <summary>Returns the field (column) names that can be used in symbology field overrides.</summary>
        public CoreArray SymbologyFieldNames
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyle_getSymbologyFieldNames", Handle);
                    var retVal = CoreRT_DictionarySymbolStyle_getSymbologyFieldNames((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                    var ret = CoreArray.PrivateCreateFromHandle(retVal);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return ret!;
                }
            }
        }
        /// <summary>Returns the field (column) names that can be used in text field overrides.</summary>
        public CoreArray TextFieldNames
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyle_getTextFieldNames", Handle);
                    var retVal = CoreRT_DictionarySymbolStyle_getTextFieldNames((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                    var ret = CoreArray.PrivateCreateFromHandle(retVal);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return ret!;
                }
            }
        }

        /// <summary>Creates a dictionary symbol style from the specified style URL.</summary>
        public static CoreDictionarySymbolStyle? CreateDictionarySymbolStyleFromURL(string webStyleUrl)
        {
            unsafe
            {
                global::System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyle_createDictionarySymbolStyleFromURL", global::System.IntPtr.Zero);
                var retVal = CoreRT_DictionarySymbolStyle_createDictionarySymbolStyleFromURL(Interop.PassStringToCore(webStyleUrl), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var ret = CoreDictionarySymbolStyle.PrivateCreateFromHandle(retVal);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                return ret;
            }
        }
        /// <summary>Create a <see cref="CoreDictionarySymbolStyle" /> for a local StyleX file.</summary>
        public static CoreDictionarySymbolStyle? CreateFromFile(string styleFile)
        {
            unsafe
            {
                global::System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyle_createFromFile", global::System.IntPtr.Zero);
                var retVal = CoreRT_DictionarySymbolStyle_createFromFile(Interop.PassStringToCore(styleFile), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var ret = CoreDictionarySymbolStyle.PrivateCreateFromHandle(retVal);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                return ret;
            }
        }
        public CoreTask GetSymbolAsync(CoreDictionary attributes)
        {
            unsafe
            {
                var completedHandler = default(EventHandler?);
                global::System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionarySymbolStyle_getSymbolAsync", Handle);
                var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
                var retVal = CoreRT_DictionarySymbolStyle_getSymbolAsync((nint)this, (nint)attributes, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                var ret = CoreTask.PrivateCreateFromHandle(retVal);
                global::System.GC.KeepAlive(attributes);
                if (ret != null)
                {
                    completedHandler = (o, e) =>
                    {
                        ret.Completed -= completedHandler;
                        if (thisHandle.IsAllocated)
                        {
                            thisHandle.Free();
                        }
                    };
                    ret.Completed += completedHandler;
                }
                else
                {
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                }
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true, thisHandle);
                return ret!;
            }
        }
    }
}
