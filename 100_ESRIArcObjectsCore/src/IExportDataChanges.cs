/*
 * Declares one native call that takes a file name as a BSTR, an export option enum, an
 * IDataChanges object and an overwrite flag, all input-only. The OleAutomation flag lets the
 * standard type-library marshaler carry the call.
 */
namespace ESRI.ArcObjects.Core;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport(), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("E290F6A3-535F-49A9-8FD4-C60FC44BF109"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IExportDataChanges
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExportDataChanges([In, MarshalAs(UnmanagedType.BStr)] string ExportFileName, [In, ComAliasName("ESRI.ArcObjects.Core.esriExportDataChangesOption")] esriExportDataChangesOption exportOption, [In, MarshalAs(UnmanagedType.Interface)] IDataChanges dataChanges, [In] bool overwriteIfExists);
}
