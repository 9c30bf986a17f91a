/*
 * Wraps a native expression-info object through P/Invoke, offering JSON round-tripping and its
 * unknown and unsupported JSON parts as CoreDictionary wrappers. Create and FromJSON build
 * instances via PrivateCreateFromHandle. Every native call returns an out error handle that
 * Interop.CheckError examines afterwards. Instance members pass their own handle by casting this
 * to IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal class CoreExpressionInfo : CoreWrapperBase, ICoreJSONSerializable
    {
        /// <summary>
        /// Every import reports errors through outErrorHandle rather than throwing, and the managed
        /// side checks that handle.
        /// </summary>
        [DllImport("RuntimeCoreNet100_10.dll", EntryPoint = "CoreRT_ExpressionInfo_create")]
        private static extern IntPtr CoreRT_ExpressionInfo_create(out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet100_10.dll", EntryPoint = "CoreRT_ExpressionInfo_destroy")]
        private static extern void CoreRT_ExpressionInfo_destroy(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// The JSON arrives as a byte array, produced by Interop.PassStringToCore in FromJSON.
        /// </summary>
        [DllImport("RuntimeCoreNet100_10.dll", EntryPoint = "CoreRT_ExpressionInfo_fromJSON")]
        private static extern IntPtr CoreRT_ExpressionInfo_fromJSON([In] [Out] [MarshalAs(UnmanagedType.LPArray)] byte[] jSON, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet100_10.dll", EntryPoint = "CoreRT_ExpressionInfo_getUnknownJSON")]
        private static extern IntPtr CoreRT_ExpressionInfo_getUnknownJSON(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet100_10.dll", EntryPoint = "CoreRT_ExpressionInfo_getUnsupportedJSON")]
        private static extern IntPtr CoreRT_ExpressionInfo_getUnsupportedJSON(IntPtr thisHandle, out IntPtr outErrorHandle);
        
        [DllImport("RuntimeCoreNet100_10.dll", EntryPoint = "CoreRT_ExpressionInfo_toJSON")]
        private static extern CoreInteropString CoreRT_ExpressionInfo_toJSON(IntPtr thisHandle, out IntPtr outErrorHandle);

        protected CoreExpressionInfo(IntPtr handle)
          : base(handle)
        {
        }

        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            // Frees the native object behind this wrapper and hands the error handle back to the
            // caller to check.
            CoreRT_ExpressionInfo_destroy((IntPtr)this, out errorInfoHandle);
        }

        protected override void DisposeCallbacks()
        {
        }

        static CoreExpressionInfo()
        {
            // A static constructor runs once before the type is first used, so this hook comes
            // before every native call made here.
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        internal static CoreExpressionInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreExpressionInfo obj = (CoreExpressionInfo) null;
            // A zero handle gives null rather than a wrapper around nothing. For example, if
            // create returns IntPtr.Zero, Create returns null unless CheckError throws first.
            if (handle != IntPtr.Zero)
                obj = new CoreExpressionInfo(handle);
            return obj;
        }

        public CoreDictionary UnknownJSON 
        { get {
            IntPtr errorInfoHandle;
            CoreDictionary dictionary = CoreDictionary.PrivateCreateFromHandle(CoreExpressionInfo.CoreRT_ExpressionInfo_getUnknownJSON((IntPtr)this, out errorInfoHandle));
            // Keeps this wrapper reachable until the native getter has returned, because only its
            // raw handle was passed.
            GC.KeepAlive((object) this);
            // The error is checked only after the result is wrapped, and every check here passes
            // the same flag and an empty GCHandle.
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            return dictionary;
        } }
    
        public CoreDictionary UnsupportedJSON 
        { get {
            IntPtr errorInfoHandle;
            CoreDictionary dictionary = CoreDictionary.PrivateCreateFromHandle(CoreExpressionInfo.CoreRT_ExpressionInfo_getUnsupportedJSON((IntPtr)this, out errorInfoHandle));
            GC.KeepAlive((object) this);
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            return dictionary;
        } }
    
        public static CoreExpressionInfo Create()
        {
            IntPtr errorInfoHandle;
            // Static factory: no instance handle is passed, so no GC.KeepAlive is needed.
            CoreExpressionInfo coreExpressionInfo = CoreExpressionInfo.PrivateCreateFromHandle(CoreExpressionInfo.CoreRT_ExpressionInfo_create(out errorInfoHandle));
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            return coreExpressionInfo;
        }

        public static CoreExpressionInfo FromJSON(string jSON)
        {
            IntPtr errorInfoHandle;
            CoreExpressionInfo dictionary = CoreExpressionInfo.PrivateCreateFromHandle(CoreExpressionInfo.CoreRT_ExpressionInfo_fromJSON(Interop.PassStringToCore(jSON), out errorInfoHandle));
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            return dictionary;
        }
    
        public string ToJSON()
        {
            IntPtr errorInfoHandle;
            // The native string result is converted to a managed string before the error is
            // checked.
            string str = Interop.ConvertString(CoreExpressionInfo.CoreRT_ExpressionInfo_toJSON((IntPtr)this, out errorInfoHandle));
            GC.KeepAlive((object) this);
            Interop.CheckError(errorInfoHandle, true, default(GCHandle));
            return str;
        }
    }
}
