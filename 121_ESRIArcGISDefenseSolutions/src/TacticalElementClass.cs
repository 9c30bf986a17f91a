/*
 * Wraps a COM tactical element object so that managed code can create it by CLSID and subscribe to
 * its events. Calls are routed by the runtime to the registered COM object, and its events arrive
 * through a COM connection point.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    
    
    /// <summary>
    /// The source-interface string is null-separated and ends with a double null. It names
    /// ITacticalElementEvents as the event source, and the _Event interface lets managed code
    /// attach handlers with +=.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.DefenseSolutions.ITacticalElementEvents\0\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AFA6DD67-72FB-4F71-BB75-1B0DBBB0B9F6")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TacticalElementClass : ESRI.ArcGIS.DefenseSolutions.TacticalElement, ESRI.ArcGIS.DefenseSolutions.ITacticalElement, ESRI.ArcGIS.DefenseSolutions.ITacticalElementEvents_Event, ESRI.ArcGIS.esriSystem.IClassID
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Guid GetCLSID();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}
