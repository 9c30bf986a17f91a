/*
 * Exposes a second COM geoprocessing tool, created from the CLSID on the class. Its members have
 * the same shape as the publishing tool's: every method and property is an extern runtime call
 * that interop sends to the COM object. Callers read the tool's metadata and parameter
 * definitions, then pass an IArray of values through Validate, UpdateParameters and
 * UpdateMessages. Finally they call Execute with a cancel tracker, the environment manager and an
 * IGPMessages sink for output.
 */
namespace ESRI.Production.DataExchange.Engine
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geoprocessing;

    /// <summary>
    /// FCanCreate allows direct activation with new. Because ClassInterfaceType.None is set, this
    /// class exposes no interface of its own, and every call goes through IGPFunction, IGPFunction2
    /// or GPWfsToGeodatabase.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("76A892BD-C70B-4CCE-A7A2-0D7084DFC899")]
    public class GPWfsToGeodatabaseClass : IGPFunction, IGPFunction2, GPWfsToGeodatabase
    {
        /// <summary>
        /// Execute returns nothing. Progress, results and errors can only come back through the
        /// TrackCancel and message objects supplied by the caller, or through the COM object's own
        /// effects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.ITrackCancel")] ITrackCancel TrackCancel, [MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager"), In] IGPEnvironmentManager envMgr, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages")] IGPMessages message);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsLicensed();
        /// <summary>
        /// A renderer is requested per IGPParameter. The object result is marshaled as a VARIANT,
        /// so its managed type depends on what the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetRenderer([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPParameter")] IGPParameter pParam);
        /// <summary>
        /// updateValues crosses as a VARIANT_BOOL (-1 or 0), which is the default marshaling for
        /// bool on COM interfaces. The IGPMessages result is returned directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessages Validate([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, ComAliasName("VARIANT_BOOL")] bool updateValues, [MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager"), In] IGPEnvironmentManager envMgr);

        /// <summary>
        /// This explicit implementation is used only when the object is called through
        /// IGPFunction2. It is its own extern member, not a call to the public Execute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGPFunction2.Execute([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.ITrackCancel")] ITrackCancel TrackCancel, [ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager"), In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages"), In] IGPMessages message);
        /// <summary>
        /// The explicit property getters repeat the public read-only properties at the end of the
        /// class, each bound to its IGPFunction2 slot.
        /// </summary>
        extern string IGPFunction2.DisplayName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern UID IGPFunction2.DialogCLSID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IGPFunction2.HelpFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IGPFunction2.HelpContext { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IGPFunction2.MetadataFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is the IGPFunction2 copy of IsLicensed. The result marshals as a COM boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IGPFunction2.IsLicensed();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IGPFunction2.GetRenderer([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPParameter")] IGPParameter pParam);
        /// <summary>
        /// Validate bound to IGPFunction2. Its arguments and result marshal the same way as in the
        /// public Validate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern IGPMessages IGPFunction2.Validate([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, ComAliasName("VARIANT_BOOL")] bool updateValues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager envMgr);
        extern string IGPFunction2.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Returns the parameter definitions as an IArray. The methods that take paramvalues
        /// receive their values in an IArray of the same type.
        /// </summary>
        extern IArray IGPFunction2.ParameterInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IName IGPFunction2.FullName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// No explicit IGPFunction2 version is declared, so IGPFunction2 callers bind to this
        /// public method. With a void return, any update must show up in paramvalues, in pEnvMgr or
        /// inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateParameters([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager pEnvMgr);
        /// <summary>
        /// This also fills the IGPFunction2 slot. It reports through the Messages object passed in
        /// rather than returning one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateMessages([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager pEnvMgr, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages")] IGPMessages Messages);

        /// <summary>
        /// Each getter call crosses into the COM object. Name and DisplayName arrive as BSTRs
        /// converted to managed strings.
        /// </summary>
        public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern string DisplayName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern IArray ParameterInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The dialog class id comes back as an esriSystem UID, not a System.Guid.
        /// </summary>
        public virtual extern UID DialogCLSID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns an IName for this function rather than the function object.
        /// </summary>
        public virtual extern IName FullName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// A plain int; it crosses without conversion.
        /// </summary>
        public virtual extern int HelpContext { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern string MetadataFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
