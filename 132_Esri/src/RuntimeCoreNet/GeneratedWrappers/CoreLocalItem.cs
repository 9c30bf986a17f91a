/*
 * Exposes a native local item through the CoreItem base, adding a path, an original portal item
 * id, a portal URL and an item type. Getters turn the native string structs into managed strings
 * with Interop.ConvertString. Setters pass the value through Interop.PassStringToCore and marshal
 * it as UTF-8 to the native setter. The main factory reuses a wrapper for the same native object:
 * it reads the instance id and takes a matching CoreLocalItem from CoreItem's reference table when
 * there is one. Every accessor checks the native error only after KeepAlive.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.Navigation;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Geoprocessing;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.UtilityNetworks;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreLocalItem : CoreItem
    {
        /// <summary>
        /// The string getters return a CoreInteropString struct, which ConvertString turns into a
        /// managed string before the trace ends.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalItem_getOriginalPortalItemId", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LocalItem_getOriginalPortalItemId(nint thisHandle, nint* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalItem_getPath", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LocalItem_getPath(nint thisHandle, nint* errorHandle);

        /// <summary>
        /// Only a getter export is declared for the portal URL, which is why PortalURL has no
        /// setter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalItem_getPortalURL", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LocalItem_getPortalURL(nint thisHandle, nint* errorHandle);

        /// <summary>
        /// The type goes both ways as a CoreLocalItemType enum passed by value, so the getter and
        /// setter need no conversion.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalItem_getType", ExactSpelling = true)]
        private static extern unsafe CoreLocalItemType CoreRT_LocalItem_getType(nint thisHandle, nint* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalItem_setType", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LocalItem_setType(nint thisHandle, CoreLocalItemType value, nint* errorHandle);

        /// <summary>
        /// The two string setters are internal rather than private, so other code in the assembly
        /// can call them with a raw handle. Their value is marshaled as a null-terminated UTF-8
        /// string.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalItem_setOriginalPortalItemId", ExactSpelling = true)]
        internal static unsafe extern void NativeSetOriginalPortalItemId(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* errorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocalItem_setPath", ExactSpelling = true)]
        internal static unsafe extern void NativeSetPath(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* errorHandle);


        private CoreLocalItem(nint handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Both factories use this constructor, passing an instance id they already hold.
        /// </summary>
        private CoreLocalItem(nint handle, long instanceId)
            : base(handle, instanceId)
        {
        }

        internal static CoreLocalItem? PrivateCreateFromHandle(nint handle)
        {
            CoreLocalItem? instance = null;
            if (handle != System.IntPtr.Zero)
            {
                // The lookup takes both the handle and the instance id, so the id has to be read
                // from the native side first.
                long instanceId = CoreItem.GetCoreInstanceId(handle);
                // If the table has no entry, or the entry is another CoreItem subtype, the as cast
                // yields null and a new wrapper is built with the same id. A handle that is
                // already wrapped as a CoreLocalItem returns that same object.
                instance = CoreItem.FromReferenceTable(handle, instanceId) as CoreLocalItem ?? new CoreLocalItem(handle, instanceId);
            }
            
            return instance;
        }

        /// <summary>
        /// This factory does no zero check and no table lookup, and always builds a fresh wrapper.
        /// The caller must supply a non-zero handle together with its instance id.
        /// </summary>
        internal static CoreLocalItem PrivateCreateFromHandleInternal_CoreLocalItem(nint handle, long instanceId)
        {
            return new CoreLocalItem(handle, instanceId);
        }

        public unsafe string OriginalPortalItemId
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalItem_getOriginalPortalItemId", Handle);
                    // The struct is converted inside the call expression, so EndNativeCall logs
                    // zero instead of a handle.
                    string __result = Interop.ConvertString(CoreRT_LocalItem_getOriginalPortalItemId((nint)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalItem_setOriginalPortalItemId", Handle);
                    // PassStringToCore runs on the value before the native setter. The error is
                    // checked only after the native side has returned and this object has been
                    // kept alive.
                    NativeSetOriginalPortalItemId((nint)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
            }
        }

        public unsafe string Path
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalItem_getPath", Handle);
                    string __result = Interop.ConvertString(CoreRT_LocalItem_getPath((nint)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalItem_setPath", Handle);
                    // This works the same way as the OriginalPortalItemId setter, but goes through
                    // the setPath export.
                    NativeSetPath((nint)this, Interop.PassStringToCore(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
            }
        }

        public unsafe string PortalURL
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalItem_getPortalURL", Handle);
                    string __result = Interop.ConvertString(CoreRT_LocalItem_getPortalURL((nint)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
                return __result;
            }
        }

        public unsafe CoreLocalItemType Type
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalItem_getType", Handle);
                    // The enum value is returned directly. Zero is traced because there is no
                    // handle to record.
                    CoreLocalItemType __result = CoreRT_LocalItem_getType((nint)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
                return __result;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocalItem_setType", Handle);
                    // The enum is passed by value to the native setter, so nothing is converted or
                    // kept alive for the argument itself.
                    CoreRT_LocalItem_setType((nint)this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                
                Interop.CheckError(errorHandle, true);
            }
        }
    }
}
