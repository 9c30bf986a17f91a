// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Describes one file conflict through read-only file name, source and target paths and
    /// conflict type, plus a writable Overwrite flag. Each accessor is a vtable slot taken in
    /// declaration order, so member order must stay as written.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4367026E-731F-40FF-A069-3E95697944D6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileConflictInfo
    {
        bool Overwrite { get; set; }
        string Filename { [return: MarshalAs(UnmanagedType.BStr)] get; }
        productionFileConflictType ConflictType { get; }
        string SourcePath { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string TargetPath { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
