/*
 * Binds a native coclass as an application extension that also implements IGNetExtension. Startup
 * and Shutdown bracket the extension's life, ShowWindow toggles its window with a bool, and Name
 * comes back from native code as a BSTR turned into a .NET string. Every member is an InternalCall
 * extern, so all state lives in the native object and the managed class only marshals arguments.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.ArcMapUI;
    
    
    /// <summary>
    /// ComImport with this Guid makes constructing the class create the native coclass; FCanCreate
    /// marks it as creatable, and ClassInterfaceType.None exposes only the listed interfaces.
    /// </summary>
    [Guid("03FB6AFF-E277-40A6-8824-A670EE542718")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate)))]
    [ClassInterface(ClassInterfaceType.None)]
    public class GNetExtensionClass : GNetExtension, ESRI.ArcGIS.esriSystem.IExtension, IGNetExtension {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Name();
        
        /// <summary>
        /// initializationData goes by reference as a VARIANT (UnmanagedType.Struct), so the native
        /// side gets a variant wrapping whatever object the caller passes and may replace it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In()] [MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// Show is a plain bool: true to display the window, false to hide it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowWindow([In()] bool Show);

        // IExtension members, as the interface declares them.
        extern string ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }
}
