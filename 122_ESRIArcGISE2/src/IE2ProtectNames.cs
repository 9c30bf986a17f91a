/*
 * Declares twelve void methods that take no arguments. Nothing is passed or returned, so slot
 * order alone decides which native entry each call reaches.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("4411832E-2914-4641-9755-2FF5AEAA792C")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2ProtectNames
    {
        void X();
        void Y();
        void Z();
        void Envelope();
        void Show();
        void Name();
        void Value();
        void TaskUIName();
        void MenuType();
        void ResultVersion();
        void ParametersVersion();
        void DocumentName();
    }
}
