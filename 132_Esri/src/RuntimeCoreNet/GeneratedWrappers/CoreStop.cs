/*
 * Wraps one native stop object from the core runtime library in a managed class, so callers read
 * and write stop attributes through ordinary properties and methods instead of raw exported
 * functions. Every accessor and method follows the same sequence: open a trace entry, call the
 * matching native function with the instance handle and the address of a local error slot, close
 * the trace entry, wrap any returned pointer or string, keep the wrapper reachable, and pass the
 * error slot to Interop.CheckError. Instances come from the public constructor, which creates a
 * native stop from a point, or from the two handle factories, which adopt a pointer the native
 * side already returned. The native object is released through PrivateDestroyHandle, which the
 * base class calls.
 */
using System;
using System.Text.Json;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.CompilerServices;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.UI;
using System.Data.Common;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Offline;
using System.Xml.Serialization;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using System.Net.Http;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Declares no fields of its own; the only state it works on is the native handle held by
    /// CoreWrapperBase (read through Handle, set through SetHandle). Property values live on the
    /// native side and nothing is cached here, so each read is a fresh native call, and two reads
    /// of the same property can differ if the native stop changed between them.
    /// </summary>
    internal sealed class CoreStop : CoreWrapperBase
    {
            /// <summary>
            /// Native entry points, bound by their exact exported names. Each takes the instance
            /// handle (or, for creation, the point) plus a pointer to an IntPtr that receives an
            /// error handle. The constructor treats a non-zero value in that slot as failure, and
            /// every managed caller forwards the slot to Interop.CheckError. Enum, int and double
            /// results come back by value, while dates, points and network locations come back as
            /// raw pointers that the managed side must wrap.
            /// </summary>
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern IntPtr CoreRT_Stop_createWithPoint(IntPtr point, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern CoreCurbApproach CoreRT_Stop_getArrivalCurbApproach(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern IntPtr CoreRT_Stop_getArrivalTime(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getArrivalTimeShift(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern CoreCurbApproach CoreRT_Stop_getCurbApproach(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getCurrentBearing(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getCurrentBearingTolerance(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern CoreCurbApproach CoreRT_Stop_getDepartureCurbApproach(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern IntPtr CoreRT_Stop_getDepartureTime(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getDepartureTimeShift(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getDistanceToNetworkLocation(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern IntPtr CoreRT_Stop_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern CoreLocationStatus CoreRT_Stop_getLocationStatus(IntPtr thisHandle, IntPtr* outErrorHandle);
            /// <summary>
            /// Name and route name come back as a CoreInteropString struct rather than a pointer;
            /// the getters convert it with Interop.ConvertString before the error check runs.
            /// </summary>
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern CoreInteropString CoreRT_Stop_getName(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getNavigationLatency(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getNavigationSpeed(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern IntPtr CoreRT_Stop_getNetworkLocation(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern CoreInteropString CoreRT_Stop_getRouteName(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Int32 CoreRT_Stop_getSequence(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Int32 CoreRT_Stop_getStopId(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern CoreStopType CoreRT_Stop_getStopType(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern IntPtr CoreRT_Stop_getTimeWindowEnd(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern IntPtr CoreRT_Stop_getTimeWindowStart(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getViolationTime(IntPtr thisHandle, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern Double CoreRT_Stop_getWaitTime(IntPtr thisHandle, IntPtr* outErrorHandle);
            /// <summary>
            /// Setter entry points exist only for the writable properties. Arrival and departure
            /// values, location status, sequence, distance to network location, violation time and
            /// wait time have getters alone, so they are read-only from managed code.
            /// </summary>
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setCurbApproach(IntPtr thisHandle, CoreCurbApproach value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setCurrentBearing(IntPtr thisHandle, Double value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setCurrentBearingTolerance(IntPtr thisHandle, Double value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setGeometry(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setNavigationLatency(IntPtr thisHandle, Double value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setNavigationSpeed(IntPtr thisHandle, Double value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setNetworkLocation(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setStopId(IntPtr thisHandle, Int32 value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setStopType(IntPtr thisHandle, CoreStopType value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setTimeWindowEnd(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            private static unsafe extern void CoreRT_Stop_setTimeWindowStart(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
            /// <summary>
            /// These five take a managed string marshalled as a null-terminated UTF-8 buffer
            /// through LPUTF8Str. The interop marshaller builds that buffer for the duration of the
            /// call and frees it afterwards, so native code must not keep the pointer past the
            /// call. They are internal rather than private, so code elsewhere in the assembly can
            /// reach them, although it would then skip the tracing and error handling this class
            /// adds.
            /// </summary>
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            internal static unsafe extern Double CoreRT_Stop_getAddedCost(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, IntPtr* __outErrorHandle_native);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            internal static unsafe extern Double CoreRT_Stop_getCumulativeCost(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, IntPtr* __outErrorHandle_native);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            internal static unsafe extern void CoreRT_Stop_setAddedCost(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, Double __addedCost_native, IntPtr* __outErrorHandle_native);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            internal static unsafe extern void CoreRT_Stop_setName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
            [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
            internal static unsafe extern void CoreRT_Stop_setRouteName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

            #region "Impl Info"
            /// <summary>
            /// Adopts a native pointer as is, with no native call and no check. It is private, so
            /// other code goes through the factories below or the public constructor. The public
            /// constructor also chains here with IntPtr.Zero and installs the real handle after
            /// creation.
            /// </summary>
            private CoreStop(IntPtr handle) : base(handle)
            {
                
            }
            #endregion

            #region "Interop Methods"
            /// <summary>
            /// Releases the native stop. The base class supplies errorInfoHandle, so any error from
            /// the destroy call is written there for the caller to handle rather than checked here.
            /// </summary>
            protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
            {
                // The trace id from BeginNativeCall is closed with HandleDestroyed rather than
                // EndNativeCall, which records in the trace that this handle is gone.
                var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_destroy", Handle);
                CoreRT_Stop_destroy(Handle, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(handle, Handle);
            }

            /// <summary>
            /// Left empty because nothing in this class registers a native callback, so disposal
            /// has no callback to release on this side.
            /// </summary>
            protected override void DisposeCallbacks()
            { 
                
            }
            // Used when preferred for the inheriting type to restore from an Core native pointer.
            internal static CoreStop PrivateCreateFromHandle(IntPtr handle)
            {
                // A zero pointer maps to null rather than a wrapper:
                // PrivateCreateFromHandle(IntPtr.Zero) returns null, while any non-zero pointer is
                // adopted with no check that it really refers to a stop.
                CoreStop coreStop = null;
                if (handle != IntPtr.Zero)
                {
                    coreStop = new CoreStop(handle);
                }
                return coreStop;
            }

            /// <summary>
            /// Unlike PrivateCreateFromHandle, this does not test for IntPtr.Zero. Passing zero
            /// gives a CoreStop object whose Handle is zero instead of null, so callers must have
            /// ruled out a zero pointer themselves.
            /// </summary>
            internal static CoreStop PrivateCreateFromHandleInternal_CoreStop(IntPtr handle)
            {
                return new CoreStop(handle);
            }
            // public Constructors.
            /// <summary>
            /// Instantiate a CoreStop object.
            /// </summary>
            /// <param name="point">point</param>
            public unsafe CoreStop(CorePoint point) : this(System.IntPtr.Zero)
            {
                // The constructor first chains to the private constructor with IntPtr.Zero, so the
                // object exists with no native handle until SetHandle runs below.
                IntPtr result;
                // The error slot starts at IntPtr.Zero so the test after the call only sees a
                // value the native function wrote.
                var __swiftObjectCbResult_native = IntPtr.Zero;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_createWithPoint", IntPtr.Zero);
                // point is passed where an IntPtr is expected, which C# only allows through an
                // implicit conversion defined for CorePoint; taking the address of a local needs
                // no fixed statement because stack locals are never moved by the garbage
                // collector.
                result = CoreRT_Stop_createWithPoint(point, &__swiftObjectCbResult_native);
                InteropTrace.Log.EndNativeCall(callId, result, __swiftObjectCbResult_native);
                // Keeps point reachable until the native call has returned, so the garbage
                // collector cannot collect the CorePoint while native code is still reading from
                // the value derived from it.
                GC.KeepAlive(point);
                // The handle is installed before the error test, so if creation failed yet still
                // produced a pointer, the Dispose call below acts on it instead of leaving it
                // unowned.
                SetHandle(result);
                // On failure the half-built wrapper is disposed first and the error handed to
                // Interop.CheckError afterwards. For example, a non-zero error slot leads to
                // Dispose then CheckError, while a zero slot skips Dispose and CheckError has
                // nothing to report.
                if (__swiftObjectCbResult_native != IntPtr.Zero)
                {
                    Dispose();
                }

                Interop.CheckError(__swiftObjectCbResult_native);
            }

            #endregion
            #region "Properties"
            /// <summary>
            /// arrivalCurbApproach
            /// </summary>
            public unsafe CoreCurbApproach ArrivalCurbApproach
            { 
                // Getter pattern used by the value-type properties: the local named handle holds
                // the trace call id from BeginNativeCall, which EndNativeCall closes; IntPtr.Zero
                // is logged as the result because an enum has no pointer to record.
                get
                {
                    IntPtr arrivalCurbApproach_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getArrivalCurbApproach", Handle);
                    var ___retVal = CoreRT_Stop_getArrivalCurbApproach(Handle, &arrivalCurbApproach_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, arrivalCurbApproach_native);
                    // GC.KeepAlive(this) comes after the native call so the wrapper stays
                    // reachable through it. Without it, the object could become unreachable as
                    // soon as Handle is read, and the garbage collector could collect it while
                    // native code still uses that handle.
                    GC.KeepAlive(this);
                    // The value is returned only after the error slot has been passed to
                    // Interop.CheckError, so a failing call is seen by the error check before the
                    // caller gets whatever the native function returned.
                    Interop.CheckError(arrivalCurbApproach_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// arrivalTime
            /// </summary>
            public unsafe CoreDateTime ArrivalTime
            { 
                get
                {
                    IntPtr arrivalTime_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getArrivalTime", Handle);
                    // Date getters get back a raw pointer, which is logged as the traced result
                    // and then wrapped by CoreDateTime.PrivateCreateFromHandle. Wrapping happens
                    // before the error check, so the wrapper is built whether or not the error
                    // slot is zero.
                    IntPtr arrivalTime_native_ptr = CoreRT_Stop_getArrivalTime(Handle, &arrivalTime_native);
                    InteropTrace.Log.EndNativeCall(handle, arrivalTime_native_ptr, arrivalTime_native);
                    CoreDateTime ___retVal = CoreDateTime.PrivateCreateFromHandle(arrivalTime_native_ptr);
                    GC.KeepAlive(this);
                    Interop.CheckError(arrivalTime_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// arrivalTimeShift
            /// </summary>
            public unsafe double ArrivalTimeShift
            { 
                get
                {
                    IntPtr arrivalTimeShift_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getArrivalTimeShift", Handle);
                    // The shift is a plain double returned by value; unlike ArrivalTime it needs
                    // no wrapping, and it has no setter in this class.
                    var ___retVal = CoreRT_Stop_getArrivalTimeShift(Handle, &arrivalTimeShift_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, arrivalTimeShift_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(arrivalTimeShift_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// curbApproach
            /// </summary>
            public unsafe CoreCurbApproach CurbApproach
            { 
                get
                {
                    IntPtr curbApproach_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getCurbApproach", Handle);
                    var ___retVal = CoreRT_Stop_getCurbApproach(Handle, &curbApproach_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, curbApproach_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(curbApproach_native);; 
                    return ___retVal;
                }
                // Setter pattern: value goes straight to the native setter with no managed range
                // check, and only the error slot comes back. Any CoreCurbApproach is forwarded
                // unchanged, including a number cast into the enum that matches none of its named
                // members.
                set
                {
                    IntPtr curbApproach_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setCurbApproach", Handle);
                    CoreRT_Stop_setCurbApproach(Handle, value, &curbApproach_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, curbApproach_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(curbApproach_native);; 
                }
            }
            /// <summary>
            /// currentBearing
            /// </summary>
            public unsafe double CurrentBearing
            { 
                get
                {
                    IntPtr currentBearing_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getCurrentBearing", Handle);
                    var ___retVal = CoreRT_Stop_getCurrentBearing(Handle, &currentBearing_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, currentBearing_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(currentBearing_native);; 
                    return ___retVal;
                }
                // Any double is forwarded as given, including NaN, negatives or values beyond a
                // full circle; any range rule belongs to the native function and would only show
                // up through the error slot.
                set
                {
                    IntPtr currentBearing_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setCurrentBearing", Handle);
                    CoreRT_Stop_setCurrentBearing(Handle, value, &currentBearing_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, currentBearing_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(currentBearing_native);; 
                }
            }
            /// <summary>
            /// currentBearingTolerance
            /// </summary>
            public unsafe double CurrentBearingTolerance
            { 
                get
                {
                    IntPtr currentBearingTolerance_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getCurrentBearingTolerance", Handle);
                    var ___retVal = CoreRT_Stop_getCurrentBearingTolerance(Handle, &currentBearingTolerance_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, currentBearingTolerance_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(currentBearingTolerance_native);; 
                    return ___retVal;
                }
                // Same unchecked forwarding as CurrentBearing; the tolerance and the bearing are
                // set by separate native calls, so each write is validated on its own.
                set
                {
                    IntPtr currentBearingTolerance_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setCurrentBearingTolerance", Handle);
                    CoreRT_Stop_setCurrentBearingTolerance(Handle, value, &currentBearingTolerance_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, currentBearingTolerance_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(currentBearingTolerance_native);; 
                }
            }
            /// <summary>
            /// departureCurbApproach
            /// </summary>
            public unsafe CoreCurbApproach DepartureCurbApproach
            { 
                // Read-only here: only the general CurbApproach property has a setter, so
                // departure and arrival approaches can be read but not written through this
                // wrapper.
                get
                {
                    IntPtr departureCurbApproach_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getDepartureCurbApproach", Handle);
                    var ___retVal = CoreRT_Stop_getDepartureCurbApproach(Handle, &departureCurbApproach_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, departureCurbApproach_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(departureCurbApproach_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// departureTime
            /// </summary>
            public unsafe CoreDateTime DepartureTime
            { 
                get
                {
                    IntPtr departureTime_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getDepartureTime", Handle);
                    // Same wrapping order as ArrivalTime: the pointer is logged, wrapped with
                    // CoreDateTime.PrivateCreateFromHandle, and only then is the error slot
                    // checked.
                    IntPtr departureTime_native_ptr = CoreRT_Stop_getDepartureTime(Handle, &departureTime_native);
                    InteropTrace.Log.EndNativeCall(handle, departureTime_native_ptr, departureTime_native);
                    CoreDateTime ___retVal = CoreDateTime.PrivateCreateFromHandle(departureTime_native_ptr);
                    GC.KeepAlive(this);
                    Interop.CheckError(departureTime_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// departureTimeShift
            /// </summary>
            public unsafe double DepartureTimeShift
            { 
                get
                {
                    IntPtr departureTimeShift_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getDepartureTimeShift", Handle);
                    // Read-only double returned by value with no wrapping step, mirroring
                    // ArrivalTimeShift.
                    var ___retVal = CoreRT_Stop_getDepartureTimeShift(Handle, &departureTimeShift_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, departureTimeShift_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(departureTimeShift_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// distanceToNetworkLocation
            /// </summary>
            public unsafe double DistanceToNetworkLocation
            { 
                get
                {
                    IntPtr distanceToNetworkLocation_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getDistanceToNetworkLocation", Handle);
                    // Read-only; nothing in this class sets the network location distance
                    // directly, so any change has to come from the native side.
                    var ___retVal = CoreRT_Stop_getDistanceToNetworkLocation(Handle, &distanceToNetworkLocation_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, distanceToNetworkLocation_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(distanceToNetworkLocation_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// Geometry of the stop.
            /// </summary>
            public unsafe CorePoint Geometry
            { 
                get
                {
                    IntPtr geometry_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getGeometry", Handle);
                    // The point pointer is wrapped through CorePoint.PrivateCreateFromHandle
                    // rather than cached, so each read goes back to the native stop for its
                    // current geometry.
                    IntPtr geometry_native_ptr = CoreRT_Stop_getGeometry(Handle, &geometry_native);
                    InteropTrace.Log.EndNativeCall(handle, geometry_native_ptr, geometry_native);
                    CorePoint ___retVal = CorePoint.PrivateCreateFromHandle(geometry_native_ptr);
                    GC.KeepAlive(this);
                    Interop.CheckError(geometry_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr geometry_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setGeometry", Handle);
                    // value is converted implicitly to IntPtr for the call, just as in the
                    // constructor.
                    CoreRT_Stop_setGeometry(Handle, value, &geometry_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, geometry_native);
                    GC.KeepAlive(this);
                    // Keeps the CorePoint argument reachable until the native setter has returned,
                    // so it cannot be collected while native code reads from the pointer derived
                    // from it.
                    GC.KeepAlive(value);
                    Interop.CheckError(geometry_native);; 
                }
            }
            /// <summary>
            /// locationStatus
            /// </summary>
            public unsafe CoreLocationStatus LocationStatus
            { 
                get
                {
                    // Read-only status enum; the trace records IntPtr.Zero as the result since no
                    // pointer is returned.
                    IntPtr locationStatus_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getLocationStatus", Handle);
                    var ___retVal = CoreRT_Stop_getLocationStatus(Handle, &locationStatus_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, locationStatus_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(locationStatus_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// name
            /// </summary>
            public unsafe string Name
            { 
                get
                {
                    IntPtr name_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getName", Handle);
                    // The string is converted inline, before EndNativeCall and before the error
                    // check, so conversion runs even when the native call reports an error; the
                    // trace logs IntPtr.Zero because the result is a struct, not a pointer.
                    string ___retVal = Interop.ConvertString(CoreRT_Stop_getName(Handle, &name_native));
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, name_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(name_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr name_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setName", Handle);
                    // The result of Interop.PassStringToCore is marshalled to UTF-8 by the
                    // LPUTF8Str attribute on CoreRT_Stop_setName, and that buffer lasts only for
                    // this call.
                    CoreRT_Stop_setName(Handle, Interop.PassStringToCore(value), &name_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, name_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(name_native);; 
                }
            }
            /// <summary>
            /// navigationLatency
            /// </summary>
            public unsafe double NavigationLatency
            { 
                get
                {
                    IntPtr navigationLatency_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getNavigationLatency", Handle);
                    // Plain double getter; the value comes back from native code unchanged, with
                    // no unit conversion in this class.
                    var ___retVal = CoreRT_Stop_getNavigationLatency(Handle, &navigationLatency_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, navigationLatency_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(navigationLatency_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr navigationLatency_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setNavigationLatency", Handle);
                    // Forwarded unchanged, like the other double setters; a zero or negative
                    // latency is passed through and judged only by the native function.
                    CoreRT_Stop_setNavigationLatency(Handle, value, &navigationLatency_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, navigationLatency_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(navigationLatency_native);; 
                }
            }
            /// <summary>
            /// navigationSpeed
            /// </summary>
            public unsafe double NavigationSpeed
            { 
                get
                {
                    IntPtr navigationSpeed_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getNavigationSpeed", Handle);
                    // Same getter pattern as NavigationLatency, reading a separate native value.
                    var ___retVal = CoreRT_Stop_getNavigationSpeed(Handle, &navigationSpeed_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, navigationSpeed_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(navigationSpeed_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr navigationSpeed_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setNavigationSpeed", Handle);
                    // Unchecked forwarding: for example, setting 0 or -5 sends exactly that
                    // number, and only the error slot can signal that the native side did not
                    // accept it.
                    CoreRT_Stop_setNavigationSpeed(Handle, value, &navigationSpeed_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, navigationSpeed_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(navigationSpeed_native);; 
                }
            }
            /// <summary>
            /// networkLocation
            /// </summary>
            public unsafe CoreNetworkLocation NetworkLocation
            { 
                get
                {
                    IntPtr networkLocation_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getNetworkLocation", Handle);
                    // The returned pointer is logged and wrapped with
                    // CoreNetworkLocation.PrivateCreateFromHandle before the error check,
                    // following the same order as the date and geometry getters.
                    IntPtr networkLocation_native_ptr = CoreRT_Stop_getNetworkLocation(Handle, &networkLocation_native);
                    InteropTrace.Log.EndNativeCall(handle, networkLocation_native_ptr, networkLocation_native);
                    CoreNetworkLocation ___retVal = CoreNetworkLocation.PrivateCreateFromHandle(networkLocation_native_ptr);
                    GC.KeepAlive(this);
                    Interop.CheckError(networkLocation_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr networkLocation_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setNetworkLocation", Handle);
                    // value is passed where IntPtr is expected, so an implicit conversion on
                    // CoreNetworkLocation supplies the native argument.
                    CoreRT_Stop_setNetworkLocation(Handle, value, &networkLocation_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, networkLocation_native);
                    GC.KeepAlive(this);
                    // Keeps the network location argument reachable until the native setter has
                    // returned.
                    GC.KeepAlive(value);
                    Interop.CheckError(networkLocation_native);; 
                }
            }
            /// <summary>
            /// routeName
            /// </summary>
            public unsafe string RouteName
            { 
                get
                {
                    IntPtr routeName_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getRouteName", Handle);
                    // Same conversion order as Name: Interop.ConvertString runs before
                    // EndNativeCall and before the error check.
                    string ___retVal = Interop.ConvertString(CoreRT_Stop_getRouteName(Handle, &routeName_native));
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, routeName_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(routeName_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr routeName_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setRouteName", Handle);
                    // Marshalled through the UTF-8 declaration of CoreRT_Stop_setRouteName; the
                    // buffer is freed once the call returns.
                    CoreRT_Stop_setRouteName(Handle, Interop.PassStringToCore(value), &routeName_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, routeName_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(routeName_native);; 
                }
            }
            /// <summary>
            /// sequence
            /// </summary>
            public unsafe int Sequence
            { 
                get
                {
                    IntPtr sequence_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getSequence", Handle);
                    // Read-only int: there is no native setter for the sequence, so it can only
                    // change on the native side.
                    var ___retVal = CoreRT_Stop_getSequence(Handle, &sequence_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, sequence_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(sequence_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// stopId
            /// </summary>
            public unsafe int StopId
            { 
                get
                {
                    IntPtr stopId_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getStopId", Handle);
                    // Returned as the native Int32 with no translation; StopId is one of the few
                    // int values this wrapper can both read and write.
                    var ___retVal = CoreRT_Stop_getStopId(Handle, &stopId_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, stopId_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(stopId_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr stopId_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setStopId", Handle);
                    // Any int is forwarded unchanged, including zero, negatives and duplicates of
                    // another stop's id; whether such values are accepted is left to the native
                    // function.
                    CoreRT_Stop_setStopId(Handle, value, &stopId_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, stopId_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(stopId_native);; 
                }
            }
            /// <summary>
            /// stopType
            /// </summary>
            public unsafe CoreStopType StopType
            { 
                get
                {
                    IntPtr stopType_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getStopType", Handle);
                    // Enum returned by value; the trace records IntPtr.Zero because there is no
                    // pointer result.
                    var ___retVal = CoreRT_Stop_getStopType(Handle, &stopType_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, stopType_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(stopType_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr stopType_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setStopType", Handle);
                    // As with CurbApproach, any CoreStopType value is passed through, even one
                    // outside the named members.
                    CoreRT_Stop_setStopType(Handle, value, &stopType_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, stopType_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(stopType_native);; 
                }
            }
            /// <summary>
            /// timeWindowEnd
            /// </summary>
            public unsafe CoreDateTime TimeWindowEnd
            { 
                get
                {
                    IntPtr timeWindowEnd_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getTimeWindowEnd", Handle);
                    // Returned pointer wrapped by CoreDateTime.PrivateCreateFromHandle before the
                    // error check, so the wrapper exists even on a failing call.
                    IntPtr timeWindowEnd_native_ptr = CoreRT_Stop_getTimeWindowEnd(Handle, &timeWindowEnd_native);
                    InteropTrace.Log.EndNativeCall(handle, timeWindowEnd_native_ptr, timeWindowEnd_native);
                    CoreDateTime ___retVal = CoreDateTime.PrivateCreateFromHandle(timeWindowEnd_native_ptr);
                    GC.KeepAlive(this);
                    Interop.CheckError(timeWindowEnd_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr timeWindowEnd_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setTimeWindowEnd", Handle);
                    // The CoreDateTime is converted implicitly to IntPtr; this class does not
                    // check it against TimeWindowStart, so an end earlier than the start reaches
                    // native code as given.
                    CoreRT_Stop_setTimeWindowEnd(Handle, value, &timeWindowEnd_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, timeWindowEnd_native);
                    GC.KeepAlive(this);
                    // Keeps the date argument reachable until the native setter returns.
                    GC.KeepAlive(value);
                    Interop.CheckError(timeWindowEnd_native);; 
                }
            }
            /// <summary>
            /// timeWindowStart
            /// </summary>
            public unsafe CoreDateTime TimeWindowStart
            { 
                get
                {
                    IntPtr timeWindowStart_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getTimeWindowStart", Handle);
                    // Same pointer handling as TimeWindowEnd: traced, wrapped, then checked.
                    IntPtr timeWindowStart_native_ptr = CoreRT_Stop_getTimeWindowStart(Handle, &timeWindowStart_native);
                    InteropTrace.Log.EndNativeCall(handle, timeWindowStart_native_ptr, timeWindowStart_native);
                    CoreDateTime ___retVal = CoreDateTime.PrivateCreateFromHandle(timeWindowStart_native_ptr);
                    GC.KeepAlive(this);
                    Interop.CheckError(timeWindowStart_native);; 
                    return ___retVal;
                }
                set
                {
                    IntPtr timeWindowStart_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setTimeWindowStart", Handle);
                    // Start and end are set by separate native calls, so setting both takes two
                    // calls, and the window is briefly half-updated between them.
                    CoreRT_Stop_setTimeWindowStart(Handle, value, &timeWindowStart_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, timeWindowStart_native);
                    GC.KeepAlive(this);
                    // Keeps the date argument reachable until the native setter returns.
                    GC.KeepAlive(value);
                    Interop.CheckError(timeWindowStart_native);; 
                }
            }
            /// <summary>
            /// violationTime
            /// </summary>
            public unsafe double ViolationTime
            { 
                get
                {
                    IntPtr violationTime_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getViolationTime", Handle);
                    // Read-only double from native code; there is no setter for it in this class.
                    var ___retVal = CoreRT_Stop_getViolationTime(Handle, &violationTime_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, violationTime_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(violationTime_native);; 
                    return ___retVal;
                }
            }
            /// <summary>
            /// waitTime
            /// </summary>
            public unsafe double WaitTime
            { 
                get
                {
                    IntPtr waitTime_native;
                    var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getWaitTime", Handle);
                    // Read-only double returned by value, following the same getter pattern as
                    // ViolationTime.
                    var ___retVal = CoreRT_Stop_getWaitTime(Handle, &waitTime_native);
                    InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, waitTime_native);
                    GC.KeepAlive(this);
                    Interop.CheckError(waitTime_native);; 
                    return ___retVal;
                }
            }
            #endregion
            #region "Methods"
            /// <summary>
            /// Returns a named proprietary attribute with added cost.
            /// </summary>
            /// <param name="attributeName">
            /// </param>
            public unsafe double GetAddedCost(String attributeName)
            {
                // The error slot is an IntPtr local whose address the native function writes; the
                // result is the double returned directly by CoreRT_Stop_getAddedCost.
                IntPtr addedCost_native_ptr;
                var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getAddedCost", Handle);
                // attributeName goes through Interop.PassStringToCore and then UTF-8 marshalling;
                // the native function looks the cost up by that name, so the same stop can hold
                // separate costs under different names.
                var retVal = CoreRT_Stop_getAddedCost(Handle, Interop.PassStringToCore(attributeName), &addedCost_native_ptr);
                InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, addedCost_native_ptr);
                GC.KeepAlive(this);
                // Checked before returning, so a lookup that the native side rejects is seen by
                // Interop.CheckError before the caller uses retVal.
                Interop.CheckError(addedCost_native_ptr);
                return retVal;
            }

            /// <summary>
            /// Returns a named proprietary attribute with cumulative cost.
            /// </summary>
            /// <param name="attributeName">
            /// </param>
            public unsafe double GetCumulativeCost(String attributeName)
            {
                IntPtr cumulativeCost_native_ptr;
                var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_getCumulativeCost", Handle);
                // Same string path as GetAddedCost, reading the cumulative cost under the given
                // name; this class offers no setter for cumulative cost, only for added cost.
                var retVal = CoreRT_Stop_getCumulativeCost(Handle, Interop.PassStringToCore(attributeName), &cumulativeCost_native_ptr);
                InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, cumulativeCost_native_ptr);
                GC.KeepAlive(this);
                // The double is returned only after the error slot has been checked, matching the
                // other getters.
                Interop.CheckError(cumulativeCost_native_ptr);
                return retVal;
            }

            /// <summary>
            /// Sets a named proprietary attribute with added cost.
            /// </summary>
            /// <param name="attributeName">
            /// </param>
            /// <param name="addedCost">
            /// </param>
            public unsafe void SetAddedCost(String attributeName, double addedCost)
            {
                IntPtr setAddedCost_native;
                var handle = InteropTrace.Log.BeginNativeCall("CoreRT_Stop_setAddedCost", Handle);
                // Sends the name and the cost together in one native call; addedCost is forwarded
                // unchanged, so zero, negative or NaN values are judged only by the native
                // function.
                CoreRT_Stop_setAddedCost(Handle, Interop.PassStringToCore(attributeName), addedCost, &setAddedCost_native);
                InteropTrace.Log.EndNativeCall(handle, IntPtr.Zero, setAddedCost_native);
                GC.KeepAlive(this);
                // Nothing is returned, so the error slot is the only result to check; GetAddedCost
                // with the same name reads the stored value back.
                Interop.CheckError(setAddedCost_native);
            }

            #endregion
    }
}
