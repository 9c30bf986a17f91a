// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Marks a menu definition (IMenuDef) that the desktop application may show as a menu of its own.
    /// </summary>
    [ComImport, Guid("22750E04-2D09-4D04-8347-F6C6170D7F70"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRootLevelMenu
    {
    }
}
