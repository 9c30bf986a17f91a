/*
 * Defines a COM interface with one read-only SmallBitmap property, a bitmap handle carried as an
 * int OLE_HANDLE. Callers must not read the int as a managed object.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    [Guid("92C77DB5-C995-11D1-876B-0000F8751720")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISmallBitmapProvider
    {
        
        /// <summary>
        /// The dispatch ID is given explicitly and must match the COM type library.
        /// </summary>
        [DispId(1610678272)]
        [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        int SmallBitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }
    }
}
