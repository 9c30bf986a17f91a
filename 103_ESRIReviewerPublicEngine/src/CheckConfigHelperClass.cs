/*
 * Wraps a creatable COM helper that reads and writes values stored in a check configuration
 * object. These values are parameters addressed by a key and a name, a resource collection, and
 * the check's GUID, name, notes and severity, plus a version number. Each method is an extern the
 * runtime forwards to the COM object. Every accessor takes the configuration as an argument
 * instead of reading one held by the wrapper. Values written with a setter are read back with the
 * matching getter.
 */
namespace ESRI.Reviewer.Public.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("AD5A79BF-9226-44C5-87B1-7BED841374E6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CheckConfigHelperClass : CheckConfigHelper, ICheckConfigHelper
    {
        /// <summary>
        /// Both arguments are marshalled as COM interface pointers in the In direction, so the COM
        /// side receives references to the objects rather than copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitializeCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipCheckConfig, [MarshalAs(UnmanagedType.Interface), In] IRevCheck ipCheck);
        /// <summary>
        /// MarshalAs Struct on an object return means the value comes back as a COM VARIANT
        /// converted to a .NET object, so callers must cast it to the stored type, for example int,
        /// double or string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetParameterFromCheckConfig([MarshalAs(UnmanagedType.BStr), In] string sKey, [MarshalAs(UnmanagedType.BStr), In] string sParamName, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig);
        /// <summary>
        /// Param is marshalled as a VARIANT, so it must be a value that converts to one, such as a
        /// primitive, a string or a COM object; sKey and sParamName travel as BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddParameterToCheckConfig([MarshalAs(UnmanagedType.BStr), In] string sKey, [MarshalAs(UnmanagedType.BStr), In] string sParamName, [MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Struct), In] object Param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddResourcesToCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [MarshalAs(UnmanagedType.Interface), In] IRevResourceCollection ipResources);
        /// <summary>
        /// The resource collection comes back as a COM interface pointer; the setter above takes
        /// the same interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRevResourceCollection GetResourcesFromCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig);
        /// <summary>
        /// The GUID is passed as BSTR text rather than as a System.Guid, and
        /// GetCheckGUIDFromCheckConfig returns it as a string too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCheckGUIDFromCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.BStr)] string sGUID);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetCheckGUIDFromCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCheckNameFromCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCheckNameFromCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig);
        /// <summary>
        /// The version comes back as a 32-bit int, the .NET form of a COM long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCheckConfigVersion([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCheckNotesToCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.BStr)] string sNotes);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetCheckNotesFromCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig);
        /// <summary>
        /// lngSeverity is a 32-bit int, matching the COM long its name suggests; the getter below
        /// returns the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCheckSeverityToCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig, [In] int lngSeverity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCheckSeverityFromCheckConfig([MarshalAs(UnmanagedType.Interface), In] IRevCheckConfig ipConfig);
    }
}
