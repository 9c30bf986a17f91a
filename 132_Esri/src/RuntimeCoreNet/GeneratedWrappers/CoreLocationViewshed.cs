/*
 * Wraps a native location viewshed, a CoreViewshed subtype built either from a camera plus a
 * distance range or from a point with explicit heading, pitch, angles and distances. Both
 * constructors take the same steps: create the native object, adopt its handle, dispose themselves
 * if an error was reported, call CheckError, and only then register the instance.
 * PrivateCreateFromHandle turns existing handles into wrappers and reuses any wrapper that
 * CoreAnalysis's reference table already holds under the handle's instance id. Heading, pitch and
 * location are read from and written to the native object on each access, and UpdateFromCamera
 * passes a camera to the native update entry point.
 */
using Esri.ArcGISRuntime;
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // <site>
    internal sealed class CoreLocationViewshed : CoreViewshed
    {
        /// <summary>
        /// The public constructors chain here with a zero handle and set the real handle only after
        /// the native create call returns.
        /// </summary>
        private CoreLocationViewshed(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Passes the instance id to the base together with the handle; the factories use this
        /// overload.
        /// </summary>
        private CoreLocationViewshed(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static CoreLocationViewshed PrivateCreateFromHandle(nint handle)
        {
            CoreLocationViewshed result = null;
            if (handle != System.IntPtr.Zero)
            {
                // The id is read from the native object so that the lookup can find a wrapper
                // created earlier for the same native instance.
                long instanceId = CoreAnalysis.GetCoreInstanceId(handle);
                // If the table has no entry, or has one that is not a CoreLocationViewshed, the as
                // cast yields null and a new wrapper is built. Otherwise the existing wrapper is
                // returned.
                result = CoreAnalysis.FromReferenceTable(handle, instanceId) as CoreLocationViewshed
                      ?? new CoreLocationViewshed(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Always builds a new wrapper and checks neither the handle nor the reference table.
        /// </summary>
        internal static CoreLocationViewshed PrivateCreateFromHandleInternal_CoreLocationViewshed(nint handle, long instanceId)
        {
            return new CoreLocationViewshed(handle, instanceId);
        }

        // region - method constructors

        // region cot - camera constructor

        public unsafe CoreLocationViewshed(CoreCamera camera, double minDistance, double maxDistance) : this(System.IntPtr.Zero)
        {
            nint errorInfoHandle;
            // Zero is traced as the handle because the native object does not exist until the
            // create call returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_createWithCameraMinDistances", System.IntPtr.Zero);
            nint newInstance = CoreRT_LocationViewshed_createWithCameraMinDistances
            ((nint)camera, minDistance, maxDistance, &errorInfoHandle);
            
            // The newly created handle is logged as the result, so the object can be identified in
            // the trace.
            InteropTrace.Log.EndNativeCall(callId, newInstance, errorInfoHandle);
            // Keeps the camera wrapper reachable until the native create call has finished with
            // its handle.
            GC.KeepAlive(camera);

            // This may set the handle to IntPtr.Zero
            SetHandle(newInstance);

            // On a reported error the wrapper disposes itself before CheckError runs, so whatever
            // handle SetHandle adopted goes through disposal before the exception leaves the
            // constructor.
            if (errorInfoHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle, throwOnFailure: true);

            // Runs after the error check, so a failure that makes CheckError throw skips
            // registration.
            RegisterInstance(newInstance);
        }

        // endregion cot - camera

        // region cot - simple

        public unsafe CoreLocationViewshed(CorePoint location, double heading, double pitch, double horizontalAngle, double verticalAngle, double minDistance, double maxDistance) : this(System.IntPtr.Zero)
        {
            nint errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_createWithLocation", System.IntPtr.Zero);
            // The doubles go across in this order: heading, pitch, horizontal angle, vertical
            // angle, min distance, max distance. Swapping two of them still compiles but changes
            // the viewshed that is created.
            nint newInstance = CoreRT_LocationViewshed_createWithLocation
            ((nint)location, heading, pitch, horizontalAngle, verticalAngle, minDistance, maxDistance, &errorInfoHandle);
            
            InteropTrace.Log.EndNativeCall(callId, newInstance, errorInfoHandle);
            // Keeps the point wrapper reachable until the native create call has finished with its
            // handle.
            GC.KeepAlive(location);

            // This may set the handle to IntPtr.Zero
            SetHandle(newInstance);

            if (errorInfoHandle != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(errorInfoHandle, throwOnFailure: true);

            // As in the camera constructor, the instance is registered only when the checks above
            // have passed.
            RegisterInstance(newInstance);
        }

        // endregion cot - simple

        // endregion - method constructors

        // region - non-virt methods

        // region imports

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_createWithCameraMinDistances")]
         private static extern unsafe
             nint CoreRT_LocationViewshed_createWithCameraMinDistances(nint camera, double minDistance, double maxDistance, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_createWithLocation")]
         private static extern unsafe
             nint CoreRT_LocationViewshed_createWithLocation(nint location, double heading, double pitch, double horizontalAngle, double verticalAngle, double minDistance, double maxDistance, nint* outErrorHandle);

         /// <summary>
         /// Getters and setters import separate entry points. The location travels as a raw handle
         /// in both directions, and the angles travel as doubles.
         /// </summary>
         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_getHeading")]
         private static extern unsafe
             double CoreRT_LocationViewshed_getHeading(nint thisHandle, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_getLocation")]
         private static extern unsafe
             nint CoreRT_LocationViewshed_getLocation(nint thisHandle, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_getPitch")]
         private static extern unsafe
             double CoreRT_LocationViewshed_getPitch(nint thisHandle, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_setHeading")]
         private static extern unsafe
             void CoreRT_LocationViewshed_setHeading(nint thisHandle, double value, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_setLocation")]
         private static extern unsafe
             void CoreRT_LocationViewshed_setLocation(nint thisHandle, nint value, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_setPitch")]
         private static extern unsafe
             void CoreRT_LocationViewshed_setPitch(nint thisHandle, double value, nint* outErrorHandle);

         [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true, EntryPoint = "CoreRT_LocationViewshed_updateFromCamera")]
         private static extern unsafe
             void CoreRT_LocationViewshed_updateFromCamera(nint thisHandle, nint camera, nint* outErrorHandle);

        // endregion imports

        // region - methods

        // region Heading [prop getter]

        public unsafe double
        Heading
        {
            get
            {
                nint errorInfoHandle
                    = default;
                // Heading is read from the native object each time; the wrapper stores no copy.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_getHeading", Handle);
                double result
                    
                    = CoreRT_LocationViewshed_getHeading
                    ((nint)this, &errorInfoHandle);
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                // Keeps this wrapper reachable until the native getter has returned.
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;

            }
            // The value is written straight to the native object and not stored in the wrapper, so
            // a later read returns whatever the native side kept.
            set
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_setHeading", Handle);
                 CoreRT_LocationViewshed_setHeading
                    ((nint)this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

            }
        }

        // endregion Heading

        // region Location [prop getter]

        public unsafe CorePoint
        Location
        {
            get
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_getLocation", Handle);
                nint result_cInterop
                    
                    = CoreRT_LocationViewshed_getLocation
                    ((nint)this, &errorInfoHandle);
                // Unlike the double getters, this one logs the returned point handle as the call's
                // result.
                InteropTrace.Log.EndNativeCall(callId, result_cInterop, errorInfoHandle);
                // How a zero handle is treated here rests on CorePoint.PrivateCreateFromHandle.
                CorePoint
                    result = CorePoint.PrivateCreateFromHandle(result_cInterop);
                GC.KeepAlive(this);

                // The point wrapper is created before the error check, so if CheckError throws it
                // is dropped without being returned.
                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;
            }
            set
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_setLocation", Handle);
                 // The point is passed only as a handle through the cast; this wrapper keeps no
                 // managed reference to the CorePoint afterwards.
                 CoreRT_LocationViewshed_setLocation
                    ((nint)this, (nint)value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
    // Both the viewshed and the point cross to native code only as raw handles, so both must stay
    // reachable until the setter returns.
    GC.KeepAlive(value);

                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

            }
        }

        // endregion Location

        // region Pitch [prop getter]

        public unsafe double
        Pitch
        {
            get
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_getPitch", Handle);
                double result
                    
                    = CoreRT_LocationViewshed_getPitch
                    ((nint)this, &errorInfoHandle);
                    
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

                
                return result;

            }
            // Follows the same write-through steps as the Heading setter, using the pitch entry
            // point.
            set
            {
                nint errorInfoHandle
                    = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_setPitch", Handle);
                 CoreRT_LocationViewshed_setPitch
                    ((nint)this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle, throwOnFailure: true);

            }
        }

        // endregion Pitch

        // endregion - methods

        // region - instance methods

        // region ucf - updateFromCamera [method]

        public unsafe void UpdateFromCamera(CoreCamera camera)
        {
            nint errorInfoHandle
                = default;
            // The call is traced with this instance's handle, like the property accessors.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationViewshed_updateFromCamera", Handle);
             // The camera goes across as a handle, and the native call returns nothing; any
             // failure comes back only through the error slot.
             CoreRT_LocationViewshed_updateFromCamera
            ((nint)this, (nint)camera,
                       &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            // Keeps the camera reachable for the same reason as in the camera constructor.
            GC.KeepAlive(camera);

            // Checked last, so the trace and the keep-alive calls happen even when this throws.
            Interop.CheckError(errorInfoHandle, throwOnFailure: true);
        }

        // endregion ucf - updateFromCamera [method]

        // endregion - instance methods

        // endregion - non-virt methods
    }
    // </site>
}
