/*
 * Declares a vtable-bound COM interface for a row field mapping rule that carries a VBScript text
 * and a simple-script flag. Callers can fetch property names and field names as IStringArray
 * lists, and can call Validate, which returns a bool together with a message string.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("514A618A-0E11-45B0-AA03-9F6C05CE25AC")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDCDRowFieldMappingRuleVBScript
    {
        [DispId(1610678272)]
        string Script
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678274)]
        bool IsSimpleScript
        {
            get;
            [param: In]
            set;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        IStringArray GetPropertiesNames([MarshalAs(UnmanagedType.Interface)] out IStringArray names);

        [return: MarshalAs(UnmanagedType.Interface)]
        IStringArray GetFieldNames([MarshalAs(UnmanagedType.Interface)] out IStringArray names);

        /// <summary>
        /// The bool return carries the outcome, and the explanatory text comes back through the out
        /// BSTR.
        /// </summary>
        bool Validate([MarshalAs(UnmanagedType.BStr)] out string validationMsg);
    }
}
