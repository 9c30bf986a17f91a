/*
 * Wraps a native function factory that hands out geoprocessing tools by name through
 * IGPFunctionFactory. As in the tool wrappers, every member is an extern InternalCall stub that
 * forwards to the native object. GetFunctionNames lists what the factory offers, and a name from
 * that list can be passed to GetFunction for a tool object or to GetFunctionName for a name
 * object.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// The GUID identifies the factory's native class, and FCanCreate lets managed code construct
    /// it with new.
    /// </summary>
    [GuidAttribute("89E78604-94C4-46FF-BE43-929A2AAF0EBB")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GPSceneServicesFunctionFactoryClass : GPSceneServicesFunctionFactory, ESRI.ArcGIS.Geoprocessing.IGPFunctionFactory
    {
        /// <summary>
        /// Returns the class identifier as a UID object rather than a System.Guid, so it can be
        /// passed to other interfaces that expect UID.
        /// </summary>
        public extern virtual UID CLSID
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        public extern virtual string Name
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        public extern virtual string Alias
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Name is sent as a BSTR. The lookup runs in native code, so what comes back for an
        /// unknown name depends on that code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public extern virtual IGPFunction GetFunction([In, MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Returns a name object that refers to the tool rather than the tool object itself.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public extern virtual IGPName GetFunctionName([In, MarshalAsAttribute(UnmanagedType.BStr)] string Name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public extern virtual IEnumGPName GetFunctionNames();
        /// <summary>
        /// Lists the environment settings the factory's functions work with, as an enumerator
        /// interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public extern virtual IEnumGPEnvironment GetFunctionEnvironments();
    }
}
