/*
 * Declares an IUnknown-based COM interface with one DoModal call that takes a map frame and a
 * graphics container and returns a bool.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("5BE42E7D-B0D8-49FC-B812-BA7D81B43319"), InterfaceType(1)]
    public interface IDataFrameClippingDialog
    {
        /// <summary>
        /// parentWindow carries a window handle as a 32-bit int through the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoModal([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsContainer pContainer, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
    }
}
