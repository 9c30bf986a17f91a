/*
 * Declares managed views of native COM interfaces, each identified by its GUID, so .NET code can
 * call objects that implement them. Every interface is IUnknown-based, so calls go through the
 * vtable in declaration order rather than by name, and reordering or inserting members would call
 * the wrong native method. Methods use default HRESULT translation: a failed call throws, and a
 * declared return value is read from the native out parameter. The types share no state; the only
 * link between them is IDocumentDirty2 extending IDocumentDirty.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IDistanceConverter Interface.
    ///</summary>
    ///<Remarks>Allows client to convert a string value representing a distance to a distance in the given units.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("26384D1E-5ABC-42C9-A3B8-87C915FEEFB5")]
    public interface IDistanceConverter {
        
        /// <summary>
        /// The distance text is marshaled as a BSTR and the units object as a COM interface
        /// pointer; the double result arrives only after a successful HRESULT.
        /// </summary>
        double GetValue(
                    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string val,
                    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference pUnits);
    }
    
    /// <summary>
    ///IDllThreadManager Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("52BCFF1B-6A36-49DF-B14F-BE227D8543EF")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDllThreadManager {
        
        /// <summary>
        /// Takes and returns nothing, so the native side can signal back only through a failing
        /// HRESULT, which the runtime raises as an exception.
        /// </summary>
        void OnShutdown();
    }
    
    
    /// <summary>
    ///IDocumentDirty Interface.
    ///</summary>
    ///<Remarks>Provides methods for setting a document's dirty state.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("B26DE0CF-5C0A-433D-9082-097004E13A0A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentDirty {
        
        void SetDirty();
    }
    
    /// <summary>
    ///IDocumentDirty2 Interface.
    ///</summary>
    ///<Remarks>Provides methods for setting a document's dirty state.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("A684089C-CDE0-407C-92D8-811A3F8E850C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentDirty2 : IDocumentDirty {
        
        /// <summary>
        /// Redeclared with new because an IUnknown-based interop interface does not inherit its
        /// base's vtable slots; listing SetDirty first keeps it where the native derived interface
        /// places it, ahead of SetClean.
        /// </summary>
        new void SetDirty();
        
        void SetClean();
    }
    
    /// <summary>
    ///IDotDensitySymbolUIDialog Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("DB4EC7B0-E41D-11D3-822A-0080C79F0371")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDotDensitySymbolUIDialog {
        
        /// <summary>
        /// The parent window handle is passed as a 32-bit integer under the OLE_HANDLE alias, and
        /// default interop marshaling converts the native result to bool.
        /// </summary>
        bool DoModal([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }
}
