/*
 * Wraps a COM style selector that collects styles through AddStyle, returns them by index and
 * shows a modal dialog under a parent window. It also implements IComPropertySheetEvents, so an
 * instance can be passed wherever that listener type is expected, such as the listener argument of
 * ShadowStyleGalleryClassClass.EditProperties.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [Guid("00205997-7B00-4D5C-9330-B795CD5BD8BD")]
    [ComImport]
    public class ShadowSelectorClass : ShadowSelector, 
        IStyleSelector, 
        IComPropertySheetEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool AddStyle([In][MarshalAs(UnmanagedType.IUnknown)] object Style);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public extern virtual object GetStyle([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnApply();
    }
}
