// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// IUnknown-based interface; Store must stay before Cancel because calls bind by vtable
    /// position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B4C7C011-2995-426F-B250-CCC703A98A97"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBToolVersionManager
    {
        /// <summary>
        /// Store and Cancel take no arguments, so whatever they act on is state the manager already
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
    }
}
