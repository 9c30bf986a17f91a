/*
 * Wraps native geotrigger objects (inputs, notifications and rules) in managed classes, next to
 * the enums and callback shapes used for monitoring status, monitoring errors and notifications.
 * Each class holds a native handle through CoreWrapperBase and frees it in PrivateDestroyHandle
 * with its matching native destroy entry. Every property getter calls a native getter that reports
 * failure through an out error handle, keeps the wrapper reachable across the call, then lets
 * Interop.CheckError raise. Handles coming back from native code become wrappers through
 * PrivateCreateFromHandle factories, and public constructors create the native object, store its
 * handle and dispose the wrapper if creation reported an error.
 */
using Esri.ArcGISRuntime;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Native-facing callback shape: the error arrives as a raw pointer, while the interface method
    /// below receives it already as a CoreError wrapper.
    /// </summary>
    internal delegate void PrivateCoreGeotrigger_MonitoringErrorChanged(System.IntPtr monitoringError);
    internal interface ICoreCallback_Geotrigger_MonitoringErrorChanged
    {
       void MonitoringErrorChanged(CoreError monitoringError);
    }

    /// <summary>
    /// Numeric values must match what the native getObjectType entry returns, since
    /// PrivateCreateFromHandle branches on them; with only one member, any other returned value
    /// ends in NotSupportedException.
    /// </summary>
    internal enum CoreGeotriggerInputType
    {
        LocationGeotriggerInput = 0
    }

    /// <summary>
    /// Suppresses the code access security stack walk that would otherwise be demanded on each call
    /// into unmanaged code from this class.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal class CoreGeotriggerInput : CoreWrapperBase
    {
        /// <summary>
        /// ExactSpelling makes the runtime bind to this entry name as written, without trying
        /// character-set suffixed variants.
        /// </summary>
        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerInput_destroy", ExactSpelling = true, CharSet = Interop.CharSet)]
        private extern static void CoreRT_GeotriggerInput_destroy(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// Passes this where an IntPtr is expected, which relies on CoreWrapperBase supplying a
        /// conversion from the wrapper to its native handle.
        /// </summary>
        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
        {
            CoreRT_GeotriggerInput_destroy(this, out errorInfoHandle);
        }

        /// <summary>
        /// Nothing to unhook: this class registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerInput_getObjectType", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerInputType CoreRT_GeotriggerInput_getObjectType(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// Reads the concrete kind of the native input; the factory below uses the same native
        /// entry on a raw handle to choose which subclass to build.
        /// </summary>
        public RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerInputType ObjectType
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerInputType propertyValue = CoreRT_GeotriggerInput_getObjectType(this, out errorInfoHandle);
        // Keeps the wrapper reachable until the native call has returned, so finalization cannot
        // release the handle while native code is still using it.
        GC.KeepAlive(this);
        // Raises if the native side reported an error; the value read above is then never
        // returned.
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// Takes over an existing native handle; used by the factories rather than by callers.
        /// </summary>
        protected CoreGeotriggerInput(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Entry point for turning a native input handle into the right managed subclass.
        /// </summary>
        internal static CoreGeotriggerInput PrivateCreateFromHandle(System.IntPtr ptr)
        {
            // A zero handle means there is no native object, so callers get null instead of an
            // empty wrapper.
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            CoreGeotriggerInput ret;
            System.IntPtr errorInfo;
            // Queried on the bare handle because no wrapper exists yet; an error here raises
            // before any wrapper is built.
            RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerInputType objectType = CoreRT_GeotriggerInput_getObjectType(ptr, out errorInfo);
            Interop.CheckError(errorInfo);
             // Worked case: a returned type of 0 (LocationGeotriggerInput) builds a
             // CoreLocationGeotriggerInput; any other value throws, naming the unexpected value in
             // the message.
             if (objectType == GeneratedWrappers.CoreGeotriggerInputType.LocationGeotriggerInput)
                 ret = CoreLocationGeotriggerInput.PrivateCreateFromHandleInternal_CoreLocationGeotriggerInput(ptr);
             else
                 throw new System.NotSupportedException("Unable to create core class for value " + objectType.ToString());
            return ret;
        }

        /// <summary>
        /// Builds a base-class wrapper directly, with neither a zero-handle check nor a type
        /// lookup.
        /// </summary>
        internal static CoreGeotriggerInput PrivateCreateFromHandleInternal_CoreGeotriggerInput(System.IntPtr ptr)
        {
            CoreGeotriggerInput ret;
            ret = new CoreGeotriggerInput(ptr);
            return ret;
        }
    }


    /// <summary>
    /// Values must match the native numbering; they reach managed code by value through the
    /// status-changed delegate and interface below.
    /// </summary>
    internal enum CoreGeotriggerMonitoringStatus
    {
        Stopped = 0,
        Starting = 1,
        Started = 2,
        FailedToStart = 3
    }

    internal interface ICoreCallback_Geotrigger_MonitoringStatusChanged
    {
       void MonitoringStatusChanged(CoreGeotriggerMonitoringStatus monitoringStatus);
    }

    /// <summary>
    /// Unlike the error and notification delegates, the status is passed as the enum itself rather
    /// than as a pointer needing a wrapper.
    /// </summary>
    internal delegate void PrivateCoreGeotrigger_MonitoringStatusChanged(CoreGeotriggerMonitoringStatus monitoringStatus);

    /// <summary>
    /// Direction of a reported crossing; it has no combined value, unlike the rule type's
    /// EnterOrExit.
    /// </summary>
    internal enum CoreGeotriggerNotificationType
    {
        Entered = 0,
        Exited = 1
    }

    /// <summary>
    /// Read-only view of a native notification: it has no public constructor or setters, and
    /// instances come only from handles through PrivateCreateFromHandle.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal class CoreGeotriggerNotification : CoreWrapperBase
    {
        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerNotification_destroy", ExactSpelling = true, CharSet = Interop.CharSet)]
        private extern static void CoreRT_GeotriggerNotification_destroy(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
        {
            CoreRT_GeotriggerNotification_destroy(this, out errorInfoHandle);
        }

        protected override void DisposeCallbacks()
        {
        }

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerNotification_getFenceGeoElement", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static System.IntPtr CoreRT_GeotriggerNotification_getFenceGeoElement(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerNotification_getFenceGeometry", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static System.IntPtr CoreRT_GeotriggerNotification_getFenceGeometry(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerNotification_getGeotrigger", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static System.IntPtr CoreRT_GeotriggerNotification_getGeotrigger(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerNotification_getInputGeometry", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static System.IntPtr CoreRT_GeotriggerNotification_getInputGeometry(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerNotification_getMessage", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static Esri.ArcGISRuntime.CoreInteropString CoreRT_GeotriggerNotification_getMessage(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerNotification_getMessageProperties", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static System.IntPtr CoreRT_GeotriggerNotification_getMessageProperties(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerNotification_getType", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationType CoreRT_GeotriggerNotification_getType(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// The returned handle is turned into a CoreElement by that type's own factory before the
        /// error check runs.
        /// </summary>
        public RuntimeCoreNet.GeneratedWrappers.CoreElement FenceGeoElement
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreElement propertyValue = RuntimeCoreNet.GeneratedWrappers.CoreElement.PrivateCreateFromHandle(CoreRT_GeotriggerNotification_getFenceGeoElement(this, out errorInfoHandle));
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// Same pattern as InputGeometry; the two differ only in which native getter supplies the
        /// geometry handle.
        /// </summary>
        public RuntimeCoreNet.GeneratedWrappers.CoreGeometry FenceGeometry
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreGeometry propertyValue = RuntimeCoreNet.GeneratedWrappers.CoreGeometry.PrivateCreateFromHandle(CoreRT_GeotriggerNotification_getFenceGeometry(this, out errorInfoHandle));
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// Handle for the geotrigger this notification belongs to, wrapped by CoreGeotrigger's
        /// factory.
        /// </summary>
        public RuntimeCoreNet.GeneratedWrappers.CoreGeotrigger Geotrigger
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreGeotrigger propertyValue = RuntimeCoreNet.GeneratedWrappers.CoreGeotrigger.PrivateCreateFromHandle(CoreRT_GeotriggerNotification_getGeotrigger(this, out errorInfoHandle));
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        public RuntimeCoreNet.GeneratedWrappers.CoreGeometry InputGeometry
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreGeometry propertyValue = RuntimeCoreNet.GeneratedWrappers.CoreGeometry.PrivateCreateFromHandle(CoreRT_GeotriggerNotification_getInputGeometry(this, out errorInfoHandle));
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// The native string result is converted to a managed string by Interop.ConvertString
        /// before the error check, so an error raises only after conversion.
        /// </summary>
        public string Message
{
    get
    {
        System.IntPtr errorInfoHandle;
        string propertyValue = Interop.ConvertString(CoreRT_GeotriggerNotification_getMessage(this, out errorInfoHandle));
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// Returned handle is wrapped as a CoreDictionary by that type's factory.
        /// </summary>
        public RuntimeCoreNet.GeneratedWrappers.CoreDictionary MessageProperties
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreDictionary propertyValue = RuntimeCoreNet.GeneratedWrappers.CoreDictionary.PrivateCreateFromHandle(CoreRT_GeotriggerNotification_getMessageProperties(this, out errorInfoHandle));
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// Returns the enum straight from native code, with no wrapping step.
        /// </summary>
        public RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationType Type
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerNotificationType propertyValue = CoreRT_GeotriggerNotification_getType(this, out errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// Takes over an existing native handle; reached only through PrivateCreateFromHandle.
        /// </summary>
        protected CoreGeotriggerNotification(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Unlike the input factory, no type lookup is needed here: a nonzero handle always becomes
        /// this class and a zero handle yields null.
        /// </summary>
        internal static CoreGeotriggerNotification PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGeotriggerNotification ptr = null;
            if (handle != IntPtr.Zero)
            {
                ptr = new CoreGeotriggerNotification(handle);
            }
            return ptr;
        }
    }

    /// <summary>
    /// Native-facing shape: the notification arrives as a raw pointer, while the interface method
    /// receives a CoreGeotriggerNotification wrapper.
    /// </summary>
    internal delegate void PrivateCoreGeotrigger_Notification(System.IntPtr geotriggerNotification);
    internal interface ICoreCallback_Geotrigger_Notification
    {
       void Notification(CoreGeotriggerNotification geotriggerNotification);
    }


    /// <summary>
    /// Passed unchanged to the native create call, so values must match the native numbering.
    /// </summary>
    internal enum CoreGeotriggerRuleType
    {
        Enter = 0,
        Exit = 1,
        EnterOrExit = 2
    }

    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal class CoreGeotriggerRule : CoreWrapperBase
    {
        /// <summary>
        /// Creates a native rule for the given type and returns its handle, with any failure
        /// reported through the out error handle.
        /// </summary>
        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerRule_createWithRuleType", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static System.IntPtr CoreRT_GeotriggerRule_createWithRuleType(RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerRuleType ruleType, out System.IntPtr outErrorHandle);

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerRule_destroy", ExactSpelling = true, CharSet = Interop.CharSet)]
        private extern static void CoreRT_GeotriggerRule_destroy(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
        {
            CoreRT_GeotriggerRule_destroy(this, out errorInfoHandle);
        }

        protected override void DisposeCallbacks()
        {
        }

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_GeotriggerRule_getType", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerRuleType CoreRT_GeotriggerRule_getType(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        public RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerRuleType Type
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerRuleType propertyValue = CoreRT_GeotriggerRule_getType(this, out errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// Chains to the handle constructor with zero so the base starts empty, then stores the
        /// handle from the native create call.
        /// </summary>
        public CoreGeotriggerRule(RuntimeCoreNet.GeneratedWrappers.CoreGeotriggerRuleType ruleType) : this(IntPtr.Zero)
        {
            System.IntPtr errorInfoHandle;
            System.IntPtr thisHandle = CoreRT_GeotriggerRule_createWithRuleType(ruleType, out errorInfoHandle);
            SetHandle(thisHandle);
            // On a reported error the half-built wrapper is disposed before CheckError raises, so
            // it is not left holding a handle until finalization; the caller then gets an
            // exception instead of an object.
            if (errorInfoHandle != IntPtr.Zero)
            {
                // Indicate that this object should be destroyed
                this.Dispose();
            }
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Takes over an existing native handle; used by the factory and by the public constructor
        /// with zero.
        /// </summary>
        protected CoreGeotriggerRule(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle yields null; any other handle is wrapped without checking its rule type.
        /// </summary>
        internal static CoreGeotriggerRule PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGeotriggerRule ptr = null;
            if (handle != IntPtr.Zero)
            {
                ptr = new CoreGeotriggerRule(handle);
            }
            return ptr;
        }
    }

    /// <summary>
    /// The only concrete input kind known to the base-class factory, built there when the native
    /// type is LocationGeotriggerInput.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal class CoreLocationGeotriggerInput : CoreGeotriggerInput
    {
        [DllImport(Interop.DllName, EntryPoint = "CoreRT_LocationGeotriggerInput_createWithLocationDataSource", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static System.IntPtr CoreRT_LocationGeotriggerInput_createWithLocationDataSource(System.IntPtr inputLocationDataSource, out System.IntPtr outErrorHandle);

        /// <summary>
        /// Creates the native input from the data source's handle, following the same create,
        /// store, dispose-on-error order as the rule constructor.
        /// </summary>
        public CoreLocationGeotriggerInput(RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource inputLocationDataSource) : this(IntPtr.Zero)
        {
            System.IntPtr errorInfoHandle;
            System.IntPtr thisHandle = CoreRT_LocationGeotriggerInput_createWithLocationDataSource(inputLocationDataSource, out errorInfoHandle);
            SetHandle(thisHandle);
            if (errorInfoHandle != IntPtr.Zero)
            {
                // Indicate that this object should be destroyed
                this.Dispose();
            }
            // Keeps the data source wrapper reachable until the native create call has finished
            // with its handle.
            GC.KeepAlive(inputLocationDataSource);
            Interop.CheckError(errorInfoHandle);
        }

        [DllImport(Interop.DllName, EntryPoint = "CoreRT_LocationGeotriggerInput_getInputLocationDataSource", CharSet = Interop.CharSet, ExactSpelling = true)]
        private extern static System.IntPtr CoreRT_LocationGeotriggerInput_getInputLocationDataSource(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// Reads back the data source handle held by the native input and wraps it through
        /// CoreLocationDataSource's factory.
        /// </summary>
        public RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource InputLocationDataSource
{
    get
    {
        System.IntPtr errorInfoHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource propertyValue = RuntimeCoreNet.GeneratedWrappers.CoreLocationDataSource.PrivateCreateFromHandle(CoreRT_LocationGeotriggerInput_getInputLocationDataSource(this, out errorInfoHandle));
        GC.KeepAlive(this);
        Interop.CheckError(errorInfoHandle);
        return propertyValue;
    }
}

        /// <summary>
        /// Passes the handle on to the base input constructor, which hands it to CoreWrapperBase.
        /// </summary>
        protected CoreLocationGeotriggerInput(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Hides the base factory: this one returns null for a zero handle and otherwise wraps
        /// without asking the native object its type, whereas a call through CoreGeotriggerInput
        /// does the type lookup.
        /// </summary>
        internal new static CoreLocationGeotriggerInput PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreLocationGeotriggerInput ptr = null;
            if (handle != IntPtr.Zero)
            {
                ptr = new CoreLocationGeotriggerInput(handle);
            }
            return ptr;
        }

        /// <summary>
        /// Always wraps, with no zero check, because the base factory calls it only after it has
        /// already returned null for a zero handle.
        /// </summary>
        internal static CoreLocationGeotriggerInput PrivateCreateFromHandleInternal_CoreLocationGeotriggerInput(System.IntPtr handle)
        {
            return new CoreLocationGeotriggerInput(handle);
        }
    }
}
