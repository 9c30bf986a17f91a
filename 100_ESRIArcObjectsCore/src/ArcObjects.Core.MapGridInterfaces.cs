/*
 * Declares two COM interop interfaces, called through IUnknown vtables: one builds a map grid for
 * a given map frame, the other runs a modal wizard.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D7A07C90-F9A1-11D1-ADEC-080009EC732A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGridFactory {
        [return: MarshalAs(UnmanagedType.Interface)]
        IMapGrid Create([In, MarshalAs(UnmanagedType.Interface)] IMapFrame MapFrame);
    }

    [ComImport, Guid("DE76FAD7-EE01-11D3-9FDB-00C04F6BC78E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapGridWizard {
        /// <summary>
        /// The parent window handle is passed as a 32-bit int under the OLE_HANDLE alias.
        /// </summary>
        bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }

}
