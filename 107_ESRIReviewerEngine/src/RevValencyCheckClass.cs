/*
 * Exposes a native valency check to managed code through the IRevCheck contract. Creating
 * RevValencyCheckClass instantiates the COM coclass named by the Guid, and the runtime forwards
 * every extern member to that object. The members form three groups: descriptive string getters,
 * configuration handling (Config, SetupConfig, ValidateConfig) and Run. ApplicationHook and
 * ResourceCollection can be both read and written and carry context objects between the caller and
 * the native check.
 */
namespace ESRI.Reviewer.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Reviewer.Public.Engine;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so these members are reachable only
    /// through RevValencyCheck and IRevCheck.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D0B37FAB-868D-413A-B740-53F4C2457128"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class RevValencyCheckClass : RevValencyCheck, IRevCheck
    {
        /// <summary>
        /// This getter and the string getters below return BSTRs that the marshaler turns into
        /// managed strings.
        /// </summary>
        public virtual extern string SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string PropertyPage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns an interface pointer to the configuration held by the native object.
        /// </summary>
        public virtual extern IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Run([MarshalAs(UnmanagedType.Interface), In] ICancelProcessDialog ipCancelProcessDialog, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironProps, [MarshalAs(UnmanagedType.Interface), In] IPLTSProcessingErrorCollection ProcErrors, [In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipResultEnum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPLTSProcessingErrorCollection ValidateConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
        public virtual extern object ApplicationHook
        {
            // The value is marshaled as IDispatch, so the object assigned to it must be
            // COM-visible.
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set;
        }
        public virtual extern IRevResourceCollection ResourceCollection
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            // The resource collection is stored and read back as an interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsResourceCollectionCompatible([In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResourceCollection);
        public virtual extern IResourceTypeEnum ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
