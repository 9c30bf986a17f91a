/*
 * Declares COM interop interfaces through which .NET code reaches schematic algorithms held in
 * native COM objects, plus an events interface and matching delegates. Every member is marked
 * InternalCall with no body, so the runtime forwards each call to the COM object behind the
 * reference. The attributes fix identity, slot layout and marshalling rather than behaviour.
 * Callers run an algorithm by passing a schematic layer and a cancel tracker to Execute, and event
 * sources report each run through the before and after methods of ISchematicAlgorithmEvents.
 */
namespace ESRI.ArcGIS.Schematic {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// The Guid is the interface ID that COM uses to look up this interface, so it must stay
    /// unchanged, and InterfaceIsIUnknown binds methods by their slot order rather than by name.
    /// </summary>
    [Guid("7C591B8A-EB34-4CA7-8D24-CDEE95AF10C5")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISchematicAlgoRotateNodesAlongLinks : ISchematicAlgorithm {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute(
            [In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, 
            [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
    }

    [Guid("BEF20014-837C-4387-83BA-8523B7897A36")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISchematicAlgorithm {
        /// <summary>
        /// IndexerName makes this indexer show as a property named Enabled to other languages,
        /// while C# reads it as algorithm[layer], giving one answer per layer.
        /// </summary>
        [IndexerName("Enabled")]
        [DispId(0x60010000)]
        bool this[[In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010001)]
        bool Available { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x60010003)]
        bool Overridable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [DispId(0x60010005)]
        ISchematicDiagramClassName SchematicDiagramClassName {
            [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(0x60010007)]
        string Label {
            // BStr marshalling converts between .NET strings and COM BSTR strings in both
            // directions.
            [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x60010009)]
        bool UseRootNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6001000a)]
        bool UseEndNode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x6001000b)]
        IPropertySet PropertySet {
            [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// This property is get-only, so code can read the CLSID here but cannot assign it.
        /// </summary>
        [DispId(0x6001000d)]
        string AlgorithmCLSID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In, Optional, MarshalAs(UnmanagedType.Interface)] ISchematicLayer SchematicLayer, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
    }

    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), Guid("897B9DA5-1F30-44FE-A86D-F9AC20EECBF0")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISchematicAlgorithmEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AfterExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm);
        /// <summary>
        /// CanExecute is passed in and out by reference, so whatever value the implementer writes
        /// is what the caller reads back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeforeExecuteAlgorithm([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm, [In, Out] ref bool CanExecute);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM type information, and their parameters
    /// copy the event methods so a .NET handler can be attached with the same signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISchematicAlgorithmEvents_AfterExecuteAlgorithmEventHandler([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm);
    [ComVisible(false)]
    public delegate void ISchematicAlgorithmEvents_BeforeExecuteAlgorithmEventHandler([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm SchematicAlgorithm, [In, Out] ref bool CanExecute);
}
