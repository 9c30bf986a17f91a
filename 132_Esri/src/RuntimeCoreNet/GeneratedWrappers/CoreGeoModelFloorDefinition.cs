using System;
using Esri.ArcGISRuntime.Internal;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Security;
#if !TOOLKIT_NAMESPACE
#endif

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGeoModelFloorDefinition : CoreWrapperBase, ICoreJSONSerializable
    {
      #region Imports

    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
      private static unsafe partial nint CoreRT_GeoModelFloorDefinition_createWithProperties(nint facilityLayerDefinition, nint levelLayerDefinition, nint siteLayerDefinition, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GeoModelFloorDefinition_destroy(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GeoModelFloorDefinition_getFacilityLayerDefinition(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GeoModelFloorDefinition_getLevelLayerDefinition(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GeoModelFloorDefinition_getSiteLayerDefinition(nint thisHandle, nint* outErrorHandle);
    [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GeoModelFloorDefinition_getUnknownJSON(nint thisHandle, nint* outErrorHandle);
    [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GeoModelFloorDefinition_getUnsupportedJSON(nint thisHandle, nint* outErrorHandle);
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_GeoModelFloorDefinition_toJSON(nint thisHandle, nint* outErrorHandle);

      #endregion

      #region Constructors

        private CoreGeoModelFloorDefinition(nint handle) : base(handle) { }

        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_destroy", Handle);
            CoreRT_GeoModelFloorDefinition_destroy(Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

            protected override void DisposeCallbacks() {
            }

        internal static CoreGeoModelFloorDefinition? PrivateCreateFromHandle(nint handle)
        {
            CoreGeoModelFloorDefinition? newWrapper = null;
            if (handle != default(nint))
            {
                newWrapper = new CoreGeoModelFloorDefinition(handle);
            }
            return newWrapper;
        }

        internal static CoreGeoModelFloorDefinition PrivateCreateFromHandleInternal_CoreGeoModelFloorDefinition(nint handle) {
        return new CoreGeoModelFloorDefinition(handle);
      }

        public unsafe CoreGeoModelFloorDefinition(CoreFacilityLayerDefinition facilityLayerDefinition,CoreLevelLayerDefinition levelLayerDefinition,CoreSiteLayerDefinition siteLayerDefinition) : this(default(nint))
        {
            nint errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_createWithProperties", default);
            nint returnValue = CoreRT_GeoModelFloorDefinition_createWithProperties((nint)facilityLayerDefinition, (nint)levelLayerDefinition, (nint)siteLayerDefinition, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
            System.GC.KeepAlive(facilityLayerDefinition);
            System.GC.KeepAlive(levelLayerDefinition);
            System.GC.KeepAlive(siteLayerDefinition);
            SetHandle(returnValue);
            if (errorInfoHandle != default(nint))
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle);
        }

      #endregion

      #region Properties

        public unsafe CoreFacilityLayerDefinition?  FacilityLayerDefinition
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_getFacilityLayerDefinition", Handle);
                    nint errorInfoHandle;
            nint returnValue = CoreRT_GeoModelFloorDefinition_getFacilityLayerDefinition(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreFacilityLayerDefinition? returnWrapper = CoreFacilityLayerDefinition.PrivateCreateFromHandle(returnValue)!;
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }
    }

        public unsafe CoreLevelLayerDefinition?  LevelLayerDefinition
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_getLevelLayerDefinition", Handle);
                    nint errorInfoHandle;
            nint returnValue = CoreRT_GeoModelFloorDefinition_getLevelLayerDefinition(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreLevelLayerDefinition? returnWrapper = CoreLevelLayerDefinition.PrivateCreateFromHandle(returnValue)!;
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }
    }

        public unsafe CoreSiteLayerDefinition?  SiteLayerDefinition
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_getSiteLayerDefinition", Handle);
                    nint errorInfoHandle;
            nint returnValue = CoreRT_GeoModelFloorDefinition_getSiteLayerDefinition(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreSiteLayerDefinition? returnWrapper = CoreSiteLayerDefinition.PrivateCreateFromHandle(returnValue)!;
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }
    }

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
    public unsafe CoreDictionary?  UnknownJSON
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_getUnknownJSON", Handle);
                    nint errorInfoHandle;
            nint returnValue = CoreRT_GeoModelFloorDefinition_getUnknownJSON(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreDictionary? returnWrapper = CoreDictionary.PrivateCreateFromHandle(returnValue)!;
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }
    }

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
    public unsafe CoreDictionary?  UnsupportedJSON
      {
        get
          {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_getUnsupportedJSON", Handle);
                    nint errorInfoHandle;
            nint returnValue = CoreRT_GeoModelFloorDefinition_getUnsupportedJSON(Handle, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreDictionary? returnWrapper = CoreDictionary.PrivateCreateFromHandle(returnValue)!;
            System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }
    }

      #endregion

      #region Methods
      [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = System.Runtime.InteropServices.StringMarshalling.Utf8)]
      private static unsafe partial nint CoreRT_GeoModelFloorDefinition_fromJSON(string json, nint* outErrorHandle);
        public static unsafe CoreGeoModelFloorDefinition?  FromJSON(string json) 
      {
           long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_fromJSON", default);
            nint errorInfoHandle;
            nint returnValue = CoreRT_GeoModelFloorDefinition_fromJSON(Interop.PassStringToCore(json), &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorInfoHandle);
CoreGeoModelFloorDefinition? returnWrapper = PrivateCreateFromHandle(returnValue);
            Interop.CheckError(errorInfoHandle);
            return returnWrapper;
      }

            public unsafe string ToJSON()
            {
                    long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoModelFloorDefinition_toJSON", Handle);
                    nint errorInfoHandle;
            string returnValue = Interop.ConvertString(CoreRT_GeoModelFloorDefinition_toJSON(Handle, &errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, errorInfoHandle);System.GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return returnValue;
            }

      #endregion

    }
}
#nullable restore
