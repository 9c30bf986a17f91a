using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Native wrapper over struct Esri::ArcGISRuntime::KML::KMLTrack.
    /// </summary>
    internal sealed partial class CoreKMLTrack : CoreKMLGeometry
    {
        /// <summary>
        /// Wraps a handle that already exists. The public constructors chain here with IntPtr.Zero
        /// and store the real handle only after the native create call returns.
        /// </summary>
        private CoreKMLTrack(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// A zero handle maps to null, so callers can tell "no native object" from a wrapper. Each
        /// nonzero handle gets a new wrapper on every call.
        /// </summary>
        internal static CoreKMLTrack? PrivateCreateFromHandle(IntPtr handle)
        {                    
            CoreKMLTrack? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreKMLTrack(handle);                                
            }
            
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero, so the
        /// result is never null.
        /// </summary>
        internal static CoreKMLTrack PrivateCreateFromHandleInternal_CoreKMLTrack(IntPtr handle)
        {
            return new CoreKMLTrack(handle);
        }

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrack_create(IntPtr elements, CoreKMLAltitudeMode altitudeMode, out IntPtr outErrorHandle);

        /// <summary>
        /// Creates a new KMLTrack.
        /// </summary>
        /// <param name="elements">A non-null CoreArray, that must be a valid type (non-empty) when specified: a Handle of wrapper type kotlin.collections.ArrayList.</param>
        /// <param name="altitudeMode">A CoreKMLAltitudeMode: a wrapper around a valid enum value of type Esri::ArcGISRuntime::KML::AltitudeMode.</param>
        public unsafe CoreKMLTrack(CoreArray elements, CoreKMLAltitudeMode altitudeMode) : this(IntPtr.Zero)
        {
            IntPtr thisHandle;
            // No native object exists yet, so the trace records this call against IntPtr.Zero.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrack_create", IntPtr.Zero);
            thisHandle = CoreRT_KMLTrack_create(elements, altitudeMode, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, outErrorHandle);
            // Only the raw handle reaches native code. Keeping elements reachable until the call
            // returns stops a finalizer from freeing the native array during the call.
            GC.KeepAlive(elements);
            // The handle is stored before the error check. That way, Dispose below releases
            // whatever a failed create returned instead of leaking it.
            SetHandle(thisHandle);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            // This runs after the cleanup, so a failed create leaves no live native object behind
            // this wrapper.
            Interop.CheckError(outErrorHandle);
        } // CoreKMLTrack

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrack_createWithExtrusionTessellationAndModel(IntPtr elements, CoreKMLAltitudeMode altitudeMode, sbyte isExtruded, sbyte isTessellated, IntPtr model, out IntPtr outErrorHandle);

        /// <summary>
        /// Creates a new KMLTrack.
        /// </summary>
        /// <param name="elements">A non-null CoreArray, that must be a valid type (non-empty) when specified: a Handle of wrapper type kotlin.collections.ArrayList.</param>
        /// <param name="altitudeMode">A CoreKMLAltitudeMode: a wrapper around a valid enum value of type Esri::ArcGISRuntime::KML::AltitudeMode.</param>
        /// <param name="isExtruded">A bool.</param>
        /// <param name="isTessellated">A bool.</param>
        /// <param name="model">A non-null CoreKMLModel: a Handle of wrapper type KMLModel.</param>
        public unsafe CoreKMLTrack(CoreArray elements, CoreKMLAltitudeMode altitudeMode, bool isExtruded, bool isTessellated, CoreKMLModel model) : this(IntPtr.Zero)
        {
            IntPtr thisHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrack_createWithExtrusionTessellationAndModel", IntPtr.Zero);
            // The native side takes booleans as sbyte: true is sent as 1 and false as 0.
            thisHandle = CoreRT_KMLTrack_createWithExtrusionTessellationAndModel(elements, altitudeMode, isExtruded ? (sbyte)1 : (sbyte)0, isTessellated ? (sbyte)1 : (sbyte)0, model, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, outErrorHandle);
            GC.KeepAlive(elements);
            // Like elements, model is passed only as a handle and must stay reachable until the
            // native call returns.
            GC.KeepAlive(model);
            SetHandle(thisHandle);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        } // CoreKMLTrack

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrack_getElements(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Elements.
        /// </summary>
        /// <value>A non-null CoreArray, that is a valid type (non-empty): a Handle of wrapper type kotlin.collections.ArrayList.</value>
        public unsafe CoreArray Elements
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrack_getElements", Handle);
                // Passing this sends only its handle. GC.KeepAlive below keeps the wrapper, and so
                // its native object, alive until the call finishes.
                var retVal = CoreRT_KMLTrack_getElements(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
                CoreArray result = CoreArray.PrivateCreateFromHandle(retVal);                
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        } // Elements

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrack_getExtendedNonSchemaData(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial void CoreRT_KMLTrack_setExtendedNonSchemaData(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

        /// <summary>
        /// Read-Write property ExtendedNonSchemaData.
        /// </summary>
        /// <value>A non-null CoreKMLNonSchemaData: a Handle of wrapper type KMLNonSchemaData.</value>
        public unsafe CoreKMLNonSchemaData ExtendedNonSchemaData
        {                    
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrack_getExtendedNonSchemaData", Handle);
                var retVal = CoreRT_KMLTrack_getExtendedNonSchemaData(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
                CoreKMLNonSchemaData result = CoreKMLNonSchemaData.PrivateCreateFromHandle(retVal);                
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }

            // Both the track and the new value reach native code only as handles, so both are kept
            // alive below until the setter returns.
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrack_setExtendedNonSchemaData", Handle);
                CoreRT_KMLTrack_setExtendedNonSchemaData(this, value, out var outErrorHandle);
                // The setter has no result, so IntPtr.Zero is traced in its place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            } // setter
        } // ExtendedNonSchemaData

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrack_getExtendedSchemaData(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property ExtendedSchemaData.
        /// </summary>
        /// <value>A non-null CoreVector, that is a valid type (non-empty): a Handle of wrapper type QList&lt;KMLSchemaData*&gt;.</value>
        public unsafe CoreVector ExtendedSchemaData
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrack_getExtendedSchemaData", Handle);
                var retVal = CoreRT_KMLTrack_getExtendedSchemaData(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
                CoreVector result = CoreVector.PrivateCreateFromHandle(retVal);                
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        } // ExtendedSchemaData

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static partial IntPtr CoreRT_KMLTrack_getModel(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        /// <summary>
        /// Read-only property Model.
        /// </summary>
        /// <value>A non-null CoreKMLModel, that is a valid type (non-empty): a Handle of wrapper type KMLModel.</value>
        public unsafe CoreKMLModel Model
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLTrack_getModel", Handle);
                var retVal = CoreRT_KMLTrack_getModel(this, out var outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, outErrorHandle);
                CoreKMLModel result = CoreKMLModel.PrivateCreateFromHandle(retVal);                
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
        } // Model

    } // CoreKMLTrack
} // namespace
