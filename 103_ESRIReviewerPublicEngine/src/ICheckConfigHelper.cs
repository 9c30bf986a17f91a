/*
 * Declares a COM helper interface that reads and writes values held in a check configuration
 * object. Generic parameters are stored and fetched by a key plus a parameter name and travel as
 * VARIANTs. Separate setter and getter pairs handle the check GUID, name, notes and severity, and
 * another pair moves a resource collection in and out. InitializeCheckConfig takes both a
 * configuration and a check, and the configuration's version can be read back as an int. All calls
 * go to the native implementation in vtable order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [Guid("9C353180-99C1-478E-AF8E-FD67F1E94917")]
    public interface ICheckConfigHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitializeCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipCheckConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevCheck ipCheck);

        /// <summary>
        /// The result is marshaled as a VARIANT and arrives as a boxed object, so callers must cast
        /// it back to the type that was stored under the same key and parameter name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParameterFromCheckConfig([In, MarshalAs(UnmanagedType.BStr)] string sKey, [In, MarshalAs(UnmanagedType.BStr)] string sParamName, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        /// <summary>
        /// Param is passed as a VARIANT, so it must be a value the interop layer can convert, such
        /// as a boxed primitive or a string. Using the same sKey and sParamName with the getter
        /// above reads it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddParameterToCheckConfig([In, MarshalAs(UnmanagedType.BStr)] string sKey, [In, MarshalAs(UnmanagedType.BStr)] string sParamName, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Struct)] object Param);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddResourcesToCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResources);

        /// <summary>
        /// The collection is returned as an IRevResourceCollection interface pointer, which pairs
        /// with AddResourcesToCheckConfig above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevResourceCollection GetResourcesFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        /// <summary>
        /// The GUID travels as a BSTR string, not a System.Guid, so callers supply its text form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetCheckGUIDFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.BStr)] string sGUID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCheckGUIDFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetCheckNameFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCheckNameFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        /// <summary>
        /// The version is returned as a 32-bit int read from the given configuration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetCheckConfigVersion([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetCheckNotesToCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.BStr)] string sNotes);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCheckNotesFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        /// <summary>
        /// Severity is a 32-bit int, and nothing in this declaration limits its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetCheckSeverityToCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In] int lngSeverity);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetCheckSeverityFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);
    }
}
