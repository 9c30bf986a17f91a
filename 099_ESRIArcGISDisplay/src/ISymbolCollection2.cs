// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Keys symbols by an int symbolID through an indexer getter and setter, Replace and Remove,
    /// with RemoveAll taking no key; Reset takes and returns nothing, and Next returns one
    /// ISymbolIdentifier per call.
    /// </summary>
    [ComImport, Guid("BA7BB61D-0CE0-4E8F-AF9E-CCCAA0A9BDD4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbolCollection2
    {
        /// <summary>
        /// The indexer's getter and setter occupy slots 3 and 4 and both take the int key first;
        /// the setter's symbol is marshaled in as an interface pointer.
        /// </summary>
        ISymbol this[[In] int symbolID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// The returned ISymbolIdentifier declares no members, so the result must be cast to
        /// ISymbolIdentifier2, a QueryInterface call, before its Symbol and ID can be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Display.ISymbolIdentifier Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Replace([In] int symbolID, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int symbolID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
