// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Framework
{
    /// <summary>
    /// This interface declares a single read-only member after the IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2EB4C7F8-C565-4F45-90BB-1E8B349CA324"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDockableWindowImageDef
    {
        /// <summary>
        /// Bitmap is a handle carried as an int under the OLE_HANDLE alias. It has only a getter
        /// slot.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        int Bitmap { [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
    }
}
