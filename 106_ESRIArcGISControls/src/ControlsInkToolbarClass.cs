/*
 * Binds the native ink toolbar definition named by the Guid to .NET through IToolBarDef. Callers
 * read ItemCount and then call GetItemInfo for each position to learn the toolbar's items.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// Toolbar containing ink options. The coclass ControlsInkToolbar defines the programmable class name and CLSID for the ControlsInkToolbar object.
    /// </summary>
    [Guid("0A92BE8D-FAFA-41D8-9CB8-03BD978F3078")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ControlsInkToolbarClass : ControlsInkToolbar, IToolBarDef
    {
        public virtual extern int ItemCount
        {
            get;
        }
        
        /// <summary>
        /// itemDef is an interface pointer marked In, so the native side reports each item by
        /// calling methods on the object the caller supplies, not by replacing it.
        /// </summary>
        public virtual extern void GetItemInfo([In()] int pos, [In(), MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);
        
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
#pragma warning restore 1591
