using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Deletes the Globe Cache.
    /// </summary>
    [ComImport]
    [Guid("B7CFA3C7-BB0A-4900-A233-7DD0505F5F1A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GPDeleteGlobeCacheClass : ESRI.ArcGIS.GlobeCore.GPDeleteGlobeCache, ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// A tool name.
        /// </summary>
        public extern virtual string Name
        {
            // This accessor has no managed body. InternalCall on a ComImport class sends the call
            // to the native object created from the class Guid. The signature and MarshalAs
            // settings must stay the same as the native interface, or the call reads the wrong
            // data.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The name that appears in the dialog box.
        /// </summary>
        public extern virtual string DisplayName
        {
            // The BSTR return is copied into a managed string, and the marshaller frees the native
            // buffer, so callers own only the managed copy.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Required parameter information.
        /// </summary>
        public extern virtual IArray ParameterInfo
        {
            // The result is a COM interface pointer wrapped in a runtime callable wrapper. Each
            // read may hand back a different wrapper, so compare the contents rather than the
            // references.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The ID of the dialog.
        /// </summary>
        public extern virtual UID DialogCLSID
        {
            // This is returned as an interface pointer, not a value type, so the result can be
            // null when the native side supplies none.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The tool name and toolbox as an IName object.
        /// </summary>
        public extern virtual IName FullName
        {
            // The interface marshalling is the same as for ParameterInfo. The IName is a live COM
            // object whose lifetime is tied to its wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The help file name.
        /// </summary>
        public extern virtual string HelpFile
        {
            // This BSTR return is marshalled the same way as Name.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The ID for the tool help.
        /// </summary>
        public extern virtual int HelpContext
        {
            // The int needs no MarshalAs because a 32-bit integer has the same layout on both
            // sides.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The metadata file.
        /// </summary>
        public extern virtual string MetadataFile
        {
            // This BSTR return is marshalled the same way as Name.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Is the licensing available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();

        /// <summary>
        /// The return value is marshalled as a VARIANT and unboxed into object, so callers must
        /// check its runtime type instead of assuming one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetRenderer([MarshalAs(UnmanagedType.Interface), In] IGPParameter pParam);
        /// <summary>
        /// Validate returns the messages object the native tool fills. updateValues is a plain
        /// input flag, and paramvalues, TrackCancel and envMgr are marked In, so the marshaller
        /// never copies changes back into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [In] bool updateValues, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr);
        /// <summary>
        /// Execute has no managed body. The runtime forwards the call to the native tool, and a
        /// failing HRESULT comes back as a COMException instead of a return value. Tool output and
        /// errors are written to message, and TrackCancel is passed through so the native side can
        /// see a cancel request.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr, [MarshalAs(UnmanagedType.Interface), In] IGPMessages message);
    }
}

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Deletes the Globe Server Cache.
    /// </summary>
    [ComImport]
    [Guid("B963E3C8-6264-4C7D-A4E7-5FAB5EE0EE82")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GPDeleteGlobeServerCacheClass : ESRI.ArcGIS.GlobeCore.GPDeleteGlobeServerCache, ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// A tool name.
        /// </summary>
        public extern virtual string Name
        {
            // This class has the same InternalCall forwarding as GPDeleteGlobeCacheClass, but its
            // Guid sends calls to a different native tool.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The name that appears in the dialog box.
        /// </summary>
        public extern virtual string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Required parameter information.
        /// </summary>
        public extern virtual IArray ParameterInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The ID of the dialog.
        /// </summary>
        public extern virtual UID DialogCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The tool name and toolbox as an IName object.
        /// </summary>
        public extern virtual IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The help file name.
        /// </summary>
        public extern virtual string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The ID for the tool help.
        /// </summary>
        public extern virtual int HelpContext
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The metadata file.
        /// </summary>
        public extern virtual string MetadataFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Is the licensing available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();

        /// <summary>
        /// This VARIANT return is unboxed into object, and its runtime type must be checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetRenderer([MarshalAs(UnmanagedType.Interface), In] IGPParameter pParam);
        /// <summary>
        /// Validate and Execute follow the same marshalling rules as in GPDeleteGlobeCacheClass.
        /// The two classes share signatures only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [In] bool updateValues, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr);
        /// <summary>
        /// A failing HRESULT comes back as a COMException, and tool output goes to message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr, [MarshalAs(UnmanagedType.Interface), In] IGPMessages message);
    }
}

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Deletes the Scene Cache.
    /// </summary>
    [ComImport]
    [Guid("B057D58F-BF2A-490F-A02F-9279FD52193D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GPDeleteSceneCacheClass : ESRI.ArcGIS.GlobeCore.GPDeleteSceneCache, ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// A tool name.
        /// </summary>
        public extern virtual string Name
        {
            // The InternalCall forwarding is the same as above, and the Guid selects the scene
            // cache tool.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The name that appears in the dialog box.
        /// </summary>
        public extern virtual string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Required parameter information.
        /// </summary>
        public extern virtual IArray ParameterInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The ID of the dialog.
        /// </summary>
        public extern virtual UID DialogCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The tool name and toolbox as an IName object.
        /// </summary>
        public extern virtual IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The help file name.
        /// </summary>
        public extern virtual string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The ID for the tool help.
        /// </summary>
        public extern virtual int HelpContext
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The metadata file.
        /// </summary>
        public extern virtual string MetadataFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Is the licensing available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();

        /// <summary>
        /// This VARIANT return is unboxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetRenderer([MarshalAs(UnmanagedType.Interface), In] IGPParameter pParam);
        /// <summary>
        /// Validate marshals the same way as in the other tool classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [In] bool updateValues, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr);
        /// <summary>
        /// A failing HRESULT surfaces as a COMException, and results go to message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr, [MarshalAs(UnmanagedType.Interface), In] IGPMessages message);
    }
}

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Exports options for Google KML or KMZ languages.
    /// </summary>
    [ComImport]
    [Guid("34628510-9A07-453F-A762-C164FFA091A7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GPExportToKMLClass : ESRI.ArcGIS.GlobeCore.GPExportToKML, ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// A tool name.
        /// </summary>
        public extern virtual string Name
        {
            // This class uses the same forwarding rules. The Guid selects the KML export tool.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The name that appears in the dialog box.
        /// </summary>
        public extern virtual string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Required parameter information.
        /// </summary>
        public extern virtual IArray ParameterInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The ID of the dialog.
        /// </summary>
        public extern virtual UID DialogCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The tool name and toolbox as an IName object.
        /// </summary>
        public extern virtual IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The help file name.
        /// </summary>
        public extern virtual string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The ID for the tool help.
        /// </summary>
        public extern virtual int HelpContext
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The metadata file.
        /// </summary>
        public extern virtual string MetadataFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Is the licensing available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();

        /// <summary>
        /// This VARIANT return is unboxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetRenderer([MarshalAs(UnmanagedType.Interface), In] IGPParameter pParam);
        /// <summary>
        /// The In parameters are not copied back after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [In] bool updateValues, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr);
        /// <summary>
        /// Execute reports through message, and native failures surface as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr, [MarshalAs(UnmanagedType.Interface), In] IGPMessages message);
    }
}

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Generate the Globe Server Cache.
    /// </summary>
    [ComImport]
    [Guid("1CADD06C-D5F7-478A-BD92-681BBF803D02")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GPGenerateGlobeServerCacheClass : ESRI.ArcGIS.GlobeCore.GPGenerateGlobeServerCache, ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// A tool name.
        /// </summary>
        public extern virtual string Name
        {
            // This class uses the same forwarding rules. The Guid selects the globe server cache
            // generation tool.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The name that appears in the dialog box.
        /// </summary>
        public extern virtual string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Required parameter information.
        /// </summary>
        public extern virtual IArray ParameterInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The ID of the dialog.
        /// </summary>
        public extern virtual UID DialogCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The tool name and toolbox as an IName object.
        /// </summary>
        public extern virtual IName FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The help file name.
        /// </summary>
        public extern virtual string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The ID for the tool help.
        /// </summary>
        public extern virtual int HelpContext
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The metadata file.
        /// </summary>
        public extern virtual string MetadataFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Is the licensing available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();

        /// <summary>
        /// This VARIANT return is unboxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetRenderer([MarshalAs(UnmanagedType.Interface), In] IGPParameter pParam);
        /// <summary>
        /// The In parameters are not copied back after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [In] bool updateValues, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr);
        /// <summary>
        /// Execute reports through message, and native failures surface as a COMException.
        /// TrackCancel is passed through to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([MarshalAs(UnmanagedType.Interface), In] IArray paramvalues, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel TrackCancel, [MarshalAs(UnmanagedType.Interface), In] IGPEnvironmentManager envMgr, [MarshalAs(UnmanagedType.Interface), In] IGPMessages message);
    }
}
