/*
 * Declares an IUnknown-based COM interface for reading data changes. GetModifiedClassesInfo
 * returns an enumerator of modified-class information, and Extract takes a table name as a BSTR
 * and an esriDataChangeType value and returns an IDifferenceCursor.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("E0951743-0D52-42FF-AB5E-32D07B5B8951"), TypeLibType(0x100), InterfaceType(1)]
    public interface IDataChanges
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IEnumModifiedClassInfo GetModifiedClassesInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcObjects.Core.IDifferenceCursor Extract([In, MarshalAs(UnmanagedType.BStr)] string TableName, [In, ComAliasName("ESRI.ArcObjects.Core.esriDataChangeType")] ESRI.ArcObjects.Core.esriDataChangeType changeType);
    }
}
