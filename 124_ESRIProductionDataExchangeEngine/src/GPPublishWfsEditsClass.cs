/*
 * Wraps a COM geoprocessing tool so that .NET code can use it. The tool is created from the CLSID
 * on the class. No member has a managed body: each one is an extern runtime call that interop
 * forwards to the COM object. A host reads the tool's name, help and parameter definitions through
 * the properties, checks an IArray of parameter values with Validate, UpdateParameters and
 * UpdateMessages, then runs the work with Execute. Execute also takes a cancel tracker, the
 * environment manager and an IGPMessages object for output.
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
    /// ComImport together with FCanCreate lets new GPPublishWfsEditsClass() create the COM object
    /// from this Guid. ClassInterfaceType.None means no class interface is generated, so callers
    /// reach the object only through IGPFunction, IGPFunction2 or GPPublishWfsEdits.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("1DEA48E0-EC02-40E7-BBF8-172EDDB66D8E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPPublishWfsEditsClass : IGPFunction, IGPFunction2, GPPublishWfsEdits
    {
        /// <summary>
        /// Public Execute serves IGPFunction and the class's own interface. It has no body here, so
        /// the parameter values, cancel tracker, environment manager and message sink all cross to
        /// the COM object as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.ITrackCancel")] ITrackCancel TrackCancel, [In, ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager"), MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages")] IGPMessages message);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsLicensed();
        /// <summary>
        /// The return is marshaled as a VARIANT, so the managed result is whatever object the COM
        /// side places in it, and callers must cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetRenderer([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPParameter")] IGPParameter pParam);
        /// <summary>
        /// By default, bool parameters on COM interfaces marshal as VARIANT_BOOL, so updateValues
        /// crosses as -1 for true or 0 for false. The result comes back as an IGPMessages object
        /// instead of through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessages Validate([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, ComAliasName("VARIANT_BOOL")] bool updateValues, [In, ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager"), MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);

        /// <summary>
        /// Explicit IGPFunction2 members can be reached only through a cast to IGPFunction2. They
        /// are separate extern members, not forwarders to the public ones, so both sets must keep
        /// matching their interface declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IGPFunction2.Execute([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.ITrackCancel")] ITrackCancel TrackCancel, [In, ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager"), MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages")] IGPMessages message);
        /// <summary>
        /// BStr marks each returned string as a COM BSTR, which interop converts to a managed
        /// string.
        /// </summary>
        extern string IGPFunction2.DisplayName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern UID IGPFunction2.DialogCLSID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IGPFunction2.HelpFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IGPFunction2.HelpContext { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IGPFunction2.MetadataFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Reports whether the tool may run under the current license. This is the IGPFunction2
        /// copy of the public IsLicensed above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IGPFunction2.IsLicensed();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IGPFunction2.GetRenderer([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPParameter")] IGPParameter pParam);
        /// <summary>
        /// This has the same signature as the public Validate, but it binds to the IGPFunction2
        /// slot, so calls made through that interface arrive here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        extern IGPMessages IGPFunction2.Validate([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, ComAliasName("VARIANT_BOOL")] bool updateValues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager envMgr);
        extern string IGPFunction2.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Returns the parameter definitions as an IArray, the same container type in which
        /// Validate, UpdateParameters, UpdateMessages and Execute receive parameter values.
        /// </summary>
        extern IArray IGPFunction2.ParameterInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IName IGPFunction2.FullName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// No explicit IGPFunction2.UpdateParameters is declared, so calls through that interface
        /// bind to this public method. It returns nothing, so its only results are effects on the
        /// objects passed in or on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateParameters([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager pEnvMgr);
        /// <summary>
        /// This also serves IGPFunction2.UpdateMessages. Unlike Validate, which returns its
        /// IGPMessages, it takes a Messages object to report through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateMessages([In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.esriSystem.IArray")] IArray paramvalues, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geoprocessing.IGPEnvironmentManager")] IGPEnvironmentManager pEnvMgr, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("ESRI.ArcGIS.Geodatabase.IGPMessages")] IGPMessages Messages);

        /// <summary>
        /// Each getter is a runtime call into the COM object, so every read crosses the interop
        /// boundary again. Cache the value if it is read in a loop.
        /// </summary>
        public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern string DisplayName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern IArray ParameterInfo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns a UID, the esriSystem wrapper for a COM class id, rather than a System.Guid.
        /// </summary>
        public virtual extern UID DialogCLSID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns an IName for the function, not the function object itself.
        /// </summary>
        public virtual extern IName FullName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int HelpContext { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        public virtual extern string MetadataFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
