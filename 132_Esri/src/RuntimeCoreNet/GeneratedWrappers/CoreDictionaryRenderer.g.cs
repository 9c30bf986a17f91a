using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreDictionaryRenderer : CoreRenderer
    {
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionaryRenderer_createWithDictionarySymbolStyle(nint dictionarySymbolStyle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionaryRenderer_createWithDictionarySymbolStyleAndOverrides(nint dictionarySymbolStyle, nint symbologyFieldOverrides, nint textFieldOverrides, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionaryRenderer_getDictionarySymbolStyle(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionaryRenderer_getScaleExpression(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionaryRenderer_getSymbologyFieldOverrides(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_DictionaryRenderer_getTextFieldOverrides(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [global::System.Obsolete(@"100.6.0 Use the DictionarySymbolStyleConfiguration settings instead.")]
        private static unsafe partial double CoreRT_DictionaryRenderer_getTextVisibilityMaxScale(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [global::System.Obsolete(@"100.6.0 Use the DictionarySymbolStyleConfiguration settings instead.")]
        private static unsafe partial double CoreRT_DictionaryRenderer_getTextVisibilityMinScale(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [global::System.Obsolete(@"100.6.0 Use the DictionarySymbolStyleConfiguration settings instead.")]
        private static unsafe partial sbyte CoreRT_DictionaryRenderer_getTextVisible(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionaryRenderer_setDictionarySymbolStyle(nint thisHandle, nint value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionaryRenderer_setScaleExpression(nint thisHandle, nint value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionaryRenderer_setSymbologyFieldOverrides(nint thisHandle, nint value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionaryRenderer_setTextFieldOverrides(nint thisHandle, nint value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionaryRenderer_setTextVisibilityMaxScale(nint thisHandle, double value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionaryRenderer_setTextVisibilityMinScale(nint thisHandle, double value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_DictionaryRenderer_setTextVisible(nint thisHandle, sbyte value, nint* outErrorHandle);

        private CoreDictionaryRenderer(nint handle) : base(handle)
        {
        }
        private CoreDictionaryRenderer(nint handle, long instanceId) : base(handle, instanceId)
        {
        }
        internal static new CoreDictionaryRenderer? PrivateCreateFromHandle(nint handle)
        {
            CoreDictionaryRenderer? ret = null;
            if (handle != global::System.IntPtr.Zero)
            {
                var instanceId = CoreRenderer.GetCoreInstanceId(handle);
                ret = CoreRenderer.FromReferenceTable(handle, instanceId) as CoreDictionaryRenderer ?? new CoreDictionaryRenderer(handle, instanceId);
            }
            return ret;
        }
        internal static new CoreDictionaryRenderer PrivateCreateFromHandleInternal_CoreDictionaryRenderer(nint handle, long instanceId)
        {
            // Always returns a new instance, does not save it in the table
            return new CoreDictionaryRenderer(handle, instanceId);
        }
        public CoreDictionaryRenderer(CoreDictionarySymbolStyle dictionarySymbolStyle) : this(global::System.IntPtr.Zero)
        {
            unsafe
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_createWithDictionarySymbolStyle", global::System.IntPtr.Zero);
                nint retVal = CoreRT_DictionaryRenderer_createWithDictionarySymbolStyle((nint)dictionarySymbolStyle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                global::System.GC.KeepAlive(dictionarySymbolStyle);
                SetHandle(retVal);
                if (errorHandle != global::System.IntPtr.Zero)
                {
                    Dispose();
                }
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                RegisterInstance(retVal);
            }
        }

        /// <summary>Creates a dictionary renderer from a dictionary symbol style. This constructor allows developers to override the way that certain field values or string substitutions of field values are symbolized and displayed. Value substitution is performed AFTER symbology field override is applied. NOTE: This method is meant for use with a single Feature Layer. If you wish to set Dictionary Renderer overrides, you should create a new Symbol Style instance for each Feature Layer you are applying the overrides to.</summary>
        public CoreDictionaryRenderer(CoreDictionarySymbolStyle dictionarySymbolStyle, CoreDictionary symbologyFieldOverrides, CoreDictionary textFieldOverrides) : this(global::System.IntPtr.Zero)
        {
            unsafe
            {
                nint errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_createWithDictionarySymbolStyleAndOverrides", global::System.IntPtr.Zero);
                nint retVal = CoreRT_DictionaryRenderer_createWithDictionarySymbolStyleAndOverrides((nint)dictionarySymbolStyle, (nint)symbologyFieldOverrides, (nint)textFieldOverrides, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                global::System.GC.KeepAlive(dictionarySymbolStyle);
                global::System.GC.KeepAlive(symbologyFieldOverrides);
                global::System.GC.KeepAlive(textFieldOverrides);
                SetHandle(retVal);
                if (errorHandle != global::System.IntPtr.Zero)
                {
                    Dispose();
                }
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                RegisterInstance(retVal);
            }
        }

        /// <summary>Returns the dictionary symbol style instance.</summary>
        public CoreDictionarySymbolStyle DictionarySymbolStyle
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_getDictionarySymbolStyle", Handle);
                    var retVal = CoreRT_DictionaryRenderer_getDictionarySymbolStyle((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                    var ret = CoreDictionarySymbolStyle.PrivateCreateFromHandle(retVal);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return ret!;
                }
            }
            set
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_setDictionarySymbolStyle", Handle);
                    CoreRT_DictionaryRenderer_setDictionarySymbolStyle((nint)this, (nint)value, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    global::System.GC.KeepAlive(value);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                }
            }
        }

        /// <summary>Returns or sets the scale-visibility expression of the dictionary renderer. When this property is not null, features will be visible only if the result of evaluating the expression against the current view scale returns true. Setting this property to null results in no scale limits, meaning the features will always be visible.</summary>
        public CoreArcadeExpression ScaleExpression
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_getScaleExpression", Handle);
                    var retVal = CoreRT_DictionaryRenderer_getScaleExpression((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                    var ret = CoreArcadeExpression.PrivateCreateFromHandle(retVal);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return ret!;
                }
            }
            set
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_setScaleExpression", Handle);
                    CoreRT_DictionaryRenderer_setScaleExpression((nint)this, (nint)value, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    global::System.GC.KeepAlive(value);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                }
            }
        }

        /// <summary>Returns or sets the symbology field overrides for the dictionary renderer. Setting these overrides allows developers to dynamically hook a new input into the symbol style as a replacement for one of its hardcoded inputs. For instance, you could use symbology field overrides to replace the \"Pole/bayfield/unkn\" input on any symbol style with the \"AdminArea\" field value of the feature.</summary>
        public CoreDictionary SymbologyFieldOverrides
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_getSymbologyFieldOverrides", Handle);
                    var retVal = CoreRT_DictionaryRenderer_getSymbologyFieldOverrides((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                    var ret = CoreDictionary.PrivateCreateFromHandle(retVal);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return ret!;
                }
            }
            set
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_setSymbologyFieldOverrides", Handle);
                    CoreRT_DictionaryRenderer_setSymbologyFieldOverrides((nint)this, (nint)value, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    global::System.GC.KeepAlive(value);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                }
            }
        }

        /// <summary>Returns or sets the text field overrides for the dictionary renderer. Setting these overrides allows developers to dynamically hook a new input into the symbol style as a replacement for one of its hardcoded inputs.</summary>
        public CoreDictionary TextFieldOverrides
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_getTextFieldOverrides", Handle);
                    var retVal = CoreRT_DictionaryRenderer_getTextFieldOverrides((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                    var ret = CoreDictionary.PrivateCreateFromHandle(retVal);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return ret!;
                }
            }
            set
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_setTextFieldOverrides", Handle);
                    CoreRT_DictionaryRenderer_setTextFieldOverrides((nint)this, (nint)value, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    global::System.GC.KeepAlive(value);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                }
            }
        }

        /// <summary>Returns or sets the text visibility maximum scale value. Use to override the maximum scale value for which all text will be shown. Text will show only when the current scale is inside the maximum and minimum range. A number less than or equal to zero indicates that text will always be drawn from the minimum possible scale. A number not consistent with TextVisbilityMinScale indicates that text will always be drawn to the maximum possible scale. Setting this value will overwrite what is in DictionarySymbolStyleConfiguration.</summary>
        [global::System.Obsolete(@"100.6.0 Use the DictionarySymbolStyleConfiguration settings instead.")]
        public double TextVisibilityMaxScale
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_getTextVisibilityMaxScale", Handle);
                    var retVal = CoreRT_DictionaryRenderer_getTextVisibilityMaxScale((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return retVal;
                }
            }
            set
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_setTextVisibilityMaxScale", Handle);
                    CoreRT_DictionaryRenderer_setTextVisibilityMaxScale((nint)this, value, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                }
            }
        }

        /// <summary>Returns or sets the text visibility minimum scale value. Use to override the minimum scale value for which all text will be shown. Text will show only when the current scale is inside the maximum and minimum range. A number less than or equal to zero indicates that text will always be drawn from the minimum possible scale. A number not consistent with TextVisbilityMaxScale indicates that text will always be drawn to the maximum possible scale. Setting this value will overwrite what is in DictionarySymbolStyleConfiguration.</summary>
        [global::System.Obsolete(@"100.6.0 Use the DictionarySymbolStyleConfiguration settings instead.")]
        public double TextVisibilityMinScale
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_getTextVisibilityMinScale", Handle);
                    var retVal = CoreRT_DictionaryRenderer_getTextVisibilityMinScale((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return retVal;
                }
            }
            set
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_setTextVisibilityMinScale", Handle);
                    CoreRT_DictionaryRenderer_setTextVisibilityMinScale((nint)this, value, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                }
            }
        }

        /// <summary>Returns or sets the text visible setting.  When TRUE, (default) symbol text will be drawn on top of the symbols as extracted from the dictionary style symbol's \"index*\" properties. Setting to FALSE will suppress the drawing of the symbol text.</summary>
        [global::System.Obsolete(@"100.6.0 Use the DictionarySymbolStyleConfiguration settings instead.")]
        public bool TextVisible
        {
            get
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_getTextVisible", Handle);
                    var retVal = CoreRT_DictionaryRenderer_getTextVisible((nint)this, &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                    return retVal != 0;
                }
            }
            set
            {
                unsafe
                {
                    global::System.IntPtr errorHandle;
                    var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DictionaryRenderer_setTextVisible", Handle);
                    CoreRT_DictionaryRenderer_setTextVisible((nint)this, (sbyte)(value ? 1 : 0), &errorHandle);
                    InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                    global::System.GC.KeepAlive(this);
                    RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorHandle, true);
                }
            }
        }
    }
}
