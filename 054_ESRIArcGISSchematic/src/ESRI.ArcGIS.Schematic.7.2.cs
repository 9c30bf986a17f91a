/*
 * Declares managed wrappers for creatable COM classes of the schematic library. Each class carries
 * ComImport and a Guid, so constructing one with new asks COM to create the native object with
 * that class identifier. Every method is an extern InternalCall, and the runtime forwards each
 * call through COM interop to that object. The classes hold no managed fields or bodies, so data
 * moves only as marshaled arguments: interface pointers as COM interfaces and strings as BSTRs.
 * None of the methods uses PreserveSig, so a failing HRESULT reaches the caller as an exception.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{

    /// <summary>
    /// ClassInterfaceType.None means the runtime generates no class interface, so COM clients reach
    /// this object only through ISchematicFeedback and the coclass interface it lists.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2E041F94-6FF0-46DF-AE12-262FAE693F01")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SchematicNewEnvelopeFeedbackClass : ISchematicFeedback, SchematicNewEnvelopeFeedback
    {

        /// <summary>
        /// Receives the screen display, the schematic layer, a point, and the mouse button and
        /// shift state as ints. Each argument is marshaled In only, so nothing comes back through
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pScreenDisplay, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicLayer pSchematicLayer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift);

        /// <summary>
        /// Unlike Init, Move receives no display or layer, only a point and the same button and
        /// shift ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift);
    }


    /// <summary>
    /// Has the same two-method shape as the envelope feedback class above. Only the Guid differs,
    /// and that Guid alone decides which native class new creates.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A437C3CC-2C2A-469D-A4E7-217D8DD833DE")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SchematicMoveElementsFeedbackClass : ISchematicFeedback, SchematicMoveElementsFeedback
    {

        /// <summary>
        /// Takes the same argument list as the other feedback classes' Init, with every value
        /// passed In only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pScreenDisplay, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicLayer pSchematicLayer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift);

        /// <summary>
        /// Any failing HRESULT from the native Move is raised as an exception at this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift);
    }


    /// <summary>
    /// A third feedback wrapper, again differing from the other two only by its Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("43C9F0AC-069C-44C6-A167-B2BC33396171")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SchematicMoveLabelFeedbackClass : ISchematicFeedback, SchematicMoveLabelFeedback
    {

        /// <summary>
        /// The point is passed as an IPoint interface pointer, and the button and shift values as
        /// plain ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay pScreenDisplay, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicLayer pSchematicLayer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift);

        /// <summary>
        /// Has the same signature as Init minus the display and layer arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [System.Runtime.InteropServices.In()] int button, [System.Runtime.InteropServices.In()] int shift);
    }


    /// <summary>
    /// Import wrapper reached through ISchematicImport. Every method returns void, so a caller
    /// learns of success only when no exception is thrown.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AEEF718A-028D-4B99-A1D0-180D297F1547")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SchematicImportClass : ISchematicImport, SchematicImport
    {

        /// <summary>
        /// The last two parameters are optional. A call with only the first three arguments sends
        /// false and esriNgElementNode across COM for ForceElementType and ngType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ImportObjectClass([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass ObjectClass, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DiagramClassName, [System.Runtime.InteropServices.In()] bool ForceElementType = false, [System.Runtime.InteropServices.In()] esriNgElementTypeEnum ngType = esriNgElementTypeEnum.esriNgElementNode);

        /// <summary>
        /// Unlike ImportObjectClass, all three bool flags here are required and have no defaults.
        /// The diagram class name travels as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ImportFeatureLayer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer featureLayer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DiagramClassName, [System.Runtime.InteropServices.In()] bool symbology, [System.Runtime.InteropServices.In()] bool overwriteSymbols, [System.Runtime.InteropServices.In()] bool staticStorage);

        /// <summary>
        /// Takes the dataset first and a destination path string second, both In only, and returns
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExportSymbols([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destPathName);

        /// <summary>
        /// The file-name list comes first and the dataset second, the reverse of ExportSymbols,
        /// which takes the dataset first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ImportSymbols([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IFileNames __MIDL_0011, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset);

        /// <summary>
        /// Takes an INgProject and the target dataset, both marshaled as interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ImportNgProject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] INgProject NgProject, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISchematicDataset SchematicDataset);
    }


    /// <summary>
    /// Data source wrapper that also implements IPersistStream and ISupportErrorInfo, so its state
    /// can be written to and read back from a stream.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("5EA36D8C-9A94-4C1E-BF22-46023826CB3E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SchematicOleDBGDBClass : INgDataSource, ESRI.ArcGIS.esriSystem.IPersistStream, INgDataSourceDesign, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, SchematicOleDBGDB
    {

        /// <summary>
        /// Takes no arguments. The DispId lets late-bound callers reach it by dispatch identifier
        /// as well as through the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        public virtual extern void Open();

        /// <summary>
        /// The request string goes in as a BSTR, and the result comes back as an INgRecordset
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgRecordset CreateRecordset([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string request);

        /// <summary>
        /// As an IPersistStream member, it writes the class identifier to the out parameter. A
        /// caller can store that identifier with saved data and use it to know which class to
        /// create before calling Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([System.Runtime.InteropServices.Out()] out System.Guid pClassID);

        /// <summary>
        /// Declared void, so the caller gets no value back. Only a failing HRESULT surfaces, as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Per IPersistStream, reads the object's state from the given stream, which is expected to
        /// hold data written earlier by Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is an int standing for a Win32 BOOL. Per IPersistStream, a nonzero value
        /// asks the object to clear its dirty flag after saving, and zero leaves the flag as it
        /// was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

        /// <summary>
        /// Per IPersistStream, the out _ULARGE_INTEGER gives an upper bound on the bytes Save would
        /// write, which a caller can use to size the stream beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([System.Runtime.InteropServices.Out()] out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Property getter exposed as a method: takes a table name as a BSTR and returns the
        /// matching INgRecordset interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgRecordset get_Table([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The interface identifier is passed by ref as a Guid. Per ISupportErrorInfo, the call
        /// reports whether that interface supplies extended error information, but because it is
        /// declared void, only a failure reaches the caller, as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
    }
}
#pragma warning restore 1591
