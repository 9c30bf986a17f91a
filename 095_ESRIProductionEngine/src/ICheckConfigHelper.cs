// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interop binding, through an IUnknown vtable, for reading and writing one check
    /// configuration: its resources, notes, severity, named parameters, GUID and name. Each call
    /// takes the IRevCheckConfig to act on and forwards it to the native object. Because this is a
    /// ComImport interface, declaration order is vtable slot order, so adding, removing or
    /// reordering members shifts every later slot and breaks the binding.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("58E2AC51-87AB-4F78-8C45-CDEAD01A26A6")]
    public interface ICheckConfigHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddResourcesToCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResources);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCheckNotesFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetCheckSeverityFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevResourceCollection GetResourcesFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);
        /// <summary>
        /// This member and the ones after it carry no MarshalAs or InternalCall attributes, so
        /// their strings and the object parameter use default interop marshaling, not the explicit
        /// BSTR and Interface marshaling of the members above.
        /// </summary>
        object GetParameterFromCheckConfig(string sKey, string sParamName, IRevCheckConfig ipConfig);
        /// <summary>
        /// The setter takes key, name, config and then the value, while the matching getter takes
        /// key, name and then the config, so keep arguments in the order declared here.
        /// </summary>
        void AddParameterToCheckConfig(string sKey, string sParamName, IRevCheckConfig ipConfig, object Param);
        void SetCheckGUIDFromCheckConfig(IRevCheckConfig ipConfig, string sGUID);
        string GetCheckGUIDFromCheckConfig(IRevCheckConfig ipConfig);
        void SetCheckNameFromCheckConfig(IRevCheckConfig ipConfig, string sName);
        string GetCheckNameFromCheckConfig(IRevCheckConfig ipConfig);
        void SetCheckNotesToCheckConfig(IRevCheckConfig ipConfig, string sNotes);
        void SetCheckSeverityToCheckConfig(IRevCheckConfig ipConfig, int lngSeverity);
    }
}
