/*
 * Wraps a second native geoprocessing tool class for managed callers, using the same pattern as
 * the other tool wrappers. Each property and method is an extern InternalCall stub, and the
 * runtime sends it directly to the native object. The attributes decide how strings, interfaces
 * and variants cross the boundary. ParameterInfo gives the parameter layout, Validate checks a
 * filled value array against an environment manager, and Execute runs with that array, reporting
 * through a message object and a cancel tracker.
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
    /// The runtime creates the native object from this GUID on construction. Because no class
    /// interface is generated, callers must use the listed interfaces or the members below.
    /// </summary>
    [GuidAttribute("AE4DEDF1-E359-4565-91B1-8C05650D90F7")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GPManageSceneCacheWorkerClass : GPManageSceneCacheWorker, ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// Marshalled back as a BSTR and turned into a managed string, so no native string memory
        /// is left for the caller to free.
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
        /// Comes back as an interface pointer. Its entries set the parameter order that the arrays
        /// given to Validate and Execute are expected to follow.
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
        /// HelpContext is a plain int and needs no marshalling attribute, unlike the string and
        /// interface members around it.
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
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();
        /// <summary>
        /// The return is a VARIANT mapped onto Object, so the caller must check the runtime type of
        /// the value before using it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public extern virtual Object GetRenderer([In, MarshalAsAttribute(UnmanagedType.Interface)] IGPParameter pParam);
        /// <summary>
        /// The result is built by native code for the given array and environment. Any change it
        /// makes to parameter values depends on updateValues.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In] bool updateValues, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);
        /// <summary>
        /// Execute is void, so the message object passed in is the only channel for the tool's
        /// warnings and errors. TrackCancel carries progress and cancellation.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAsAttribute(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPMessages message);
    }
}
