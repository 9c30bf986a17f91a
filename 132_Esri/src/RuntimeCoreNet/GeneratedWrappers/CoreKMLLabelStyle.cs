/*
 * Wraps a native KML label style that holds a label color and a scale, built from a CoreColor and
 * a double, with the scale exposed as a read-write property. The constructor passes the color
 * wrapper's raw handle into native code and keeps that wrapper alive until the call returns. The
 * scale accessors follow the same trace, native call, keep-alive and Interop.CheckError sequence
 * as the other KML wrappers.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>A style of text label to draw</summary>
    internal sealed class CoreKMLLabelStyle : CoreKMLColorStyle
    {
        /// <summary>
        /// Adopts a handle and forwards it to CoreKMLColorStyle without any native call.
        /// </summary>
        private CoreKMLLabelStyle(IntPtr handle) : base(handle)
        {
        }

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLLabelStyle_createWithColorAndScale", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_KMLLabelStyle_createWithColorAndScale(IntPtr labelColor, double scale, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLLabelStyle_getScale", ExactSpelling = true)]
        private static extern unsafe double CoreRT_KMLLabelStyle_getScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLLabelStyle_setScale", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLLabelStyle_setScale(IntPtr thisHandle, double value, IntPtr* outErrorHandle);


        /// <summary>
        /// Internal use to marshal object from a handle.
        /// </summary>
        internal static CoreKMLLabelStyle PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle gives null; any other handle gives a new wrapper.
            CoreKMLLabelStyle returnValue = null;
            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreKMLLabelStyle(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// Internal use to marshal object from a handle.
        /// </summary>
        internal static CoreKMLLabelStyle PrivateCreateFromHandleInternal_CoreKMLLabelStyle(System.IntPtr handle)
        {
            // No zero check, so handle 0 still produces a wrapper.
            return new CoreKMLLabelStyle(handle);
        }

        /// <summary>
        /// Initializes an instances of KMLLabelStyle with a color and scale value
        /// </summary>
        /// <param name="labelColor">Color of the text for the label text</param>
        /// <param name="scale">Size scale of the label text. Default value is 1.0 (1:1 ratio).</param>
        public unsafe CoreKMLLabelStyle(CoreColor labelColor, double scale) : this(System.IntPtr.Zero)
        {
            System.IntPtr result;
            System.IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLLabelStyle_createWithColorAndScale), System.IntPtr.Zero);
            // The color crosses only as its raw handle, so the CoreColor wrapper must stay
            // reachable until this call returns.
            result = CoreRT_KMLLabelStyle_createWithColorAndScale((IntPtr)labelColor, scale, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
            // Keeps the color wrapper reachable past the create call so the collector cannot
            // reclaim it while native code uses its handle.
            System.GC.KeepAlive(labelColor);
            SetHandle(result);
            // A failed create disposes this wrapper before the error slot reaches
            // Interop.CheckError.
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>Amount by which to scale the label</summary>
        public unsafe double Scale
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLLabelStyle_getScale), this.Handle);
                double _returnCoreValue = CoreRT_KMLLabelStyle_getScale((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLLabelStyle_setScale), this.Handle);
                // The scale is passed unchanged: a value of 2.0 reaches native code as 2.0, and
                // any rejection comes back only through the error slot.
                CoreRT_KMLLabelStyle_setScale((IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
            }
        }


    }
}
