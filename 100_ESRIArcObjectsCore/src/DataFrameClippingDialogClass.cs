/*
 * Wraps a creatable COM class with a single method, DoModal, which forwards a map frame, a
 * graphics container and a parent window handle (as a 32-bit int) to native code and returns its
 * bool result.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Core;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None), Guid("C6BB8296-763B-426E-8AF5-D80254DDCAD7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataFrameClippingDialogClass : DataFrameClippingDialog, IDataFrameClippingDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer pContainer, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
    }
}
