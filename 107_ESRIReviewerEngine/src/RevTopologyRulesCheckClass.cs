/*
 * Exposes a native topology-rules check to managed code through the IRevCheck contract. Creating
 * RevTopologyRulesCheckClass instantiates the COM coclass named by the Guid, and the runtime
 * forwards every extern member to that object. The members fall into three groups: descriptive
 * string getters, configuration members (Config, SetupConfig, ValidateConfig) and the Run entry
 * point. ApplicationHook and ResourceCollection are read-write and carry context objects between
 * the caller and the native check.
 */
namespace ESRI.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Reviewer.Public.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Together, ComImport and FCanCreate let `new` create the native object, and
    /// ClassInterfaceType.None leaves its members reachable only through RevTopologyRulesCheck and
    /// IRevCheck.
    /// </summary>
    [Guid("42856163-127F-4B84-91EB-F6D6E974C376"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class RevTopologyRulesCheckClass : RevTopologyRulesCheck, IRevCheck
    {
        /// <summary>
        /// This getter and the string getters below return BSTRs that the marshaler converts to
        /// managed strings.
        /// </summary>
        public virtual extern string SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string PropertyPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Config returns an interface pointer to the configuration the native object holds, not a
        /// managed copy.
        /// </summary>
        public virtual extern IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Run([MarshalAs(UnmanagedType.Interface), In] ICancelProcessDialog ipCancelProcessDialog, [MarshalAs(UnmanagedType.Interface), In] IPropertySet ipEnvironProps, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ProcErrors, [MarshalAs(UnmanagedType.Interface), In] IRevResultEnum ipResultEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPLTSProcessingErrorCollection ValidateConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        public virtual extern object ApplicationHook
        {
            // The value is marshaled as IDispatch, so any object assigned must be COM-visible and
            // support late binding.
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set;
        }
        public virtual extern IRevResourceCollection ResourceCollection
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsResourceCollectionCompatible([MarshalAs(UnmanagedType.Interface), In] IRevResourceCollection ipResourceCollection);
        public virtual extern IResourceTypeEnum ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
