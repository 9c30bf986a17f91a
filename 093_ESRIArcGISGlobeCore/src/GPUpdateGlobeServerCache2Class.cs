/*
 * Wraps another native geoprocessing tool class behind IGPFunction, with the same member set as
 * the other single-interface tool wrappers. All members are extern InternalCall stubs: the runtime
 * creates the native object from the class GUID and forwards each call, converting BSTR strings,
 * interface pointers and VARIANT results on the way. A caller learns the inputs from
 * ParameterInfo, can check a value array with Validate, and then runs Execute with that array.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// ComImport together with this GUID makes new create the native object.
    /// ClassInterfaceType.None keeps the runtime from generating an extra class interface.
    /// </summary>
    [GuidAttribute("4EE4BE13-987A-406E-B43F-9C570B742D72")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GPUpdateGlobeServerCache2Class : GPUpdateGlobeServerCache2, ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// The BSTR result is copied into a managed string by the marshaller.
        /// </summary>
        public extern virtual string Name
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        public extern virtual string DisplayName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// An interface pointer wrapped by the runtime, listing the parameters in the order the
        /// value arrays use.
        /// </summary>
        public extern virtual IArray ParameterInfo
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        public extern virtual UID DialogCLSID
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        public extern virtual IName FullName
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        public extern virtual string HelpFile
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// An int crosses unchanged, so this getter needs no marshalling attribute.
        /// </summary>
        public extern virtual int HelpContext
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        public extern virtual string MetadataFile
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Answered by the native object, so the licensing state can be checked before Execute is
        /// called.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();
        /// <summary>
        /// The VARIANT result becomes an Object whose concrete type has to be checked by the
        /// caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public extern virtual Object GetRenderer([In, MarshalAsAttribute(UnmanagedType.Interface)] IGPParameter pParam);
        /// <summary>
        /// updateValues is passed as a COM boolean, and the returned messages describe how the
        /// array fared under this environment manager.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In] bool updateValues, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);
        /// <summary>
        /// Returns nothing, so the message object is where results and errors appear. TrackCancel
        /// lets the run report progress and be cancelled.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAsAttribute(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPMessages message);
    }
}
