/*
 * Wraps a native geodatabase feature table and adds three members to the ArcGIS feature table
 * wrapper: a constructor that builds a table from another table plus relationship info, a getter
 * for the owning geodatabase, and a check for local edits since a date. Wrappers are tied to a
 * native instance id. The handle factory looks that id up in the reference table and reuses a
 * wrapper it finds there, and the public constructor registers its new handle after the error
 * check. Each native call is traced, and GC.KeepAlive is applied to its managed arguments before
 * any error is checked.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGeodatabaseFeatureTable : CoreArcGISFeatureTable
    {
        #region P/Invokes

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodatabaseFeatureTable_createFromTable", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeodatabaseFeatureTable_createFromTable(IntPtr table, IntPtr relationshipInfo, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodatabaseFeatureTable_getGeodatabase", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeodatabaseFeatureTable_getGeodatabase(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodatabaseFeatureTable_hasLocalEditsSince", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_GeodatabaseFeatureTable_hasLocalEditsSince(IntPtr thisHandle, IntPtr date, IntPtr* outErrorHandle);

        #endregion P/Invokes

        private CoreGeodatabaseFeatureTable(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Takes an instance id that was already read from the handle, which is how both factory
        /// methods call it.
        /// </summary>
        private CoreGeodatabaseFeatureTable(IntPtr handle, long instanceId) : base(handle, instanceId) { }

        internal static CoreGeodatabaseFeatureTable PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeodatabaseFeatureTable result = null;

            if (handle != IntPtr.Zero)
            {
                // Example: if a wrapper for this instance id is already in the reference table,
                // that same object is returned. If nothing is found, or the stored object is some
                // other type so the as-cast gives null, a new wrapper is created instead.
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreGeodatabaseFeatureTable ?? new CoreGeodatabaseFeatureTable(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Skips both the zero check and the reference-table lookup, and always creates a new
        /// wrapper.
        /// </summary>
        internal static CoreGeodatabaseFeatureTable PrivateCreateFromHandleInternal_CoreGeodatabaseFeatureTable(IntPtr handle, long instanceId)
        {
            return new CoreGeodatabaseFeatureTable(handle, instanceId);
        }

        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero and sets the real handle only after
        /// the native create call has returned.
        /// </summary>
        public unsafe CoreGeodatabaseFeatureTable(CoreGeodatabaseFeatureTable table, CoreRelationshipInfo relationshipInfo)
            : this(IntPtr.Zero)
        {
            IntPtr hResult, outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseFeatureTable_createFromTable", IntPtr.Zero);
            hResult = CoreRT_GeodatabaseFeatureTable_createFromTable(table, relationshipInfo, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, hResult, outErrorHandle);
            GC.KeepAlive(table);
            GC.KeepAlive(relationshipInfo);
            SetHandle(hResult);

            // When an error is reported, the wrapper that now holds the result handle is disposed
            // before CheckError runs.
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErrorHandle, true);
            // Registration comes last, after the error check, once the handle has been set.
            RegisterInstance(hResult);
        }

        public unsafe CoreGeodatabase Geodatabase
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseFeatureTable_getGeodatabase", Handle);
                IntPtr result = CoreRT_GeodatabaseFeatureTable_getGeodatabase(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
                // The geodatabase wrapper is built from the returned handle before the error is
                // checked.
                CoreGeodatabase opResult = CoreGeodatabase.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return opResult;
            }
        }

        public unsafe bool HasLocalEditsSince(CoreDateTime date)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodatabaseFeatureTable_hasLocalEditsSince", Handle);
            // The native result is an sbyte, so any nonzero value such as 1 or -1 becomes true,
            // and 0 becomes false.
            bool opResult = CoreRT_GeodatabaseFeatureTable_hasLocalEditsSince(this, date, &outErrorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            // date is kept alive as well, because it reaches native code only as a pointer
            // obtained through its conversion to IntPtr.
            GC.KeepAlive(date);
            Interop.CheckError(outErrorHandle, true);
            return opResult;
        }
    }
}
