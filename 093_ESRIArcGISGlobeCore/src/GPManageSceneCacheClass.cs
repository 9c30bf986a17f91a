/*
 * Declares a runtime-callable wrapper so managed code can create a native COM geoprocessing tool
 * with new and drive it through IGPFunction. Every member is extern with
 * MethodImplOptions.InternalCall, so no managed body runs: the runtime forwards each call to the
 * matching slot on the native object and marshals arguments and results as the attributes state.
 * ParameterInfo describes the tool's inputs. Validate and Execute both take a parameter value
 * array and an environment manager, so a caller can check an array with Validate before passing
 * the same array to Execute.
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
    /// The GUID is the class identifier the runtime uses to create the native object.
    /// ClassInterfaceType.None means no class interface is generated, so the object is reached only
    /// through the interfaces it lists. FCanCreate marks it as creatable.
    /// </summary>
    [GuidAttribute("537DD59E-F9CE-4BEE-A443-22F920C43C65")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GPManageSceneCacheClass : GPManageSceneCache, ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// The native side returns a BSTR, which the marshaller turns into a managed string and
        /// then frees.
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
        /// The array arrives as a COM interface pointer wrapped by the runtime, and its elements
        /// describe the tool's parameters.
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
        /// The licensing answer comes wholly from the native object, which lets a host check it
        /// before calling Execute.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();
        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT, so the returned Object can hold
        /// whatever value type the native code places in it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public extern virtual Object GetRenderer([In, MarshalAsAttribute(UnmanagedType.Interface)] IGPParameter pParam);
        /// <summary>
        /// updateValues crosses as a COM boolean. The returned messages report the outcome for this
        /// parameter array under this environment manager.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In] bool updateValues, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);
        /// <summary>
        /// Nothing is returned, so results and errors come back only through the caller-supplied
        /// message object. Progress and cancellation go through TrackCancel.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAsAttribute(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPMessages message);
    }
}
