#pragma warning disable 1591

namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// Palette to hold the available ink tools. The coclass ControlsInkPenPalette defines the programmable class name and CLSID for the ControlsInkPenPalette object.
    /// </summary>
    [Guid("41678A52-1097-4417-AEEA-2D33E7203AC2")]
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ControlsInkPenPaletteClass : ControlsInkPenPalette, IPaletteDef
    {
        /// <summary>
        /// This palette is a definition through IPaletteDef only; it holds no tools itself and
        /// lists them by position.
        /// </summary>
        public virtual extern string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ItemCount bounds the positions that GetItemInfo accepts.
        /// </summary>
        public virtual extern int ItemCount
        {
            get;
        }
        
        /// <summary>
        /// The caller supplies itemDef, and the native side fills it for the entry at pos.
        /// </summary>
        public virtual extern void GetItemInfo([In()] int pos, [In(), MarshalAs(UnmanagedType.Interface)] IItemDef itemDef);
    }
}
#pragma warning restore 1591
