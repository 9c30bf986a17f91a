// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Vtable-bound pair in which AttachGPMessages holds the first slot after IUnknown and
    /// DetachGPMessages the second, so their order must match the native class.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("76E2F48C-22C7-416D-9AA9-3978AFD67670"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductLibraryEventManager
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachGPMessages(ESRI.ArcGIS.Geodatabase.IGPMessages ipGPMessages);
        /// <summary>
        /// Takes no argument, so it cannot name which IGPMessages object to drop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachGPMessages();
    }
}
