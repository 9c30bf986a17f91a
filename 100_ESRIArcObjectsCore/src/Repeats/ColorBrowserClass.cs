/*
 * Wraps a creatable COM color browser whose only declared call, DoModal, the runtime forwards to
 * the COM object, with the window handle passed as an OLE_HANDLE int.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("20CD4001-8F3D-11D0-8590-0800091A2A72"), ClassInterface(ClassInterfaceType.None)]
    public class ColorBrowserClass : ColorBrowser, IColorBrowser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
