/*
 * Wraps a native geoprocessing tool class that implements IGPFunction2, the extended form of the
 * tool interface. Besides the usual properties, IsLicensed, GetRenderer, Validate and Execute, it
 * exposes UpdateParameters and UpdateMessages, which split validation into two steps. Each one
 * takes the parameter value array and environment manager, and only UpdateMessages also takes a
 * message object. Every member is an extern InternalCall stub, so all logic lives in the native
 * object and the runtime only handles marshalling.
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
    /// Implementing IGPFunction2 rather than IGPFunction is what adds the two update methods at the
    /// end of this class. The GUID picks the native class to create.
    /// </summary>
    [GuidAttribute("EEF5AF06-A01F-455D-A4D1-3D9294458452")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GPMultipatchToColladaClass : GPMultipatchToCollada, ESRI.ArcGIS.Geoprocessing.IGPFunction2
    {
        /// <summary>
        /// Strings cross as BSTRs and reach managed code as ordinary strings.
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
        /// Describes the parameters in the same order as the value arrays later passed to Validate,
        /// Execute and the two update methods.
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
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual bool IsLicensed();
        /// <summary>
        /// A VARIANT return surfaced as Object, with its concrete type decided by native code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        public extern virtual Object GetRenderer([In, MarshalAsAttribute(UnmanagedType.Interface)] IGPParameter pParam);
        /// <summary>
        /// Returns a fresh message collection, whereas UpdateMessages below writes into a
        /// collection the caller supplies.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public extern virtual IGPMessages Validate([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In] bool updateValues, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager envMgr);
        /// <summary>
        /// Void, so the outcome is written into the given message object while TrackCancel carries
        /// progress and cancellation.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void Execute([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAsAttribute(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager envMgr, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPMessages message);
        /// <summary>
        /// Takes no message object, so it can only act on the parameter array and environment
        /// passed in. Any problems have to be reported through UpdateMessages instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void UpdateParameters([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager pEnvMgr);
        /// <summary>
        /// The caller supplies Messages and the native code fills it in place, since the method
        /// returns nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern virtual void UpdateMessages([In, MarshalAsAttribute(UnmanagedType.Interface)] IArray paramvalues, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPEnvironmentManager pEnvMgr, [In, MarshalAsAttribute(UnmanagedType.Interface)] IGPMessages Messages);
    }
}
