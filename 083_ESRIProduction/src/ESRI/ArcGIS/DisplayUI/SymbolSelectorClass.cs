// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DisplayUI
{
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("47750643-BE02-415A-B712-7AAA3DF0C781")]
    public class SymbolSelectorClass : ISymbolSelector
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SelectSymbol([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISymbol GetSymbolAt([In] int Index);
    }
}
