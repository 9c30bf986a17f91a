/*
 * Wraps a COM coclass that describes a toolbar, through ControlsReaderFileToolbar and SystemUI
 * IToolBarDef. A caller reads ItemCount and then asks for each item through GetItemInfo. All
 * members are extern and forward to the COM object created under the Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    [Guid("CA439165-A335-447F-BBFE-D05B3DDBA15F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ControlsReaderFileToolbarClass : ControlsReaderFileToolbar, ESRI.ArcGIS.SystemUI.IToolBarDef
    {

        public virtual extern int ItemCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Nothing is returned. The caller supplies an IItemDef object as an input interface
        /// pointer, and the COM side works through that reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetItemInfo([In] int pos, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.SystemUI.IItemDef itemDef);

        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
