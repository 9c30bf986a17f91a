/*
 * Declares the managed view of a native COM interface for one versioned file record. It covers
 * read-only identity and audit strings, and editable name, type, status, metadata and location
 * fields. It also exposes the file's version list and current version, plus check-in, check-out,
 * get-latest, local-copy and version create, find and delete calls. No member has a managed body:
 * each is an InternalCall that the runtime forwards through the COM vtable to the native object.
 * Strings are marshalled as BSTRs, objects as interface pointers and bool as VARIANT_BOOL. The
 * interface is IUnknown-based, so calls bind by vtable position and member order is part of the
 * contract.
 */
namespace ESRI.Production.Engine {
    /// <summary>
    /// ComImport with this Guid makes a cast of a runtime callable wrapper to ICKBFile run a
    /// QueryInterface for this IID. If the native object does not support it, the cast throws
    /// InvalidCastException instead of returning a broken reference.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("38BC1E4B-337A-471C-A682-2D8D9FEE73D3")]
    [System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBFile : ICDBNamedObject {
        
        /// <summary>
        /// DispId values only matter to late-bound IDispatch callers. With InterfaceIsIUnknown,
        /// early-bound calls go by vtable slot, so changing a DispId moves no call. Reordering,
        /// inserting or removing any member shifts every later call onto the wrong native method.
        /// The returned UID pointer is wrapped in a runtime callable wrapper, and a null pointer
        /// arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.esriSystem.UID ID {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The native BSTR is copied into a managed string and then freed by the marshaller. A null
        /// BSTR comes back as null, so callers should not assume a non-null value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678273)]
        string Creator {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The date comes back as text rather than a DateTime, so parsing, format and time zone
        /// handling fall to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        string CreationDate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1610678275)]
        string Editor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Like CreationDate this is text, so comparing two values with string comparison orders
        /// them by characters, not by time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        string LastMod {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes the broader ICDBObject, so any object exposing that interface can be passed, and
        /// the equality rule lives in the native object. The bool is the call's return value. A
        /// failing HRESULT is thrown as an exception rather than reported as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.ICDBObject pCDBObject);
        
        /// <summary>
        /// Code typed as ICKBFile binds to this declaration's slots. The getter occupies the slot
        /// before the setter, matching the accessor order written here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        new string Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter marshals the string in as a BSTR; passing null sends a null BSTR, and any
            // rejection comes back as an exception.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743809)]
        new string Alias {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743811)]
        new string Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only here: only a getter is declared, so there is no way to assign it through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809344)]
        new string DisplayName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Write-only: only a setter is declared, so reading back a value has to go through another
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809345)]
        string Name_2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read and write both cross into native code on each access; nothing is cached on the
        /// managed side, so two reads can differ if the native object changes in between.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809346)]
        string FileType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The ckbFileStatus enum crosses as its underlying integer value, so no MarshalAs is
        /// needed. A value outside the enum's named members still arrives, unchecked, as that
        /// integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809348)]
        ESRI.Production.Engine.ckbFileStatus Status {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610809350)]
        string Metadata {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// CheckoutLocation and Workstation are settable plain strings. Setting them only changes
        /// the stored value and does not move or copy any file.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809352)]
        string CheckoutLocation {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610809354)]
        string Workstation {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// FileLocation has no setter; the location is supplied instead as the sFileLocation or
        /// strFileLocation argument of the transfer calls below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809356)]
        string FileLocation {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns a new wrapper around the native version collection each time the getter runs. A
        /// null pointer from native code arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809357)]
        ESRI.Production.Engine.ICKBFileVersionCollection RelatedVersions {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Reads the current version object through the same interface type that CreateVersion and
        /// GetVersion return and DeleteVersion accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809358)]
        ESRI.Production.Engine.ICKBFileVersion CurrentVersion {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The three bools are positional and easy to swap, since all share one type. In
        /// CheckIn(tc, false, true, false), blnOverWriteVersion is false, blnKeepCheckedOut is true
        /// and blnKeepLocalCopy is false. The ITrackCancel argument is passed through as an
        /// interface pointer for the native side to report progress or cancellation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckIn([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In()] bool blnOverWriteVersion, [System.Runtime.InteropServices.In()] bool blnKeepCheckedOut, [System.Runtime.InteropServices.In()] bool blnKeepLocalCopy);
        
        /// <summary>
        /// The order here is location, tracker, overwrite flag. GetLocalCopy takes location,
        /// overwrite flag, tracker instead, so copying an argument list between the two calls does
        /// not compile cleanly and must be reordered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckOut([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileLocation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In()] bool bInOverwriteFile);
        
        /// <summary>
        /// Same location-then-tracker order as CheckOut, with no overwrite flag. The bool result
        /// and any failing HRESULT come back as with CheckIn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLatest([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileLocation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        
        /// <summary>
        /// Takes no arguments, so it acts only on the checkout state held by the native object
        /// behind this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UndoCheckOut();
        
        /// <summary>
        /// The tagCDBVersionData struct is marshalled by value as an input, so changes made
        /// natively never flow back into the caller's copy. After the version data and comment, the
        /// three trailing bools keep CheckIn's order: overwrite, keep checked out, keep local copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckInAsVersion([System.Runtime.InteropServices.In()] ESRI.Production.Engine.tagCDBVersionData tVersion, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVersionComment, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In()] bool blnOverWriteVersion, [System.Runtime.InteropServices.In()] bool blnKeepCheckedOut, [System.Runtime.InteropServices.In()] bool blnKeepLocalCopy);
        
        /// <summary>
        /// Three string parameters sit before pTrackCancel and one (sMetadata) after it. Because
        /// sFilePath and sComment are both strings, swapping them compiles silently. The new
        /// version comes back as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.Production.Engine.ICKBFileVersion CreateVersion([System.Runtime.InteropServices.In()] ESRI.Production.Engine.tagCDBVersionData tVersion, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sComment, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMetadata);
        
        /// <summary>
        /// Returns nothing, so success is silent and failure is only visible as a thrown exception
        /// from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteVersion([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.ICKBFileVersion pVersion);
        
        /// <summary>
        /// Looks a version up by the same by-value tagCDBVersionData struct used for creation. A
        /// null result arrives as null rather than throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.Production.Engine.ICKBFileVersion GetVersion([System.Runtime.InteropServices.In()] ESRI.Production.Engine.tagCDBVersionData tVersion);
        
        /// <summary>
        /// Unlike the manager's Refresh(bool), this overload takes no flag and applies to this one
        /// file object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Same job shape as CheckOut but with the overwrite flag before the tracker; the parameter
        /// named ipTrackCancel is the same ITrackCancel type used elsewhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLocalCopy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileLocation, [System.Runtime.InteropServices.In()] bool bInOverwriteFile, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel);
    }
}
