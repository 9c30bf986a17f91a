/*
 * Declares managed wrappers for COM classes: a file-backed stream, a file-system query, an XML
 * search engine over the file system, two fill-related property pages and a fill-symbol style
 * gallery class. Each class is ComImport with its own GUID and FCanCreate, so `new` asks COM to
 * create that class. Its members have no managed bodies: they are extern and marked InternalCall,
 * so each call is handed to the COM object, which holds all state. Many members exist once
 * publicly and again as explicit interface slots, so which native entry runs depends on the
 * reference type at the call site. Warning 1591 (missing XML doc comment) is turned off here and
 * restored at the end of the file.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Class: FileStreamClass
	/// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("381D1AA1-C06F-11D2-9F82-00C04F8ED211")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class FileStreamClass : ESRI.ArcObjects.Core.FileStream, ESRI.ArcGIS.esriSystem.IBlobStream, ESRI.ArcObjects.Core.IFile
    {

	    /// <summary>
	    /// RemoteRead reads from the stream's current position; cb is the byte count requested and
	    /// pcbRead returns the count actually read. Under the IStream contract, a read near the end
	    /// of the data returns fewer bytes than cb, so trust pcbRead and not cb. The position
	    /// advances by the number of bytes read.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void RemoteRead(out System.Byte pv, [System.Runtime.InteropServices.In] System.UInt32 cb, out System.UInt32 pcbRead);

	    /// <summary>
	    /// RemoteWrite takes the data by ref starting at pv, with cb as the count to write;
	    /// pcbWritten reports how many bytes were written, and the position advances by that
	    /// amount. The method has no PreserveSig, so a failure HRESULT from COM arrives as a
	    /// COMException, not as a return value.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void RemoteWrite([System.Runtime.InteropServices.In] ref System.Byte pv, [System.Runtime.InteropServices.In] System.UInt32 cb, out System.UInt32 pcbWritten);

	        /// <param name="dlibMove">In</param>
			/// <param name="dwOrigin">In</param>
			/// <param name="plibNewPosition">Out</param>
			/// <remarks>Seek Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void RemoteSeek([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem._LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In] System.UInt32 dwOrigin, out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER plibNewPosition);

	        /// <param name="libNewSize">In</param>
			/// <remarks>SetSize Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetSize([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem._ULARGE_INTEGER libNewSize);

	        /// <param name="pstm">In</param>
			/// <param name="cb">In</param>
			/// <param name="pcbRead">Out</param>
			/// <param name="pcbWritten">Out</param>
			/// <remarks>RemoteCopyTo Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem._ULARGE_INTEGER cb, out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbRead, out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbWritten);

	        /// <param name="grfCommitFlags">In</param>
			/// <remarks>Commit Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Commit([System.Runtime.InteropServices.In] System.UInt32 grfCommitFlags);

	        /// <remarks>Revert Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Revert();

	        /// <param name="libOffset">In</param>
			/// <param name="cb">In</param>
			/// <param name="dwLockType">In</param>
			/// <remarks>LockRegion Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void LockRegion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem._ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem._ULARGE_INTEGER cb, [System.Runtime.InteropServices.In] System.UInt32 dwLockType);

	        /// <param name="libOffset">In</param>
			/// <param name="cb">In</param>
			/// <param name="dwLockType">In</param>
			/// <remarks>UnlockRegion Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void UnlockRegion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem._ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem._ULARGE_INTEGER cb, [System.Runtime.InteropServices.In] System.UInt32 dwLockType);

	        /// <param name="pstatstg">Out</param>
			/// <param name="grfStatFlag">In</param>
			/// <remarks>Stat Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Stat(out ESRI.ArcGIS.esriSystem.tagSTATSTG pstatstg, [System.Runtime.InteropServices.In] System.UInt32 grfStatFlag);

	    /// <summary>
	    /// Clone returns a second IStream over the same data, starting at this stream's current
	    /// position. Under the IStream contract, each clone keeps its own seek pointer, so seeking
	    /// or reading on one does not move the other.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStream ppstm);

	        /// <param name="FileName">In</param>
			/// <remarks>SaveToFile Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SaveToFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] System.String FileName);

	    /// <summary>
	    /// LoadFromFile passes the path as a BSTR, like SaveToFile above and Open below. Open also
	    /// takes an esriFilePermission, while the load and save calls take only the name.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void LoadFromFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] System.String FileName);

	        /// <param name="FileName">In</param>
			/// <param name="permission">In</param>
			/// <remarks>Open Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Open([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] System.String FileName, [System.Runtime.InteropServices.In] ESRI.ArcObjects.Core.esriFilePermission permission);

	}

	/// <summary>
	/// Class: FileSystemQueryClass
	/// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4EA3E4EA-9DFA-11D3-A6CB-0008C7D3AE50")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class FileSystemQueryClass : ESRI.ArcObjects.Core.FileSystemQuery, ESRI.ArcGIS.Catalog.IQuery, ESRI.ArcObjects.Core.IXmlQuery, ESRI.ArcObjects.Core.IArcIMSQuery, ESRI.ArcObjects.Core.IFindDialogSettings
    {

		    /// <param name="Index">In</param>
			/// <param name="Type">Out</param>
			/// <param name="op">Out</param>
			/// <param name="Value">Out</param>
			/// <param name="Tag">Out</param>
			/// <remarks>GetFieldQuery Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetFieldQuery([System.Runtime.InteropServices.In] System.Int32 Index, [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriFindFieldType")] out ESRI.ArcGIS.Catalog.esriFindFieldType Type, [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriFindFieldOperator")] out ESRI.ArcGIS.Catalog.esriFindFieldOperator op, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] out System.String Value, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] out System.String Tag);

	        /// <param name="Type">In</param>
			/// <param name="op">In</param>
			/// <param name="Value">In</param>
			/// <param name="Tag">In</param>
			/// <remarks>AddFieldQuery Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void AddFieldQuery([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriFindFieldType")] ESRI.ArcGIS.Catalog.esriFindFieldType Type, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriFindFieldOperator")] ESRI.ArcGIS.Catalog.esriFindFieldOperator op, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] System.String Value, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] System.String Tag);

	        /// <param name="pPropertySet">In</param>
			/// <remarks>Load Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Load([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

	        /// <param name="pPropertySet">In</param>
			/// <remarks>Save Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Save([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

	        /// <remarks>BuildExpressions Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void BuildExpressions();

	        /// <param name="Index">In</param>
			/// <remarks>GetExpression Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			public virtual extern System.String GetExpression([System.Runtime.InteropServices.In] System.Int32 Index);

        // Members of interfaces the class lists, as their declaring library has them.
        extern string global::ESRI.ArcGIS.Catalog.IQuery.NameOfQuery { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Like every member in this block, DatasetName is an explicit implementation of IQuery. It
        /// can be reached only through an IQuery reference, not through a FileSystemQueryClass
        /// variable. Its string crosses as a BSTR in both directions.
        /// </summary>
        extern string global::ESRI.ArcGIS.Catalog.IQuery.DatasetName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// IsCaseSensitive is a plain bool on the managed side. The default COM interop conversion
        /// maps it to and from the native boolean form, so callers only ever see true or false.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Catalog.IQuery.IsCaseSensitive { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// DatasetType is marshaled as a COM interface pointer in both directions (MarshalAs
        /// Interface), so the getter and setter pass INativeType object references, not values.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.INativeType global::ESRI.ArcGIS.Catalog.IQuery.DatasetType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Envelope passes an IEnvelope as an interface pointer in both directions, with the same
        /// marshaling as DatasetType. Assigning null sends a null interface pointer to the COM
        /// object.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Catalog.IQuery.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// NativeEnvelope has the same type and marshaling as Envelope but is a separate property
        /// slot with its own getter and setter.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Catalog.IQuery.NativeEnvelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// EnvelopeOperator is an enum passed by value with no MarshalAs attribute. It crosses the
        /// COM boundary as its underlying integer, so any value the enum type can hold can be sent.
        /// </summary>
        extern global::ESRI.ArcGIS.Catalog.esriFindEnvelopeOperator global::ESRI.ArcGIS.Catalog.IQuery.EnvelopeOperator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// DateType is another by-value enum with a getter and setter, marshaled as its underlying
        /// integer like EnvelopeOperator.
        /// </summary>
        extern global::ESRI.ArcGIS.Catalog.esriFindDateType global::ESRI.ArcGIS.Catalog.IQuery.DateType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// DateOperator follows the same pattern: an enum read and written as an integer. Nothing
        /// in this wrapper checks it against Date1 or Date2.
        /// </summary>
        extern global::ESRI.ArcGIS.Catalog.esriFindDateOperator global::ESRI.ArcGIS.Catalog.IQuery.DateOperator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Date1 is a string, not a DateTime. The text crosses as a BSTR, and the COM object
        /// decides which formats it accepts, so the wrapper does no parsing or validation.
        /// </summary>
        extern string global::ESRI.ArcGIS.Catalog.IQuery.Date1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Date2 has the same string and BSTR shape as Date1. It is a separate slot, so setting one
        /// leaves the other as it was on the managed side.
        /// </summary>
        extern string global::ESRI.ArcGIS.Catalog.IQuery.Date2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// NumFieldQueries has only a getter. Among this class's members, AddFieldQuery and
        /// GetFieldQuery are the ones that deal in field queries, and GetFieldQuery takes an Int32
        /// Index to pick an entry.
        /// </summary>
        extern int global::ESRI.ArcGIS.Catalog.IQuery.NumFieldQueries { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ClassID is read-only and returns a UID object marshaled as an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID global::ESRI.ArcGIS.Catalog.IQuery.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// EngineProperties is read-only and returns an IPropertySet. The class's Load and Save
        /// methods each take an IPropertySet as an In parameter.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet global::ESRI.ArcGIS.Catalog.IQuery.EngineProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Class: FileSystemXmlSearchEngineClass
	/// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcObjects.Core.ISearchEngineEvents\0\0")]
    [System.Runtime.InteropServices.Guid("D18306A4-9D3C-11D3-A6CB-0008C7D3AE50")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FileSystemXmlSearchEngineClass : ESRI.ArcObjects.Core.FileSystemXmlSearchEngine, ESRI.ArcObjects.Core.ISearchEngine, ESRI.ArcObjects.Core.ISearchEngineEvents_Event, ESRI.ArcObjects.Core.ISearchEngineProperties, ESRI.ArcObjects.Core.IFileSystemQuery, ESRI.ArcGIS.Display.IConnectionPointContainer
    {

	    /// <summary>
	    /// ExecuteAsynchronous takes no arguments and returns nothing. The class lists
	    /// ISearchEngineEvents in ComSourceInterfaces and implements ISearchEngineEvents_Event, so
	    /// anything the engine reports through that interface reaches managed code as .NET events.
	    /// Only handlers attached before an event is raised receive it.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void ExecuteAsynchronous();

	    /// <summary>
	    /// Stop has no arguments and no result. Any outcome of stopping can only reach the caller
	    /// through the event interface or later property reads, not through a return value.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Stop();

	        /// <param name="parentHWnd">In</param>
			/// <remarks>Edit Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Edit([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] System.Int32 parentHWnd);

	    /// <summary>
	    /// Load takes an In IPropertySet as an interface pointer, with the same signature as Save
	    /// below. FileSystemQueryClass has a Load and Save pair with the same parameter shape.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Load([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

	        /// <param name="pPropertySet">In</param>
			/// <remarks>Save Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Save([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

	        /// <param name="ppEnum">Out</param>
			/// <remarks>EnumConnectionPoints Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

	        /// <param name="riid">In</param>
			/// <param name="ppCP">Out</param>
			/// <remarks>FindConnectionPoint Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

	}

	/// <summary>
	/// Class: FillPropertiesPropertyPageClass
	/// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("94B95E30-79AA-11D2-9828-0080C7E04196")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FillPropertiesPropertyPageClass : ESRI.ArcObjects.Core.FillPropertiesPropertyPage, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.Framework.IPropertyPageContext, ESRI.ArcObjects.Core.ISymbolPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage2, ESRI.ArcGIS.Framework.IComPropertyPage
    {

		    /// <param name="pPageSite">In</param>
			/// <remarks>SetPageSite Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetPageSite([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);

	        /// <param name="hWndParent">In</param>
			/// <param name="pRect">In</param>
			/// <param name="bModal">In</param>
			/// <remarks>Activate Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Activate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [System.Runtime.InteropServices.In] System.Int32 bModal);

	    /// <summary>
	    /// Deactivate ends the OLE property page sequence: SetPageSite, SetObjects, Activate, Show
	    /// and Apply come before it. Both IComPropertyPage and IComPropertyPage2 have explicit
	    /// Deactivate slots below, so calls through those interface references never reach this
	    /// public method.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Deactivate();

	        /// <param name="pPageInfo">Out</param>
			/// <remarks>GetPageInfo Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);

	        /// <param name="cObjects">In</param>
			/// <param name="ppUnk">In</param>
			/// <remarks>SetObjects Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetObjects([System.Runtime.InteropServices.In] System.UInt32 cObjects, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

	        /// <param name="nCmdShow">In</param>
			/// <remarks>Show Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Show([System.Runtime.InteropServices.In] System.UInt32 nCmdShow);

	        /// <param name="pRect">In</param>
			/// <remarks>Move Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Move([System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect);

	    /// <summary>
	    /// IsPageDirty returns void. Under the OLE IPropertyPage contract, dirty versus clean is
	    /// signalled by the success code, and with a non-PreserveSig void signature the runtime
	    /// turns only failure codes into exceptions. The IsPageDirty bool properties of the
	    /// IComPropertyPage interfaces below return a value directly.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void IsPageDirty();

	    /// <summary>
	    /// Apply follows the OLE property page contract, where the page writes its edits to the
	    /// objects handed in through SetObjects. IComPropertyPage2 and IComPropertyPage each get an
	    /// explicit Apply below, so a call through either interface runs that slot instead.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Apply();

	        /// <param name="pszHelpDir">In</param>
			/// <remarks>Help Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Help([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)] System.String pszHelpDir);

	        /// <param name="pMsg">In</param>
			/// <remarks>TranslateAccelerator Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void TranslateAccelerator([System.Runtime.InteropServices.In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);

	        /// <param name="unkArray">In</param>
			/// <remarks>Applies Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern System.Boolean Applies([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object unkArray);

	        /// <param name="kind">In</param>
			/// <remarks>CreateCompatibleObject Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
			public virtual extern object CreateCompatibleObject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object kind);

	        /// <param name="theObject">In</param>
			/// <remarks>QueryObject Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void QueryObject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object theObject);

	        /// <param name="controlID">In</param>
			/// <remarks>GetHelpFile Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			public virtual extern System.String GetHelpFile([System.Runtime.InteropServices.In] System.Int32 controlID);

	        /// <param name="controlID">In</param>
			/// <remarks>GetHelpId Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern System.Int32 GetHelpId([System.Runtime.InteropServices.In] System.Int32 controlID);

	    /// <summary>
	    /// Cancel is public, but both IComPropertyPage2.Cancel and IComPropertyPage.Cancel have
	    /// explicit slots below. To reach this one, you need a class-typed reference or an
	    /// interface whose Cancel is not given an explicit slot here.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Cancel();

	    /// <summary>
	    /// This Activate takes no arguments and returns the page window handle as an int
	    /// (OLE_HANDLE). It differs from the three-argument Activate above only by signature.
	    /// IComPropertyPage has its own explicit Activate below, so of the two IComPropertyPage
	    /// interfaces only IComPropertyPage2 binds here.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
	    public virtual extern System.Int32 Activate();

	    /// <summary>
	    /// This is the explicit IComPropertyPage2.Deactivate. A call through an IComPropertyPage2
	    /// reference lands here rather than on the public Deactivate, though both forward into the
	    /// same COM object.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage2.Deactivate();

	        /// <param name="Objects">In</param>
			/// <remarks>Applies Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern System.Boolean Applies([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

	        /// <param name="Objects">In</param>
			/// <remarks>SetObjects Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetObjects([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

	    /// <summary>
	    /// Show with no arguments is a separate overload from Show(nCmdShow) above.
	    /// IComPropertyPage's Show has an explicit slot below and IComPropertyPage2's does not in
	    /// this class, so an IComPropertyPage2 reference binds to this public method.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Show();

	    /// <summary>
	    /// Hide binds the same way as Show: calls through IComPropertyPage2 land here, and calls
	    /// through IComPropertyPage go to the explicit Hide below.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Hide();

	    /// <summary>
	    /// This explicit IComPropertyPage2.Apply is separate from the public Apply used by the OLE
	    /// page interface. The reference type at the call site decides which of them runs.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage2.Apply();

	    /// <summary>
	    /// This is the explicit IComPropertyPage2.Cancel. Because IComPropertyPage.Cancel is also
	    /// explicit, neither of those interfaces reaches the public Cancel.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage2.Cancel();

	    /// <summary>
	    /// QueryCancel returns a bool and has no explicit slot in this class. Any listed interface
	    /// that declares QueryCancel with this signature binds to this public method.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern System.Boolean QueryCancel();

	    /// <summary>
	    /// This explicit IComPropertyPage.Activate returns the window handle as an int, like the
	    /// public Activate. Only an IComPropertyPage reference reaches this slot.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
	    extern int IComPropertyPage.Activate();

	    /// <summary>
	    /// This is the explicit IComPropertyPage.Deactivate. Together with the IComPropertyPage2
	    /// slot above, it leaves the public Deactivate for callers that use neither
	    /// IComPropertyPage interface.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage.Deactivate();

	        /// <param name="Objects">In</param>
			/// <remarks>Applies Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern System.Boolean IComPropertyPage.Applies([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

	        /// <param name="Objects">In</param>
			/// <remarks>SetObjects Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.SetObjects([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

	    /// <summary>
	    /// This explicit IComPropertyPage.Show is why the public Show() above serves
	    /// IComPropertyPage2 and not IComPropertyPage.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage.Show();

	    /// <summary>
	    /// This explicit IComPropertyPage.Hide pairs with the explicit Show above. The public Hide
	    /// stays bound to IComPropertyPage2.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage.Hide();

	    /// <summary>
	    /// This explicit IComPropertyPage.Apply is the third Apply slot in the class, alongside the
	    /// public Apply and IComPropertyPage2's explicit one.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage.Apply();

	    /// <summary>
	    /// This explicit IComPropertyPage.Cancel is the third Cancel slot, alongside the public
	    /// Cancel and IComPropertyPage2's explicit one.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage.Cancel();

        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read-only int indexed by an int controlID. Compare the get_HelpContextID method on
        /// IComPropertyPage below, which takes the same controlID argument but is declared as a
        /// method rather than an indexer.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title has a getter and a setter that both marshal the string as a BSTR.
        /// IComPropertyPage.Title below is a separate slot of the same type.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This Priority has a setter, unlike IPropertyPageContext.Priority above, which is
        /// get-only. Setting a priority needs an IComPropertyPage2 or IComPropertyPage reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width is get-only and uses default int marshaling. It is a separate slot from
        /// IComPropertyPage.Width below.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Height carries a DispId, which fixes the dispatch id that late-bound IDispatch callers
        /// use for this property. Early-bound calls go through the vtable slot instead.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite has only a setter, so a site passed in cannot be read back through this
        /// property. The value is marshaled as an interface pointer.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This IsPageDirty is a bool property, unlike the void IsPageDirty method above, so it is
        /// the member here that hands the caller a yes-or-no answer.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// HelpFile is a get-only string marshaled as a BSTR. It also carries a DispId for
        /// late-bound access.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// get_HelpContextID is an explicit IComPropertyPage method taking an int controlID. It has
        /// the method-shaped counterpart of the IComPropertyPage2 indexer above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// IComPropertyPage.Title is a get/set slot separate from IComPropertyPage2.Title. The
        /// attribute order differs, but both accessors use the same BSTR marshaling.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Priority for IComPropertyPage has a getter and setter, and it is distinct from both the
        /// IPropertyPageContext and the IComPropertyPage2 Priority slots.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width for IComPropertyPage is get-only, mirroring IComPropertyPage2.Width in a slot of
        /// its own.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Height for IComPropertyPage has no DispId attribute, unlike its IComPropertyPage2
        /// counterpart. Otherwise the two match.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite for IComPropertyPage is set-only with interface marshaling, the same shape as
        /// the IComPropertyPage2 version.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// IsPageDirty for IComPropertyPage returns a bool directly and, unlike the
        /// IComPropertyPage2 one, has no DispId.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// HelpFile for IComPropertyPage is a get-only BSTR string with no DispId.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Class: FillShapeElementPropertyPageClass
	/// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("204034D1-F6EA-11D0-83AD-080009B996CC")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class FillShapeElementPropertyPageClass : ESRI.ArcObjects.Core.FillShapeElementPropertyPage, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.Framework.IPropertyPageContext, ESRI.ArcGIS.Framework.IComPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage2
    {

		    /// <param name="pPageSite">In</param>
			/// <remarks>SetPageSite Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetPageSite([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);

	        /// <param name="hWndParent">In</param>
			/// <param name="pRect">In</param>
			/// <param name="bModal">In</param>
			/// <remarks>Activate Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Activate([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [System.Runtime.InteropServices.In] System.Int32 bModal);

	    /// <summary>
	    /// Both IComPropertyPage and IComPropertyPage2 have explicit Deactivate slots in this
	    /// class, so this public method is reached only through the class type or an interface
	    /// without its own explicit slot. In the OLE page sequence it comes after Activate.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Deactivate();

	        /// <param name="pPageInfo">Out</param>
			/// <remarks>GetPageInfo Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);

	        /// <param name="cObjects">In</param>
			/// <param name="ppUnk">In</param>
			/// <remarks>SetObjects Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetObjects([System.Runtime.InteropServices.In] System.UInt32 cObjects, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

	        /// <param name="nCmdShow">In</param>
			/// <remarks>Show Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Show([System.Runtime.InteropServices.In] System.UInt32 nCmdShow);

	        /// <param name="pRect">In</param>
			/// <remarks>Move Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Move([System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect);

	    /// <summary>
	    /// As in FillPropertiesPropertyPageClass, IsPageDirty returns void. With a non-PreserveSig
	    /// signature, success codes are dropped and only failures raise exceptions. The bool
	    /// IsPageDirty properties of the IComPropertyPage interfaces return the state directly.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void IsPageDirty();

	    /// <summary>
	    /// Both IComPropertyPage interfaces have explicit Apply slots below in this class, so calls
	    /// through them never land on this public Apply.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Apply();

	        /// <param name="pszHelpDir">In</param>
			/// <remarks>Help Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Help([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPWStr)] System.String pszHelpDir);

	        /// <param name="pMsg">In</param>
			/// <remarks>TranslateAccelerator Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void TranslateAccelerator([System.Runtime.InteropServices.In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);

	        /// <param name="unkArray">In</param>
			/// <remarks>Applies Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern System.Boolean Applies([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object unkArray);

	        /// <param name="kind">In</param>
			/// <remarks>CreateCompatibleObject Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
			public virtual extern object CreateCompatibleObject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object kind);

	        /// <param name="theObject">In</param>
			/// <remarks>QueryObject Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void QueryObject([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object theObject);

	        /// <param name="controlID">In</param>
			/// <remarks>GetHelpFile Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			public virtual extern System.String GetHelpFile([System.Runtime.InteropServices.In] System.Int32 controlID);

	        /// <param name="controlID">In</param>
			/// <remarks>GetHelpId Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern System.Int32 GetHelpId([System.Runtime.InteropServices.In] System.Int32 controlID);

	    /// <summary>
	    /// Cancel is public while both IComPropertyPage.Cancel and IComPropertyPage2.Cancel are
	    /// explicit below, so neither of those interface references reaches it.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Cancel();

	    /// <summary>
	    /// This Activate() serves IComPropertyPage, because here IComPropertyPage2's Activate gets
	    /// the explicit slot below. That is the reverse of FillPropertiesPropertyPageClass, so
	    /// which slot runs for a given interface must be checked class by class.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
	    public virtual extern System.Int32 Activate();

	    /// <summary>
	    /// This is the explicit IComPropertyPage.Deactivate. In this class it is IComPropertyPage,
	    /// not IComPropertyPage2, whose Activate stays public, yet both Deactivates are explicit.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage.Deactivate();

	        /// <param name="Objects">In</param>
			/// <remarks>Applies Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern System.Boolean Applies([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

	        /// <param name="Objects">In</param>
			/// <remarks>SetObjects Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetObjects([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

	    /// <summary>
	    /// Show() binds IComPropertyPage here, because IComPropertyPage2.Show is the explicit one
	    /// below. This mirrors FillPropertiesPropertyPageClass, where the roles are swapped.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Show();

	    /// <summary>
	    /// Hide follows Show: calls through IComPropertyPage land here, and calls through
	    /// IComPropertyPage2 go to its explicit Hide below.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern void Hide();

	    /// <summary>
	    /// This explicit IComPropertyPage.Apply is separate from the public Apply and from
	    /// IComPropertyPage2's explicit Apply below.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage.Apply();

	    /// <summary>
	    /// This is the explicit IComPropertyPage.Cancel. IComPropertyPage2.Cancel is also explicit
	    /// below, so the public Cancel serves neither interface.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage.Cancel();

	    /// <summary>
	    /// This is the explicit IComPropertyPage2.Activate, returning the window handle as an int.
	    /// It is the slot that leaves the public Activate to IComPropertyPage in this class.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    [return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
	    extern int IComPropertyPage2.Activate();

	    /// <summary>
	    /// This is the explicit IComPropertyPage2.Deactivate. A call through an IComPropertyPage2
	    /// reference lands here and not on the public Deactivate.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage2.Deactivate();

	        /// <param name="Objects">In</param>
			/// <remarks>Applies Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern System.Boolean IComPropertyPage2.Applies([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

	        /// <param name="Objects">In</param>
			/// <remarks>SetObjects Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage2.SetObjects([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Objects);

	    /// <summary>
	    /// This explicit IComPropertyPage2.Show is why the public Show() in this class binds
	    /// IComPropertyPage rather than IComPropertyPage2.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage2.Show();

	    /// <summary>
	    /// This explicit IComPropertyPage2.Hide pairs with the explicit Show above. The public Hide
	    /// stays with IComPropertyPage.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage2.Hide();

	    /// <summary>
	    /// This explicit IComPropertyPage2.Apply is the third Apply slot in the class, next to the
	    /// public one and IComPropertyPage's explicit one.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage2.Apply();

	    /// <summary>
	    /// This explicit IComPropertyPage2.Cancel is the third Cancel slot, next to the public one
	    /// and IComPropertyPage's explicit one.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern void IComPropertyPage2.Cancel();

	    /// <summary>
	    /// QueryCancel returns a bool and has no explicit slot in this class, so an interface
	    /// declaring it with this signature binds to this public method.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern System.Boolean QueryCancel();

        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// get_HelpContextID is an explicit IComPropertyPage method taking an int controlID.
        /// IComPropertyPage2 exposes an int indexer with the same argument further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// IComPropertyPage.Title is a get/set string marshaled as a BSTR. It is a separate slot
        /// from IComPropertyPage2.Title below.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Priority for IComPropertyPage has a getter and setter, unlike the get-only
        /// IPropertyPageContext.Priority above.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width for IComPropertyPage is get-only with default int marshaling.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Height for IComPropertyPage is get-only and has no DispId, unlike the IComPropertyPage2
        /// Height below.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite for IComPropertyPage is set-only and marshaled as an interface pointer, so it
        /// cannot be read back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// IsPageDirty for IComPropertyPage returns a bool, unlike the void IsPageDirty method
        /// above.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// HelpFile for IComPropertyPage is a get-only BSTR string.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read-only int indexer on IComPropertyPage2 taking an int controlID. It has the
        /// indexer-shaped counterpart of the get_HelpContextID method above.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title on IComPropertyPage2 has its own get/set slot with BSTR marshaling, independent of
        /// IComPropertyPage.Title above.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Priority on IComPropertyPage2 can be read and written, in a slot of its own.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width on IComPropertyPage2 is get-only.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Height on IComPropertyPage2 carries a DispId, which fixes its id for late-bound
        /// IDispatch calls.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite on IComPropertyPage2 is set-only, with interface marshaling.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IsPageDirty on IComPropertyPage2 returns a bool and carries a DispId for late-bound
        /// callers.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// HelpFile on IComPropertyPage2 is a get-only BSTR string with a DispId.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// Class: FillSymbolStyleGalleryClassClass
	/// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("C2EAB0A1-9C06-11D1-A1C6-080009B6F22B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FillSymbolStyleGalleryClassClass : ESRI.ArcObjects.Core.FillSymbolStyleGalleryClass, ESRI.ArcGIS.Display.IStyleGalleryClass
    {

		    /// <param name="galleryItem">In</param>
			/// <param name="hDC">In</param>
			/// <param name="rectangle">In</param>
			/// <remarks>Preview Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Preview([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] System.Int32 hDC, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

	        /// <param name="galleryItem">In, Out</param>
			/// <param name="listener">In</param>
			/// <param name="hWnd">In</param>
			/// <param name="ok">Out</param>
			/// <remarks>EditProperties Method</remarks>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void EditProperties([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IComPropertySheetEvents listener, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] System.Int32 hWnd, out System.Boolean ok);

	}

}
#pragma warning restore 1591
