// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A dialog that lists the extensions a workspace supports and returns the installed ones the user ticks.
    /// </summary>
    [Guid("336C120E-BCF5-494A-8A26-D8337D33F56A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISelectProductComponentsDialog
    {
        IBSTRArray SelectedComponents { get; }
        void Initialize(string strWorkspace, productionDataWorkspaceType eType, IBSTRArray ipSupportedSolutions, IBSTRArray ipInstalledSolutions);
    }
}
