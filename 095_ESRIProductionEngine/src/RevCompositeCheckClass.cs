// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable check class reached through IRevCheck; a caller configures it with SetupConfig,
    /// can test a config with ValidateConfig, and runs it with Run against an environment property
    /// set.
    /// </summary>
    [ComImport, Guid("E6C18127-6EB2-476C-9C84-92271FF6A0ED"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevCompositeCheckClass : RevCompositeCheck, IRevCheck
    {
        /// <summary>
        /// ResourceCollection and ResourceTypeEnum describe the resources the check works on; both
        /// are get-only.
        /// </summary>
        public virtual extern IRevResourceCollection ResourceCollection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Config and ID carry DispIds, which fix their dispatch identifiers for IDispatch-based
        /// callers.
        /// </summary>
        [DispId(0x60020006)] public virtual extern IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020004)] public virtual extern string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// SetupConfig installs a configuration on the check, while ValidateConfig reports problems
        /// with one as an error collection instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetupConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
        /// <summary>
        /// Takes the same IRevCheckConfig type as SetupConfig, so a config can be checked before it
        /// is applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IPLTSProcessingErrorCollection ValidateConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        public virtual extern string SelectionDialogGUID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Description { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string PropertyPage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Category { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Run takes cancellation, environment properties, an error collection to fill and a result
        /// enumeration to add to, and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int Run(ICancelProcessDialog ipCancelProcessDialog, IPropertySet ipEnvironProps, IPLTSProcessingErrorCollection ProcErrors, IRevResultEnum ipResultEnum);
        /// <summary>
        /// ApplicationHook is an untyped object with both get and set, passed as a default VARIANT.
        /// </summary>
        public virtual extern object ApplicationHook { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern IResourceTypeEnum ResourceTypeEnum { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
