/*
 * Declares a COM color selector that extends IColorBrowser. It redeclares the modal call and adds
 * a way to place the popup relative to a parent rectangle.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.GuidAttribute("569C3921-01BA-11D3-9F38-00C04F6BC709")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorSelector : IColorBrowser {
        
        /// <summary>
        /// The new keyword hides IColorBrowser.DoModal, so calls through IColorSelector bind to
        /// this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool DoModal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
        
        /// <summary>
        /// Only parentLeft carries an explicit In attribute, but the other by-value parameters are
        /// passed in-only anyway. aboveParent chooses the side of the parent rectangle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitPopupPosition([System.Runtime.InteropServices.In()] int parentLeft, int parentTop, int parentRight, int parentBottom, bool aboveParent);
    }
}
