// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Which command bars a toolbar list offers; the docking manager lists all visible ones (0).
    /// </summary>
    [Guid("EA97860C-0401-4673-A01F-B91A3FFA381C")]
    public enum CommandBarList
    {
        eAllVisibleCommandBars = 0,
        eRegisteredCommandBars = 1
    }
}
