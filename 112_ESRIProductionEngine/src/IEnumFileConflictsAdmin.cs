// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Sets, for a whole list of file conflicts (IEnumFileConflicts), whether the conflicting files are overwritten.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("612CD053-4500-47A3-B9FC-A4C9638AE755"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumFileConflictsAdmin
    {
        bool OverwriteConflicts { get; set; }
    }
}
