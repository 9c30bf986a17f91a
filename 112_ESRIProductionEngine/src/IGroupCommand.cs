// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A menu command that stands for a group of commands: those registered in its component category.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C853AA27-D6DE-4289-B4CB-63A11FD89EAA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGroupCommand
    {
        UID ComponentCategory
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface)] get;
        }
    }
}
