/*
 * Declares a dual COM interface that runs a modal color browser owned by a window handle and
 * reports the outcome as a boolean.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.GuidAttribute("E82A1A9B-7B12-11D1-946C-080009EEBECB")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorBrowser {
        
        /// <summary>
        /// The parent window handle travels as a 32-bit int aliased to OLE_HANDLE, and the boolean
        /// return reports the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DoModal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
