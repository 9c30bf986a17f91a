// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares the COM contract for one check object. A configuration is handed in through
    /// SetupConfig or tested with ValidateConfig, which returns an error collection. Run takes a
    /// cancel dialog, an environment property set, an error collection and a result enumerator, and
    /// returns an int. The remaining getters expose strings and objects that describe the check;
    /// ApplicationHook is the only settable member.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A12932EE-A69F-423D-9D64-965E513E1899"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCheck
    {
        IRevResourceCollection ResourceCollection { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020006)]
        IRevCheckConfig Config { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020004)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig iprevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPLTSProcessingErrorCollection ValidateConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        string SelectionDialogGUID { get; }
        string Name { get; }
        string Description { get; }
        string PropertyPage { get; }
        string HelpFile { get; }
        string Category { get; }
        /// <summary>
        /// No MarshalAs here, so the four arguments pass as interface pointers under default COM
        /// rules.
        /// </summary>
        int Run(ICancelProcessDialog ipCancelProcessDialog, IPropertySet ipEnvironProps, IPLTSProcessingErrorCollection ProcErrors, IRevResultEnum ipResultEnum);
        /// <summary>
        /// Typed as object, so it crosses as a VARIANT in both directions.
        /// </summary>
        object ApplicationHook { get; set; }
        IResourceTypeEnum ResourceTypeEnum { get; }
    }
}
