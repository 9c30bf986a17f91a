/*
 * Wraps a native viewing-group settings object as a managed class whose boolean properties and
 * reset method each forward to one imported native function. Every accessor follows the same steps
 * in the same order: open a trace event, call the native entry with the wrapper's handle and the
 * address of an error slot, close the trace event, keep the wrapper reachable, then pass the error
 * slot to Interop.CheckError. Booleans cross the boundary as signed bytes. The wrappers send 1 or
 * 0, and any non-zero byte read back counts as true. Instances come only from the two static
 * factory methods, and the native object is released through the destroy override.
 */
using System;
using System.Runtime.InteropServices;

using Esri.ArcGISRuntime.Internal;

using Value = System.IntPtr;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreENCViewingGroupSettings : CoreWrapperBase
    {

        /// <summary>
        /// LibraryImport has the source generator supply the body of each static partial method at
        /// build time. Destroy takes the handle and the address of a caller-owned error slot and
        /// returns nothing. In the shown code only PrivateDestroyHandle calls it.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_destroy")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_destroy(Value thisHandle, Value* outErrorHandle);

        /// <summary>
        /// Each getter import returns its setting as an sbyte rather than a bool, so only blittable
        /// data crosses the boundary. The property wrapper turns zero into false and any other byte
        /// into true. The second argument is the address where the native side reports an error
        /// handle.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getAllIsolatedDangers")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getAllIsolatedDangers(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getArchipelagicSeaLanes")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getArchipelagicSeaLanes(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getBoundariesAndLimits")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getBoundariesAndLimits(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getBuoysBeaconsAidsToNavigation")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getBuoysBeaconsAidsToNavigation(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getBuoysBeaconsStructures")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getBuoysBeaconsStructures(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getChartScaleBoundaries")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getChartScaleBoundaries(Value thisHandle, Value* outErrorHandle);

        /// <summary>
        /// The getter imports share one signature of handle plus error-slot address. Adding a
        /// setting therefore means adding a getter import like this one, a matching setter import,
        /// and a property wrapper that names the same entry point.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getDepthContours")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getDepthContours(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getDryingLine")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getDryingLine(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getLights")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getLights(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getMagneticVariation")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getMagneticVariation(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getOtherMiscellaneous")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getOtherMiscellaneous(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getProhibitedAndRestrictedAreas")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getProhibitedAndRestrictedAreas(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getSeabed")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getSeabed(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getShipsRoutingSystemsAndFerryRoutes")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getShipsRoutingSystemsAndFerryRoutes(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getSpotSoundings")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getSpotSoundings(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getStandardMiscellaneous")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getStandardMiscellaneous(Value thisHandle, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getSubmarineCablesAndPipelines")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getSubmarineCablesAndPipelines(Value thisHandle, Value* outErrorHandle);

        /// <summary>
        /// Tidal is the last getter import. Its setter and property wrapper follow the same layout
        /// as every other setting, so all three must change together if the native entry is
        /// renamed.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_getTidal")]
        private static unsafe partial sbyte CoreRT_ENCViewingGroupSettings_getTidal(Value thisHandle, Value* outErrorHandle);

        /// <summary>
        /// Reset takes no value and returns nothing. Its only managed wrapper is ResetToDefaults at
        /// the end of the class.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_resetToDefaults")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_resetToDefaults(Value thisHandle, Value* outErrorHandle);

        /// <summary>
        /// Setter imports take the new value as an sbyte between the handle and the error slot. The
        /// wrappers in this class only ever pass 1 or 0.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setAllIsolatedDangers")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setAllIsolatedDangers(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setArchipelagicSeaLanes")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setArchipelagicSeaLanes(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setBoundariesAndLimits")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setBoundariesAndLimits(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setBuoysBeaconsAidsToNavigation")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setBuoysBeaconsAidsToNavigation(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setBuoysBeaconsStructures")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setBuoysBeaconsStructures(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setChartScaleBoundaries")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setChartScaleBoundaries(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setDepthContours")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setDepthContours(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setDryingLine")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setDryingLine(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setLights")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setLights(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setMagneticVariation")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setMagneticVariation(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setOtherMiscellaneous")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setOtherMiscellaneous(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setProhibitedAndRestrictedAreas")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setProhibitedAndRestrictedAreas(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setSeabed")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setSeabed(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setShipsRoutingSystemsAndFerryRoutes")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setShipsRoutingSystemsAndFerryRoutes(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setSpotSoundings")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setSpotSoundings(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setStandardMiscellaneous")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setStandardMiscellaneous(Value thisHandle, sbyte value, Value* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setSubmarineCablesAndPipelines")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setSubmarineCablesAndPipelines(Value thisHandle, sbyte value, Value* outErrorHandle);

        /// <summary>
        /// Like every setter import, this one returns void, so success or failure is known only
        /// from the error slot it is given.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCViewingGroupSettings_setTidal")]
        private static unsafe partial void CoreRT_ENCViewingGroupSettings_setTidal(Value thisHandle, sbyte value, Value* outErrorHandle);

        /// <summary>
        /// Private, so wrappers are created only through the two static factories below. The raw
        /// handle is passed on to the CoreWrapperBase constructor.
        /// </summary>
        private CoreENCViewingGroupSettings(Value handle) : base(handle)
        {
        }

        /// <summary>
        /// Receives an error-slot pointer from its caller and passes it straight to the native
        /// destroy. Unlike the property accessors, this method neither calls GC.KeepAlive nor
        /// passes the slot to Interop.CheckError.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(Value* errorInfoHandle)
        {
            // The trace event is opened with Handle before the native destroy runs, so the log
            // pairs the destroy with the handle value it was given.
            long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_destroy", Handle);
            CoreRT_ENCViewingGroupSettings_destroy((Value)(CoreWrapperBase)this, (Value*)errorInfoHandle);
            // Reports the destruction against the eventID returned by BeginNativeCall, so both
            // trace entries can be matched. HandleDestroyed is used here, where the accessors use
            // EndNativeCall.
            InteropTrace.Log.HandleDestroyed(eventID, Handle);
        }

        /// <summary>
        /// Overrides the base hook with an empty body, so disposal does no extra callback cleanup
        /// for this type.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null and wraps any other value. For example, with a handle of 0
        /// the check fails and result keeps its default, which for a class is null, so null is
        /// returned. With a handle such as 0x1000 a new wrapper is built around it. Callers must
        /// handle a null return whenever the native side may supply a zero handle.
        /// </summary>
        internal static CoreENCViewingGroupSettings PrivateCreateFromHandle(nint handle)
        {
            CoreENCViewingGroupSettings result = default(CoreENCViewingGroupSettings);
            if ((Value)handle != IntPtr.Zero)
            { result = new CoreENCViewingGroupSettings((Value)handle); }
            return result;
        }

        /// <summary>
        /// Wraps the handle with no zero check, so a zero handle still produces a wrapper object.
        /// PrivateCreateFromHandle is the variant that turns zero into null.
        /// </summary>
        internal static CoreENCViewingGroupSettings PrivateCreateFromHandleInternal_CoreENCViewingGroupSettings(nint handle)
        {
            return new CoreENCViewingGroupSettings((Value)handle);
        }

        /// <summary>
        /// Every get and set goes to the native object, and nothing is cached in managed fields.
        /// Two reads can therefore differ if the native state changes between them.
        /// </summary>
        public unsafe bool AllIsolatedDangers
        {
            get
            {
                // Declared without an initial value. Its address is the slot in which the native
                // call reports an error handle, and EndNativeCall and CheckError then read that
                // slot.
                Value outErrorInfoHandle;
                // BeginNativeCall returns an event ID that ties this start record to the
                // EndNativeCall record two lines below.
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getAllIsolatedDangers", Handle);
                // Converts the sbyte with a != 0 test. A native 1 gives true and 0 gives false,
                // and a byte such as -1 or 2 also gives true.
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getAllIsolatedDangers((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                // IntPtr.Zero fills the returned-handle argument because this call yields a plain
                // value, not a native object. The error slot is logged here before it is checked.
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                // GC.KeepAlive placed after the native call keeps the wrapper from becoming
                // eligible for collection until that call has returned. Placed earlier, it would
                // not cover the call.
                GC.KeepAlive((object)this);

                // The error slot is checked after tracing and KeepAlive but before the result is
                // returned. A caller therefore never receives a value whose error slot skipped
                // CheckError.
                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                // The setter uses the same error-slot pattern as the getter, but has no result to
                // convert.
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setAllIsolatedDangers", Handle);
                // Narrows the bool to 1 for true and 0 for false, matching the sbyte parameter of
                // the setter import.
                CoreRT_ENCViewingGroupSettings_setAllIsolatedDangers((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                // Any error the native setter writes into the slot reaches CheckError here,
                // because the setter import itself returns nothing.
                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Same shape as AllIsolatedDangers, bound to the ArchipelagicSeaLanes imports. The string
        /// given to BeginNativeCall must name the import actually called, or the trace will report
        /// the wrong entry point.
        /// </summary>
        public unsafe bool ArchipelagicSeaLanes
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getArchipelagicSeaLanes", Handle);
                // Example: if the native getter returns 0, result is false, and the trace closes
                // with whatever the error slot holds before the check runs.
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getArchipelagicSeaLanes((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setArchipelagicSeaLanes", Handle);
                // Assigning false sends 0 and assigning true sends 1. No other value is produced
                // by this conditional.
                CoreRT_ENCViewingGroupSettings_setArchipelagicSeaLanes((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Every property keeps the same order: begin trace, native call, end trace, KeepAlive,
        /// CheckError. Calling CheckError before EndNativeCall would leave the event unclosed
        /// whenever the check does not return normally.
        /// </summary>
        public unsafe bool BoundariesAndLimits
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getBoundariesAndLimits", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getBoundariesAndLimits((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                // KeepAlive must stay after the native call. Its position marks the last point
                // where the wrapper is still referenced.
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setBoundariesAndLimits", Handle);
                CoreRT_ENCViewingGroupSettings_setBoundariesAndLimits((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// This setting is separate from BuoysBeaconsStructures below. Each is read and written
        /// through its own pair of imports, so changing one leaves the other alone.
        /// </summary>
        public unsafe bool BuoysBeaconsAidsToNavigation
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getBuoysBeaconsAidsToNavigation", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getBuoysBeaconsAidsToNavigation((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setBuoysBeaconsAidsToNavigation", Handle);
                // Sends 1 or 0 for the flag. The call carries its own error slot, which is
                // separate from the one the getter uses.
                CoreRT_ENCViewingGroupSettings_setBuoysBeaconsAidsToNavigation((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Has its own native getter and setter, distinct from the aids-to-navigation setting
        /// above, though the wrapper code is identical in shape.
        /// </summary>
        public unsafe bool BuoysBeaconsStructures
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getBuoysBeaconsStructures", Handle);
                // As in every getter, only zero is read as false. Any other byte, whatever its
                // sign, becomes true.
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getBuoysBeaconsStructures((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setBuoysBeaconsStructures", Handle);
                CoreRT_ENCViewingGroupSettings_setBuoysBeaconsStructures((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// No managed validation takes place. Any bool is accepted and reaches the native setter as
        /// 0 or 1.
        /// </summary>
        public unsafe bool ChartScaleBoundaries
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getChartScaleBoundaries", Handle);
                // The native handle comes from casting the wrapper through CoreWrapperBase to a
                // Value, while the trace is given the Handle property. Both are taken from the
                // same wrapper.
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getChartScaleBoundaries((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setChartScaleBoundaries", Handle);
                CoreRT_ENCViewingGroupSettings_setChartScaleBoundaries((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Writing and then reading DepthContours costs two native calls, each with its own trace
        /// event and its own error check.
        /// </summary>
        public unsafe bool DepthContours
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getDepthContours", Handle);
                // Example: a native return of 1 gives true. The value is held in result until the
                // error slot has been checked.
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getDepthContours((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setDepthContours", Handle);
                CoreRT_ENCViewingGroupSettings_setDepthContours((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Each access makes exactly one native call with a fresh eventID and a fresh error slot.
        /// No managed state is shared between accesses.
        /// </summary>
        public unsafe bool DryingLine
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getDryingLine", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getDryingLine((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setDryingLine", Handle);
                // The error-slot address is the last argument, after the converted flag, in the
                // order the setter import declares.
                CoreRT_ENCViewingGroupSettings_setDryingLine((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Same get and set pattern as the others. The entry-point string in each BeginNativeCall
        /// must stay identical to the EntryPoint of the import it wraps.
        /// </summary>
        public unsafe bool Lights
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getLights", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getLights((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setLights", Handle);
                // A true assignment sends 1 to setLights. Once the slot passes CheckError, a later
                // get that receives 1 returns true.
                CoreRT_ENCViewingGroupSettings_setLights((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Example: setting true passes 1 to setMagneticVariation. A later read that receives any
        /// non-zero byte returns true after the check.
        /// </summary>
        public unsafe bool MagneticVariation
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getMagneticVariation", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getMagneticVariation((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                // Returned only once the error slot has been handed to CheckError, the same as in
                // every other getter.
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setMagneticVariation", Handle);
                CoreRT_ENCViewingGroupSettings_setMagneticVariation((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Independent of StandardMiscellaneous further down. Each flag has its own getter and
        /// setter import, so they can be set to different values.
        /// </summary>
        public unsafe bool OtherMiscellaneous
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getOtherMiscellaneous", Handle);
                // Converts with != 0, the same as every getter, so the native side's choice of
                // true byte does not matter to callers.
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getOtherMiscellaneous((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setOtherMiscellaneous", Handle);
                CoreRT_ENCViewingGroupSettings_setOtherMiscellaneous((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Follows the common accessor order. Keeping trace, call, KeepAlive and check in this
        /// sequence is what every other property assumes too.
        /// </summary>
        public unsafe bool ProhibitedAndRestrictedAreas
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getProhibitedAndRestrictedAreas", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getProhibitedAndRestrictedAreas((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setProhibitedAndRestrictedAreas", Handle);
                // The flag is narrowed to 1 or 0 before the call, and the error slot is filled by
                // the native side.
                CoreRT_ENCViewingGroupSettings_setProhibitedAndRestrictedAreas((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// A thin pass-through to the native Seabed getter and setter, with no caching or default
        /// value held in managed code.
        /// </summary>
        public unsafe bool Seabed
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getSeabed", Handle);
                // IntPtr.Zero is passed as the returned-handle argument in the EndNativeCall that
                // follows, because this call yields a plain byte, not a native object.
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getSeabed((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setSeabed", Handle);
                CoreRT_ENCViewingGroupSettings_setSeabed((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Same pattern as the other flags. Both the getter and the setter are one traced, checked
        /// native call each.
        /// </summary>
        public unsafe bool ShipsRoutingSystemsAndFerryRoutes
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getShipsRoutingSystemsAndFerryRoutes", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getShipsRoutingSystemsAndFerryRoutes((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                // Checked after KeepAlive, so the wrapper stays referenced through the whole
                // native call before any error is examined.
                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setShipsRoutingSystemsAndFerryRoutes", Handle);
                CoreRT_ENCViewingGroupSettings_setShipsRoutingSystemsAndFerryRoutes((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Another independent flag. Reading it does not touch any other setting's native entry.
        /// </summary>
        public unsafe bool SpotSoundings
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getSpotSoundings", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getSpotSoundings((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setSpotSoundings", Handle);
                // Only 1 or 0 is sent. The setter import's sbyte could carry other values, but
                // this wrapper never produces them.
                CoreRT_ENCViewingGroupSettings_setSpotSoundings((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Separate from OtherMiscellaneous above. The two flags use different imports and are read
        /// and written independently.
        /// </summary>
        public unsafe bool StandardMiscellaneous
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getStandardMiscellaneous", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getStandardMiscellaneous((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                // As everywhere in this class, the value is returned only after its error slot has
                // passed through CheckError.
                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setStandardMiscellaneous", Handle);
                CoreRT_ENCViewingGroupSettings_setStandardMiscellaneous((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// Same accessor pattern. The get and set entry-point names in the trace strings must match
        /// the two imports used here.
        /// </summary>
        public unsafe bool SubmarineCablesAndPipelines
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getSubmarineCablesAndPipelines", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getSubmarineCablesAndPipelines((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setSubmarineCablesAndPipelines", Handle);
                // The flag is converted to 1 or 0, and the error slot is reported back through its
                // address.
                CoreRT_ENCViewingGroupSettings_setSubmarineCablesAndPipelines((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }

        /// <summary>
        /// The last of the boolean settings. Like the rest, it is a direct native read or write
        /// with tracing and an error check.
        /// </summary>
        public unsafe bool Tidal
        {
            get
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_getTidal", Handle);
                bool result = ((bool)(CoreRT_ENCViewingGroupSettings_getTidal((Value)(CoreWrapperBase)this, &outErrorInfoHandle) != 0));
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
                return result;
            }

            set
            {
                Value outErrorInfoHandle;
                long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_setTidal", Handle);
                // Sends 1 for true and 0 for false, with the error slot filled by the native
                // setter.
                CoreRT_ENCViewingGroupSettings_setTidal((Value)(CoreWrapperBase)this, ((value ? (sbyte)1 : (sbyte)0)), &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
                GC.KeepAlive((object)this);

                Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
            }
        }


        /// <summary>
        /// Calls the native reset entry once. Because no property caches its value, later reads
        /// return whatever the native object holds after the reset, and there is no managed state
        /// to clear.
        /// </summary>
        public unsafe void ResetToDefaults()
        {
            Value outErrorInfoHandle;
            long eventID = InteropTrace.Log.BeginNativeCall("CoreRT_ENCViewingGroupSettings_resetToDefaults", Handle);
            // Takes only the handle and the error-slot address, because the reset import has no
            // value parameter and no return value.
            CoreRT_ENCViewingGroupSettings_resetToDefaults((Value)(CoreWrapperBase)this, &outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(eventID, IntPtr.Zero, outErrorInfoHandle);
            // Keeps the wrapper referenced until the reset call has returned, as in the property
            // accessors.
            GC.KeepAlive((object)this);

            // Checks the slot last, after the trace event has been closed, so the trace records
            // the reset even when the check reports an error.
            Interop.CheckError((IntPtr)outErrorInfoHandle, true, default(GCHandle));
        }
    }
}
