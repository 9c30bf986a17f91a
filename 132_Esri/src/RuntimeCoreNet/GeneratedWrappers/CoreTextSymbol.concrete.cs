/*
 * Wraps a native text symbol in a managed object, and each constructor, property accessor and
 * IsEqual forwards to one imported CoreRT_TextSymbol function. Every call runs the same sequence:
 * open a trace entry with InteropTrace, call the native function with the wrapper and an out error
 * pointer, close the trace entry, keep the managed objects reachable with GC.KeepAlive, then pass
 * the error pointer to Interop.CheckError. Color results are wrapped through
 * CoreColor.PrivateCreateFromHandle, strings through Interop.ConvertString, and enums, floats and
 * flags come back by value. Native handles that already exist reach managed code through
 * PrivateCreateFromHandle, which reuses a wrapper already registered for that handle and instance
 * id.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreTextSymbol : CoreMarkerSymbol
    {
        /// <summary>
        /// Wraps a handle without registering it. The public constructors chain here with
        /// IntPtr.Zero and attach the real handle later through SetHandle.
        /// </summary>
        private CoreTextSymbol(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Carries the instance id read from the native object. Both factory methods below
        /// construct through this overload.
        /// </summary>
        private CoreTextSymbol(IntPtr handle, System.Int64 instanceId) : base(handle, instanceId) { }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it reads the instance id and asks the
        /// reference table for a wrapper of that handle and id. If the table has none, or holds one
        /// that is not a CoreTextSymbol, the as-cast yields null and a new wrapper is built. A
        /// handle already in the table therefore comes back as the same managed object.
        /// </summary>
        internal static CoreTextSymbol PrivateCreateFromHandle(IntPtr handle)
        {
            CoreTextSymbol result = null;
            if (handle != IntPtr.Zero)
            {
                var coreInstanceId = CoreSymbol.GetCoreInstanceId(handle);
                result = (CoreSymbol.FromReferenceTable(handle, coreInstanceId) as CoreTextSymbol) ?? new CoreTextSymbol(handle, coreInstanceId);
            }

            return result;
        }

        /// <summary>
        /// Always builds a new wrapper, with no reference table lookup and no zero-handle check,
        /// unlike PrivateCreateFromHandle.
        /// </summary>
        internal static CoreTextSymbol PrivateCreateFromHandleInternal_CoreTextSymbol(IntPtr handle, Int64 instanceId)
        {
            return new CoreTextSymbol(handle, instanceId);
        }

        /// <summary>
        /// Creates a TextSymbol.
        /// </summary>
        public CoreTextSymbol() : this(IntPtr.Zero)
        {
            IntPtr handleNative;
            IntPtr outErrorHandle;

            // The trace entry opens with a zero handle because no native object exists yet.
            // EndNativeCall then records the created handle together with the error pointer.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_create", IntPtr.Zero);
            handleNative = CoreRT_TextSymbol_create(&outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, handleNative, outErrorHandle);

            // The handle is attached before the error check so that Dispose below has a handle to
            // release when creation reported an error.
            SetHandle(handleNative);

            // When the error pointer is non-zero, the wrapper is disposed first and only then is
            // the error given to CheckError. RegisterInstance comes last, so if CheckError throws,
            // the failed instance is never registered.
            if(outErrorHandle != IntPtr.Zero)
            {
                this.Dispose();
            }

            Interop.CheckError(outErrorHandle);
            RegisterInstance(handleNative);
        }

        /// <summary>
        /// Creates a text symbol with the specified settings.
        /// </summary>
        public CoreTextSymbol(string text, CoreColor color, float size, CoreHorizontalAlignment horizontalAlignment, CoreVerticalAlignment verticalAlignment) : this(IntPtr.Zero)
        {
            IntPtr handleNative;
            IntPtr outErrorHandle;

            // Same sequence as the parameterless constructor, with the five settings passed
            // straight to the native create call.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_createWith", IntPtr.Zero);
            // The color crosses as its raw handle through the IntPtr cast. The text goes through
            // Interop.PassStringToCore and is then marshalled as UTF-8 by the import.
            handleNative = CoreRT_TextSymbol_createWith(Interop.PassStringToCore(text), (IntPtr)color, size, horizontalAlignment, verticalAlignment, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, handleNative, outErrorHandle);

            // Once the raw handle has been taken, the color object is no longer used in this
            // method. KeepAlive holds it reachable until the native call has returned, so it
            // cannot be collected mid-call.
            GC.KeepAlive(color);
            SetHandle(handleNative);

            if(outErrorHandle != IntPtr.Zero)
            {
                this.Dispose();
            }

            Interop.CheckError(outErrorHandle);
            RegisterInstance(handleNative);
        }

        /// <summary>
        /// Gets or sets the background color of the point text symbol.
        /// </summary>
        public CoreColor BackgroundColor
        {
            get
            {
                IntPtr outErrorHandle;
                // Handle is logged when the call begins, so the trace ties each call to the native
                // object it acts on.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getBackgroundColor", Handle);
                // The wrapper itself is passed where the import takes the native handle.
                IntPtr result = CoreRT_TextSymbol_getBackgroundColor(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
                // The returned handle is wrapped before CheckError runs, so a CoreColor wrapper is
                // built even when the call reported an error.
                var __managedResult = CoreColor.PrivateCreateFromHandle(result);
                // KeepAlive keeps this symbol from being collected while the native getter is
                // still using its handle.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setBackgroundColor", Handle);
                // The color crosses as its handle. The KeepAlive(value) below keeps it reachable
                // for the whole call, which the enum and float setters do not need because they
                // pass values.
                CoreRT_TextSymbol_setBackgroundColor(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the color of the text symbol.
        /// </summary>
        public CoreColor Color
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getColor", Handle);
                // Same wrap-then-check order as BackgroundColor.
                IntPtr result = CoreRT_TextSymbol_getColor(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
                var __managedResult = CoreColor.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setColor", Handle);
                CoreRT_TextSymbol_setColor(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the font decoration.
        /// </summary>
        public CoreFontDecoration FontDecoration
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getFontDecoration", Handle);
                // Enum results come back by value, so no wrapping step is needed and EndNativeCall
                // logs a zero handle.
                var __managedResult = CoreRT_TextSymbol_getFontDecoration(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setFontDecoration", Handle);
                CoreRT_TextSymbol_setFontDecoration(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the font family.
        /// </summary>
        public string FontFamily
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getFontFamily", Handle);
                // ConvertString turns the returned CoreInteropString into a managed string before
                // the trace entry closes and before CheckError runs.
                var __managedResult = Interop.ConvertString(CoreRT_TextSymbol_getFontFamily(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setFontFamily", Handle);
                // The result of PassStringToCore is marshalled to UTF-8 by the import, and that
                // buffer lasts only for this call.
                CoreRT_TextSymbol_setFontFamily(this, Interop.PassStringToCore(value), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the font style.
        /// </summary>
        public CoreFontStyle FontStyle
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getFontStyle", Handle);
                // The enum is returned as received. A number the enum does not name still passes
                // through unchanged, since C# enums accept any underlying value.
                var __managedResult = CoreRT_TextSymbol_getFontStyle(this, &outErrorHandle);    
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setFontStyle", Handle);
                CoreRT_TextSymbol_setFontStyle(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the font weight.
        /// </summary>
        public CoreFontWeight FontWeight
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getFontWeight", Handle);
                // Same by-value pattern as FontStyle.
                var __managedResult = CoreRT_TextSymbol_getFontWeight(this, &outErrorHandle);  
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setFontWeight", Handle);
                CoreRT_TextSymbol_setFontWeight(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the color for the text symbol halo.
        /// </summary>
        public CoreColor HaloColor
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getHaloColor", Handle);
                // Same wrap-then-check order as the other color getters.
                IntPtr result = CoreRT_TextSymbol_getHaloColor(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
                var __managedResult = CoreColor.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setHaloColor", Handle);
                // The KeepAlive(value) below covers the color handle until the setter returns.
                CoreRT_TextSymbol_setHaloColor(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the radial distance of the halo.
        /// </summary>
        public float HaloWidth
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getHaloWidth", Handle);
                // Floats cross the boundary unchanged, and no range check is made on the managed
                // side.
                var __managedResult = CoreRT_TextSymbol_getHaloWidth(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setHaloWidth", Handle);
                // Any float, including a negative value or NaN, is forwarded as is.
                CoreRT_TextSymbol_setHaloWidth(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the horizontal alignment.
        /// </summary>
        public CoreHorizontalAlignment HorizontalAlignment
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getHorizontalAlignment", Handle);
                // Returned by value with no conversion, like the other enum getters.
                var __managedResult = CoreRT_TextSymbol_getHorizontalAlignment(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setHorizontalAlignment", Handle);
                CoreRT_TextSymbol_setHorizontalAlignment(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets whether letter-pair kerning is enabled or not.
        /// </summary>
        public bool KerningEnabled
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getKerningEnabled", Handle);
                // The native flag is a signed byte, and any non-zero value reads as true. For
                // example, 1 and 2 both give true, and only 0 gives false.
                var __managedResult = CoreRT_TextSymbol_getKerningEnabled(this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setKerningEnabled", Handle);
                // True is sent as 1 and false as 0, which fits the sbyte the import takes.
                CoreRT_TextSymbol_setKerningEnabled(this, (sbyte)(value?1:0), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the color of the outline of the text.
        /// </summary>
        public CoreColor OutlineColor
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getOutlineColor", Handle);
                // Same wrap-then-check order as the other color getters.
                IntPtr result = CoreRT_TextSymbol_getOutlineColor(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
                var __managedResult = CoreColor.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setOutlineColor", Handle);
                // The color crosses as a handle, so the KeepAlive(value) below is needed here as
                // in the other color setters.
                CoreRT_TextSymbol_setOutlineColor(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the radial distance of the outline from the edge of each glyph.
        /// </summary>
        public float OutlineWidth
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getOutlineWidth", Handle);
                var __managedResult = CoreRT_TextSymbol_getOutlineWidth(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setOutlineWidth", Handle);
                // Forwarded unchanged, like HaloWidth. No check against zero or negative widths is
                // made here.
                CoreRT_TextSymbol_setOutlineWidth(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the size of the text symbol.
        /// </summary>
        public float Size
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getSize", Handle);
                // Size comes back as a float with no conversion on the managed side.
                var __managedResult = CoreRT_TextSymbol_getSize(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setSize", Handle);
                // Forwarded unchanged. No check against zero or negative sizes is made here.
                CoreRT_TextSymbol_setSize(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the string used for the text in the text symbol.
        /// </summary>
        public string Text
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getText", Handle);
                // Converted with ConvertString before CheckError, as in FontFamily.
                var __managedResult = Interop.ConvertString(CoreRT_TextSymbol_getText(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setText", Handle);
                // The text is marshalled as UTF-8 for this call only, by the same path as the
                // constructor's text argument.
                CoreRT_TextSymbol_setText(this, Interop.PassStringToCore(value), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Gets or sets the vertical alignment.
        /// </summary>
        public CoreVerticalAlignment VerticalAlignment
        {
            get
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_getVerticalAlignment", Handle);
                // Returned by value, like HorizontalAlignment.
                var __managedResult = CoreRT_TextSymbol_getVerticalAlignment(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __managedResult;
            }
            set
            {
                IntPtr outErrorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_setVerticalAlignment", Handle);
                // Enum setters pass a value, so only this needs KeepAlive.
                CoreRT_TextSymbol_setVerticalAlignment(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        // Determines whether the specified text symbol is equal to the current text symbol
        public bool IsEqual(CoreTextSymbol textSymbol2)
        {
            IntPtr outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextSymbol_isEqual", Handle);
            // textSymbol2 crosses as its handle. A non-zero signed byte from the native comparison
            // reads as equal.
            var __managedResult = CoreRT_TextSymbol_isEqual(this, textSymbol2, &outErrorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            // Both symbols stay reachable until the native comparison returns, because only their
            // handles went across.
            GC.KeepAlive(textSymbol2);
            Interop.CheckError(outErrorHandle);
            return __managedResult;
        }
    }
}
