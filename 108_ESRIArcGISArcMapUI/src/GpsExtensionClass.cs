/*
 * Binds a native GPS extension that combines three roles: the extension lifecycle (Name, Startup,
 * Shutdown), stream persistence through IPersistStream, and document notifications through
 * IDocumentEvents. Persistence members write the extension's state to an IStream and read it back,
 * and the document handlers receive open, new, close and view changes. Every member is an
 * InternalCall extern, so the extension's state lives in the native object and the managed class
 * only marshals arguments.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.ArcMapUI;
    
    
    /// <summary>
    /// Unlike the other classes here, this one has no TypeLibType attribute with FCanCreate;
    /// ComImport and the Guid still tie it to the native coclass.
    /// </summary>
    [Guid("C994BFE6-47F1-4BAC-8F35-0743C7576673")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class GpsExtensionClass : GpsExtension, ESRI.ArcGIS.esriSystem.IExtension, IGpsExtension, ESRI.ArcGIS.esriSystem.IPersistStream, IDocumentEvents {
        
        /// <summary>
        /// Name comes back as a BSTR; the explicit IExtension.Name property below gives interface
        /// callers the same value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_Name();
        
        /// <summary>
        /// initializationData is a VARIANT passed by reference, so the native side may read it and
        /// also replace it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup([In()] [MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        
        /// <summary>
        /// Fills pClassID with the object's class identifier, which IPersistStream users store so
        /// that they can recreate the right class when loading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Declared void, so the S_OK or S_FALSE answer of the COM method is not visible to managed
        /// callers; only a failing HRESULT surfaces, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads the extension's state from pstm, which is passed as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int used as a COM BOOL: nonzero asks the object to reset its dirty
        /// state after writing to pstm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// Reports, as a 64-bit unsigned integer structure, the largest number of bytes Save could
        /// write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Together with MapsChanged, this takes no arguments, so the native side has to query the
        /// document itself for what changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ActiveViewChanged();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MapsChanged();
        
        /// <summary>
        /// x and y are the menu position, and the bool result goes back to the event source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In()] int x, [In()] int y);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NewDocument();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenDocument();
        
        /// <summary>
        /// Returns a bool to the sender, unlike CloseDocument, which returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool BeforeCloseDocument();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDocument();

        // IExtension members, as the interface declares them.
        extern string ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    }
}
