// GUID and members from the original declaration in part 100.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DisplayUI
{
    /// <summary>
    /// Wrapper for the native symbol picker.
    /// </summary>
    [Guid("D20B08DF-4FF4-11D2-AB02-00C04FA334B3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SymbolSelectorClass : SymbolSelector, ISymbolSelector
    {
        /// <summary>
        /// Index is a position in the list built by AddSymbol.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ISymbol GetSymbolAt([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        /// <summary>
        /// Shows the picker owned by hWnd, and returns a bool result from the dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SelectSymbol([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
}
