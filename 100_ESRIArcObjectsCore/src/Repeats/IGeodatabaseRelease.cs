/*
 * Declares a COM interface whose only member, Upgrade, takes no arguments and returns nothing. A
 * failing HRESULT reaches managed callers as an exception, their only failure signal.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("FE8F2FEC-85AE-11D4-A0CA-00C04F6BDD84")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IGeodatabaseRelease {
        
        void Upgrade();
    }
}
