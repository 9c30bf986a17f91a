/*
 * Defines the abstract base for native geoprocessing parameter wrappers and turns a raw native
 * handle into the matching managed subclass. PrivateCreateFromHandle asks native code for the
 * object's parameter type and switches on it, calling the unconditional Internal factory of the
 * matching subclass. Code that receives a parameter handle of unknown kind therefore gets a
 * concrete wrapper such as CoreGeoprocessingLong or CoreGeoprocessingMultiValue. Destruction is
 * shared: every subclass is released through the one native destroy function here, and the release
 * is recorded in InteropTrace. ObjectType runs the same type query for an instance that is already
 * wrapped.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    ///<summary>
    /// Represents a parameter for a geoprocessing tool or an output of a geoprocessing job.
    ///</summary>
    internal abstract class CoreGeoprocessingParameter : CoreWrapperBase
    {
        /// <summary>
        /// Destroys the underlying Core object's handle and frees any unmanaged resources.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern void CoreRT_GeoprocessingParameter_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Gets the type of the parameter
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true)]
        private unsafe static extern RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType CoreRT_GeoprocessingParameter_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Protected so that only subclasses call it; they pass zero during construction or a
        /// handle that a factory has already accepted.
        /// </summary>
        protected CoreGeoprocessingParameter(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Receives a pointer for native error information and hands it straight to the destroy
        /// call; HandleDestroyed then records the release under the same call id.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameter_destroy", Handle);
            CoreRT_GeoprocessingParameter_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// These parameter wrappers hold no callbacks, so the override has nothing to dispose.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal unsafe static CoreGeoprocessingParameter PrivateCreateFromHandle(System.IntPtr ptr)
        {
            // A zero pointer has no native object and maps to null before any native call is made.
            if (ptr == (System.IntPtr)0)
            {
                return null;
            }
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameter_getObjectType", ptr);
            System.IntPtr errorHandle;
            // The type is read through the raw pointer because no wrapper exists yet; the error
            // handle is checked before the switch uses the result.
            RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType tmptype = CoreRT_GeoprocessingParameter_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
            Interop.CheckError(errorHandle, true);
            // Each listed type maps to its subclass's Internal factory, which wraps ptr without a
            // second zero check; for example GeoprocessingLong yields a CoreGeoprocessingLong over
            // the same pointer.
            switch(tmptype)
            {
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingBoolean:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingBoolean.PrivateCreateFromHandleInternal_CoreGeoprocessingBoolean(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingDataFile:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingDataFile.PrivateCreateFromHandleInternal_CoreGeoprocessingDataFile(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingDate:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingDate.PrivateCreateFromHandleInternal_CoreGeoprocessingDate(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingDouble:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingDouble.PrivateCreateFromHandleInternal_CoreGeoprocessingDouble(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingFeatures:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingFeatures.PrivateCreateFromHandleInternal_CoreGeoprocessingFeatures(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingLinearUnit:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingLinearUnit.PrivateCreateFromHandleInternal_CoreGeoprocessingLinearUnit(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingLong:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingLong.PrivateCreateFromHandleInternal_CoreGeoprocessingLong(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingMultiValue:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingMultiValue.PrivateCreateFromHandleInternal_CoreGeoprocessingMultiValue(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingRaster:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingRaster.PrivateCreateFromHandleInternal_CoreGeoprocessingRaster(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingString:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingString.PrivateCreateFromHandleInternal_CoreGeoprocessingString(ptr);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType.GeoprocessingUnknownParameter:
                    return RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingUnknownParameter.PrivateCreateFromHandleInternal_CoreGeoprocessingUnknownParameter(ptr);
                // Any value not listed above throws NotSupportedException, and the message
                // includes the value's name from ToString.
                default:
                    throw new System.NotSupportedException("Unable to create instance of CoreGeoprocessingParameter for ObjectType " + tmptype.ToString());
            }
        }

        internal unsafe RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType ObjectType
        {
            get
            {
                System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingParameter_getObjectType", Handle);
                // Unlike the factory, this query goes through the wrapper, which converts to its
                // handle and is kept reachable until the call returns.
                RuntimeCoreNet.GeneratedWrappers.CoreGeoprocessingParameterType returnValue = CoreRT_GeoprocessingParameter_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, (System.IntPtr)0, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
    }
}
