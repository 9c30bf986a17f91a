/*
 * Wraps a native mutable point collection and forwards every member to a
 * CoreRT_MutablePointCollection entry point through a LibraryImport stub. Each stub gets this
 * wrapper's handle and the address of a stack error slot. Points can be supplied as CorePoint
 * wrappers, as bare x/y or x/y/z doubles, or in bulk from another mutable or an immutable
 * collection. C# overload resolution on those parameter types picks which native entry point runs.
 * Each call is bracketed by InteropTrace Begin/EndNativeCall under one call id, followed by
 * GC.KeepAlive on the managed arguments and then Interop.CheckError on the error slot. Returned
 * point and spatial-reference handles become wrappers, or null when the handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe partial class CoreMutablePointCollection : CoreWrapperBase
    {
        /// <summary>
        /// Each import returns its value directly and reports failure separately through the
        /// trailing IntPtr* error slot. The XY and XYZ variants take coordinates as plain doubles,
        /// so no managed point object is involved for them.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_addPoint")]
        private static partial Int64 CoreRT_MutablePointCollection_addPoint(IntPtr thisHandle, IntPtr point, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_addPointXY")]
        private static partial Int64 CoreRT_MutablePointCollection_addPointXY(IntPtr thisHandle, double x, double y, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_addPointXYZ")]
        private static partial Int64 CoreRT_MutablePointCollection_addPointXYZ(IntPtr thisHandle, double x, double y, double z, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_addPoints")]
        private static partial void CoreRT_MutablePointCollection_addPoints(IntPtr thisHandle, IntPtr points, IntPtr* outErrorHandle);

        /// <summary>
        /// Bulk append has two native entry points: one takes a mutable source collection and one
        /// an immutable one. The AddPoints overloads choose between them by the argument's static
        /// type.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_addPointsFromImmutable")]
        private static partial void CoreRT_MutablePointCollection_addPointsFromImmutable(IntPtr thisHandle, IntPtr points, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_createWithSpatialReference")]
        private static partial IntPtr CoreRT_MutablePointCollection_createWithSpatialReference(IntPtr spatialReference, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_destroy")]
        private static partial void CoreRT_MutablePointCollection_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Emptiness comes back as a raw SByte, and IsEmpty turns it into a bool itself.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_getIsEmpty")]
        private static partial SByte CoreRT_MutablePointCollection_getIsEmpty(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_getPoint")]
        private static partial IntPtr CoreRT_MutablePointCollection_getPoint(IntPtr thisHandle, Int64 index, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_getSize")]
        private static partial Int64 CoreRT_MutablePointCollection_getSize(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_getSpatialReference")]
        private static partial IntPtr CoreRT_MutablePointCollection_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_indexOf")]
        private static partial Int64 CoreRT_MutablePointCollection_indexOf(IntPtr thisHandle, IntPtr point, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_insertPoint")]
        private static partial void CoreRT_MutablePointCollection_insertPoint(IntPtr thisHandle, Int64 pointIndex, IntPtr point, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_insertPointXY")]
        private static partial void CoreRT_MutablePointCollection_insertPointXY(IntPtr thisHandle, Int64 pointIndex, double x, double y, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_insertPointXYZ")]
        private static partial void CoreRT_MutablePointCollection_insertPointXYZ(IntPtr thisHandle, Int64 pointIndex, double x, double y, double z, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_removeAll")]
        private static partial void CoreRT_MutablePointCollection_removeAll(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_removePoint")]
        private static partial void CoreRT_MutablePointCollection_removePoint(IntPtr thisHandle, Int64 pointIndex, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePointCollection_setPoint")]
        private static partial void CoreRT_MutablePointCollection_setPoint(IntPtr thisHandle, Int64 pointIndex, IntPtr point, IntPtr* outErrorHandle);

        /// <summary>
        /// Stores the handle through CoreWrapperBase. It is reached only through the factories
        /// below and the public constructor, which passes a zero handle first.
        /// </summary>
        private CoreMutablePointCollection(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The error slot supplied by the base-class teardown goes straight to the native destroy
        /// and is not checked here. The call is logged as HandleDestroyed rather than through
        /// EndNativeCall.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_destroy", Handle);
            CoreRT_MutablePointCollection_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to release, because this wrapper sets up no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so code that asks for a missing collection receives a
        /// null reference instead of an empty wrapper.
        /// </summary>
        internal static CoreMutablePointCollection PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMutablePointCollection result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreMutablePointCollection(handle);
            }
            return result;
        }

        /// <summary>
        /// Always constructs a wrapper, even for a zero handle, unlike PrivateCreateFromHandle.
        /// </summary>
        internal static CoreMutablePointCollection PrivateCreateFromHandleInternal_CoreMutablePointCollection(IntPtr handle)
        {
            return new CoreMutablePointCollection(handle);
        }

        /// <summary>
        /// Two-phase setup: the base is built around a zero handle, and the real handle from
        /// createWithSpatialReference is installed afterwards.
        /// </summary>
        public unsafe CoreMutablePointCollection(CoreSpatialReference spatialReference) : this(IntPtr.Zero)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_createWithSpatialReference", IntPtr.Zero);
            IntPtr result = CoreRT_MutablePointCollection_createWithSpatialReference((IntPtr)spatialReference, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            // The spatial reference wrapper must outlive the native create call that reads its
            // handle.
            GC.KeepAlive(spatialReference);
            // SetHandle runs before the error test, so Dispose on the failure path acts on the
            // returned handle.
            SetHandle(result);
            // On a reported error the half-built wrapper is disposed before Interop.CheckError
            // sees the error slot.
            if (error != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(error, true);
        }

        public unsafe bool IsEmpty
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_getIsEmpty", Handle);
                // Any nonzero byte means empty: 0 gives false, and 1 or any other value gives
                // true.
                bool result = CoreRT_MutablePointCollection_getIsEmpty((IntPtr)this, &error) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        public unsafe Int64 Size
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_getSize", Handle);
                // The count is fetched from native code on every read. A loop that tests Size on
                // each pass therefore crosses the interop boundary on every iteration.
                Int64 result = CoreRT_MutablePointCollection_getSize((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr error;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_getSpatialReference", Handle);
                IntPtr handle = CoreRT_MutablePointCollection_getSpatialReference((IntPtr)this, &error);
                InteropTrace.Log.EndNativeCall(callId, handle, error);
                // The wrapper is made before Interop.CheckError runs. A zero handle yields null
                // rather than a wrapper that holds zero.
                CoreSpatialReference result = CoreSpatialReference.PrivateCreateFromHandle(handle);
                GC.KeepAlive(this);
                Interop.CheckError(error, true);
                return result;
            }
        }

        public unsafe Int64 AddPoint(CorePoint point)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_addPoint", Handle);
            // Returns the native Int64 unchanged. Both the collection and the point stay reachable
            // until the call completes.
            Int64 result = CoreRT_MutablePointCollection_addPoint((IntPtr)this, (IntPtr)point, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(point);
            Interop.CheckError(error, true);
            return result;
        }

        public unsafe Int64 AddPoint(double x, double y)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_addPointXY", Handle);
            // Coordinates travel by value, so only this wrapper needs GC.KeepAlive. No z value is
            // sent to the native side.
            Int64 result = CoreRT_MutablePointCollection_addPointXY((IntPtr)this, x, y, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
            return result;
        }

        public unsafe Int64 AddPoint(double x, double y, double z)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_addPointXYZ", Handle);
            // Same path as the XY overload, but through addPointXYZ with a third coordinate.
            Int64 result = CoreRT_MutablePointCollection_addPointXYZ((IntPtr)this, x, y, z, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
            return result;
        }

        public unsafe void AddPoints(CoreMutablePointCollection points)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_addPoints", Handle);
            // The source collection is passed by handle, and both it and this wrapper are kept
            // alive until the native append returns.
            CoreRT_MutablePointCollection_addPoints((IntPtr)this, (IntPtr)points, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(points);
            Interop.CheckError(error, true);
        }

        public unsafe void AddPoints(CoreImmutablePointCollection points)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_addPointsFromImmutable", Handle);
            // Immutable sources go to the separate addPointsFromImmutable entry point. Otherwise
            // this follows the same steps as the mutable overload.
            CoreRT_MutablePointCollection_addPointsFromImmutable((IntPtr)this, (IntPtr)points, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(points);
            Interop.CheckError(error, true);
        }

        public unsafe CorePoint GetPoint(Int64 index)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_getPoint", Handle);
            // The index is forwarded as given, with no managed bounds check, so any out-of-range
            // handling happens natively.
            IntPtr handle = CoreRT_MutablePointCollection_getPoint((IntPtr)this, index, &error);
            InteropTrace.Log.EndNativeCall(callId, handle, error);
            // A zero point handle turns into null here, before the error slot is checked.
            CorePoint result = CorePoint.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
            return result;
        }

        public unsafe Int64 IndexOf(CorePoint point)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_indexOf", Handle);
            // The native Int64 result is passed back unchanged. Which value signals an absent
            // point is decided by native code.
            Int64 result = CoreRT_MutablePointCollection_indexOf((IntPtr)this, (IntPtr)point, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(point);
            Interop.CheckError(error, true);
            return result;
        }

        public unsafe void InsertPoint(Int64 pointIndex, CorePoint point)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_insertPoint", Handle);
            // The pointIndex and the point handle go to insertPoint unvalidated. The XY and XYZ
            // overloads below reach insertPointXY and insertPointXYZ instead.
            CoreRT_MutablePointCollection_insertPoint((IntPtr)this, pointIndex, (IntPtr)point, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(point);
            Interop.CheckError(error, true);
        }

        public unsafe void InsertPoint(Int64 pointIndex, double x, double y)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_insertPointXY", Handle);
            // With bare coordinates there is no managed point to keep alive, so only this wrapper
            // is held.
            CoreRT_MutablePointCollection_insertPointXY((IntPtr)this, pointIndex, x, y, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
        }

        public unsafe void InsertPoint(Int64 pointIndex, double x, double y, double z)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_insertPointXYZ", Handle);
            // The three-coordinate insert differs from the XY one only in passing z as well.
            CoreRT_MutablePointCollection_insertPointXYZ((IntPtr)this, pointIndex, x, y, z, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
        }

        public unsafe void RemoveAll()
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_removeAll", Handle);
            // Clears through one native call; this wrapper's handle is not touched by the call.
            CoreRT_MutablePointCollection_removeAll((IntPtr)this, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
        }

        public unsafe void RemovePoint(Int64 pointIndex)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_removePoint", Handle);
            // The pointIndex reaches native code without a managed range check.
            CoreRT_MutablePointCollection_removePoint((IntPtr)this, pointIndex, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            Interop.CheckError(error, true);
        }

        public unsafe void SetPoint(Int64 pointIndex, CorePoint point)
        {
            IntPtr error;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePointCollection_setPoint", Handle);
            // Both the collection and the replacement point are passed by handle, so both are kept
            // alive until setPoint returns.
            CoreRT_MutablePointCollection_setPoint((IntPtr)this, pointIndex, (IntPtr)point, &error);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);
            GC.KeepAlive(this);
            GC.KeepAlive(point);
            Interop.CheckError(error, true);
        }
    }
}
