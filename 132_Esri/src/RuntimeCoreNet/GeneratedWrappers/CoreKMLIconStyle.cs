/*
 * Wraps a native KML icon style that pairs a CoreKMLIcon with a scale, a heading and a hot spot,
 * each exposed as a property backed by P/Invoke calls into RuntimeCoreNet200_8_2.dll. The
 * constructor and the object-valued setters hand other wrappers' raw handles to native code and
 * keep those wrappers alive until the call returns. The Icon and HotSpot getters turn returned
 * handles back into wrappers through the CoreKMLIcon and CoreKMLImageCoordinate factories, so a
 * zero handle reads as null and every read builds a fresh wrapper object. Every accessor brackets
 * its native call with trace begin and end calls and finishes with Interop.CheckError on the out
 * error slot.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>A style of graphic to draw</summary>
    internal sealed class CoreKMLIconStyle : CoreKMLColorStyle
    {
        /// <summary>
        /// Adopts a handle without a native call and forwards it to CoreKMLColorStyle; the public
        /// constructor starts from zero and stores the real handle later.
        /// </summary>
        private CoreKMLIconStyle(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The icon crosses as a raw handle, which is why the constructor must keep the CoreKMLIcon
        /// wrapper alive across this call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_createWithIconAndScale", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_KMLIconStyle_createWithIconAndScale(IntPtr icon, double scale, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_getHeading", ExactSpelling = true)]
        private static extern unsafe double CoreRT_KMLIconStyle_getHeading(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The object-valued getters return raw handles that the properties wrap, and the matching
        /// setters take raw handles pulled from the passed wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_getHotSpot", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_KMLIconStyle_getHotSpot(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_getIcon", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_KMLIconStyle_getIcon(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_getScale", ExactSpelling = true)]
        private static extern unsafe double CoreRT_KMLIconStyle_getScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_setHeading", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIconStyle_setHeading(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_setHotSpot", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIconStyle_setHotSpot(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_setIcon", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIconStyle_setIcon(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLIconStyle_setScale", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLIconStyle_setScale(IntPtr thisHandle, double value, IntPtr* outErrorHandle);


        /// <summary>
        /// Internal use to marshal object from a handle.
        /// </summary>
        internal static CoreKMLIconStyle PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle gives null; any non-zero handle gives a new CoreKMLIconStyle wrapping
            // it.
            CoreKMLIconStyle returnValue = null;
            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreKMLIconStyle(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// Internal use to marshal object from a handle.
        /// </summary>
        internal static CoreKMLIconStyle PrivateCreateFromHandleInternal_CoreKMLIconStyle(System.IntPtr handle)
        {
            // No zero check here, so handle 0 still produces a wrapper around a zero handle.
            return new CoreKMLIconStyle(handle);
        }

        /// <summary>
        /// Initializes an instance of KMLIconStyle with an icon and scale value
        /// </summary>
        /// <param name="icon">Source of icon graphic to display</param>
        /// <param name="scale">Size scale of the icon. Default value is 1.0 (1:1 ratio).</param>
        public unsafe CoreKMLIconStyle(CoreKMLIcon icon, double scale) : this(System.IntPtr.Zero)
        {
            System.IntPtr result;
            System.IntPtr outErrorHandle;
            // The trace starts with a zero handle since the style does not exist yet; the new
            // handle is logged at the end of the call.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_createWithIconAndScale), System.IntPtr.Zero);
            result = CoreRT_KMLIconStyle_createWithIconAndScale((IntPtr)icon, scale, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
            // Only the icon's raw handle was passed, so this keeps the icon wrapper reachable
            // until the create call has returned and the collector cannot reclaim it mid-call.
            System.GC.KeepAlive(icon);
            // The handle is stored before the error is inspected so the error path can dispose the
            // wrapper with whatever native code returned.
            SetHandle(result);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // A failed create disposes this wrapper before the error slot is passed to
                // Interop.CheckError.
                Dispose();
            }
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>Heading (rotation about the z axis) of the icon</summary>
        public unsafe double Heading
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_getHeading), this.Handle);
                // The heading is returned as native code reports it, with no normalization on the
                // managed side.
                double _returnCoreValue = CoreRT_KMLIconStyle_getHeading((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_setHeading), this.Handle);
                // No managed range handling: a heading of 370 is passed to native code as 370, not
                // wrapped to 10.
                CoreRT_KMLIconStyle_setHeading((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>
        /// Defines the hot spot coordinates, used for cursor support in icon color and style
        /// </summary>
        public unsafe CoreKMLImageCoordinate HotSpot
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_getHotSpot), this.Handle);
                IntPtr _returnCoreValue = CoreRT_KMLIconStyle_getHotSpot((IntPtr)this, &outErrorHandle);
                // Unlike the value getters, the returned handle itself is logged as the call's
                // result.
                InteropTrace.Log.EndNativeCall(callId, _returnCoreValue, outErrorHandle);
                // Each read wraps the handle in a new CoreKMLImageCoordinate, so two reads give
                // two distinct wrapper objects; a zero handle yields null.
                CoreKMLImageCoordinate _returnValue = CoreKMLImageCoordinate.PrivateCreateFromHandle(_returnCoreValue);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_setHotSpot), this.Handle);
                // The coordinate travels only as its raw handle.
                CoreRT_KMLIconStyle_setHotSpot((IntPtr)this, (IntPtr)value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Keeps the passed coordinate reachable until the native setter has returned,
                // since native code was given only its raw handle.
                System.GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>The resource pointed to by the IconStyle</summary>
        public unsafe CoreKMLIcon Icon
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_getIcon), this.Handle);
                IntPtr _returnCoreValue = CoreRT_KMLIconStyle_getIcon((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, _returnCoreValue, outErrorHandle);
                // Each read builds a new CoreKMLIcon wrapper through its factory, and a zero
                // handle from native code reads as null.
                CoreKMLIcon _returnValue = CoreKMLIcon.PrivateCreateFromHandle(_returnCoreValue);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_setIcon), this.Handle);
                CoreRT_KMLIconStyle_setIcon((IntPtr)this, (IntPtr)value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Keeps the passed icon reachable until after the native call that used its
                // handle.
                System.GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle, true);
            }
        }

        /// <summary>Amount by which to scale the icon</summary>
        public unsafe double Scale
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_getScale), this.Handle);
                // Returned unchanged as a double; the constructor's scale argument is stored
                // natively and read back here.
                double _returnCoreValue = CoreRT_KMLIconStyle_getScale((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLIconStyle_setScale), this.Handle);
                // The scale is passed straight through with no managed check, so for example 0 or
                // a negative value reaches native code as given.
                CoreRT_KMLIconStyle_setScale((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
            }
        }


    }
}
