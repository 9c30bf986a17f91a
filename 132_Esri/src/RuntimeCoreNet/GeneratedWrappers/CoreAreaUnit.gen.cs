/*
 * Wraps a native area unit and forwards conversions to native code. One conversion goes between
 * this unit and another CoreAreaUnit in a given direction, and another goes between this unit and
 * square meters. Each conversion passes the handles and a double to native code, traces the call,
 * keeps the wrappers alive, checks the error slot, and returns the native double unchanged. A unit
 * can be built from a CoreLinearUnit or wrapped from an existing handle through the static
 * factories.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using CLHC = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Builds on CoreUnit and adds only the area conversions; it has no state beyond the inherited
    /// handle.
    /// </summary>
    internal sealed class CoreAreaUnit : CoreUnit
    {
        /// <summary>
        /// Takes the target unit's handle, the source unit's handle and the area. The arithmetic is
        /// done entirely in native code.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AreaUnit_convertFrom", ExactSpelling = true)]
        private static extern unsafe double CoreRT_AreaUnit_convertFrom(IntPtr thisHandle, IntPtr fromUnit, double area, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AreaUnit_convertTo", ExactSpelling = true)]
        private static extern unsafe double CoreRT_AreaUnit_convertTo(IntPtr thisHandle, IntPtr toUnit, double area, IntPtr* outErrorHandle);

        /// <summary>
        /// Derives an area unit natively from a linear unit's handle.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AreaUnit_createFromLinearUnit", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_AreaUnit_createFromLinearUnit(IntPtr linearUnit, IntPtr* outErrorHandle);

        /// <summary>
        /// Works in one direction only, from square meters into this unit; toSquareMeters below
        /// goes the other way.
        /// </summary>
        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AreaUnit_fromSquareMeters", ExactSpelling = true)]
        private static extern unsafe double CoreRT_AreaUnit_fromSquareMeters(IntPtr thisHandle, double area, IntPtr* outErrorHandle);

        [SuppressMessage("Globalization", "CA2101:Specify marshaling for P/Invoke string arguments", Justification = "This DllImport cannot be replaced with LibraryImport.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_AreaUnit_toSquareMeters", ExactSpelling = true)]
        private static extern unsafe double CoreRT_AreaUnit_toSquareMeters(IntPtr thisHandle, double area, IntPtr* outErrorHandle);

        /// <summary>
        /// Private; callers outside use the public constructor or the factories.
        /// </summary>
        private CoreAreaUnit(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Creates a <c>CoreAreaUnit</c> from a handle safely and returns null if handle is <c>IntPtr.Zero</c>.
        /// </summary>
        /// <param name="handle">Handle to use to create the wrapper.</param>
        /// <returns>New wrapper from the specified handle.</returns>
        internal static CoreAreaUnit PrivateCreateFromHandle(IntPtr handle)
        {
            // Stays null for a zero handle; otherwise each call makes a new wrapper, with no
            // lookup of an existing one.
            CoreAreaUnit result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreAreaUnit(handle);
            }

            return result;
        }

        /// <summary>
        /// Creates a <c>CoreAreaUnit</c> from a handle without performing an additional check.
        /// </summary>
        /// <param name="handle">Handle to use to create the wrapper.</param>
        /// <returns>New wrapper from the specified handle.</returns>
        internal static CoreAreaUnit PrivateCreateFromHandleInternal_CoreAreaUnit(IntPtr handle)
        {
            // No zero check, so a zero handle gives a wrapper around zero.
            return new CoreAreaUnit(handle);
        }

        /// <summary>
        /// Follows the create, dispose-on-error and check steps of the other wrappers, but calls no
        /// RegisterInstance afterwards.
        /// </summary>
        public unsafe CoreAreaUnit(CoreLinearUnit linearUnit) : this(IntPtr.Zero)
        {
            IntPtr __outErrorHandle_native, __returnValue_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_AreaUnit_createFromLinearUnit), IntPtr.Zero);
            __returnValue_native = CoreRT_AreaUnit_createFromLinearUnit((linearUnit as IDisposeAccess).Get(), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __returnValue_native, __outErrorHandle_native);

            // Keeps the linear unit reachable until after the native call that used its handle.
            GC.KeepAlive(linearUnit);
            // Stored before the error test so that Dispose can release the returned handle if
            // creation failed.
            SetHandle(__returnValue_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native, true);
        }

        public unsafe double ConvertFrom(CoreAreaUnit fromUnit, double area)
        {
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_AreaUnit_convertFrom), Handle);
            // This unit's handle goes first and the source unit's handle second, matching the
            // import's parameter order.
            double __returnValue_managed = CoreRT_AreaUnit_convertFrom((this as IDisposeAccess).Get(), (fromUnit as IDisposeAccess).Get(), area, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            // The other unit is kept alive as well, since its handle was used during the call.
            GC.KeepAlive(fromUnit);
            Interop.CheckError(__outErrorHandle_native, true);
            return __returnValue_managed;
        }

        public unsafe double ConvertTo(CoreAreaUnit toUnit, double area)
        {
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_AreaUnit_convertTo), Handle);
            // Mirrors ConvertFrom, with the other unit as the target rather than the source.
            double __returnValue_managed = CoreRT_AreaUnit_convertTo((this as IDisposeAccess).Get(), (toUnit as IDisposeAccess).Get(), area, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            GC.KeepAlive(toUnit);
            Interop.CheckError(__outErrorHandle_native, true);
            return __returnValue_managed;
        }

        public unsafe double FromSquareMeters(double area)
        {
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_AreaUnit_fromSquareMeters), Handle);
            // Only this unit's handle and the area cross the boundary; square meters are the fixed
            // other side of the conversion.
            double __returnValue_managed = CoreRT_AreaUnit_fromSquareMeters((this as IDisposeAccess).Get(), area, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
            return __returnValue_managed;
        }

        public unsafe double ToSquareMeters(double area)
        {
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_AreaUnit_toSquareMeters), Handle);
            // The inverse direction of FromSquareMeters, with the same trace, keep-alive and
            // error-check steps.
            double __returnValue_managed = CoreRT_AreaUnit_toSquareMeters((this as IDisposeAccess).Get(), area, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
            return __returnValue_managed;
        }
    }
}
