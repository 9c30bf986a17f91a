/*
 * Declares managed wrappers for native COM classes used by the map application: operations that
 * edit or create elements, an element selection, an enhanced-metafile clipboard format, a command,
 * a feature finder and the find window. Each class is marked ComImport with a Guid, so
 * constructing it with new asks COM to create the native object with that class ID. Every member
 * is an extern InternalCall that the runtime forwards to that native object, and no class declares
 * fields, so all state lives on the native side. Where a class exposes both a public get_ or set_
 * method and an explicit interface member for the same name, both routes are forwarded to the
 * native object. FindWindowUIClass implements IFindPanelEvents, which is the callback type that
 * FindFeaturesClass.InitializeControl accepts, so a find window instance can be passed there.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
	/// <summary>
	/// ComImport plus Guid binds this class to a native COM class, and new creates the object
	/// through COM. ClassInterfaceType.None stops the runtime from generating a class interface, so
	/// callers reach the object only through the implemented interfaces or the extern methods
	/// below. FCanCreate marks the type as creatable in its type library.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("BF4FAD51-798A-11D2-A2D4-080009B6F22B")]
	public class ElementEditVerticesOperationClass : ESRI.ArcGIS.ArcMapUI.ElementEditVerticesOperation, ESRI.ArcGIS.Carto.IElementEditVerticesOperation, ESRI.ArcGIS.SystemUI.IOperation
	{
		/// <summary>
		/// Reads the menu text from the native operation. BStr marshaling turns the returned BSTR
		/// into a managed string and frees the native copy.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_MenuString();
		/// <summary>
		/// CanUndo and CanRedo are never cached. Each call crosses into COM, so the answer reflects
		/// the native object's state at the moment of the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanUndo();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanRedo();
		/// <summary>
		/// Do, Undo and Redo have no managed body, and the wrapper keeps no record of which one ran
		/// last. Check CanUndo and CanRedo instead of tracking the sequence here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Do();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Undo();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Redo();
		/// <summary>
		/// Write-only: no matching getter is declared, so a name passed here cannot be read back
		/// through this wrapper. The In attribute and BStr marshaling copy A_1 into a BSTR that
		/// exists only for the duration of the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Name([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_1);
		/// <summary>
		/// The enumerator is passed as a raw interface pointer (UnmanagedType.Interface). The
		/// native object therefore receives a reference to the caller's enumerator, not a snapshot
		/// of its elements.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Elements([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement A_1);
		/// <summary>
		/// Like set_Elements, the geometry crosses as an interface pointer. Only setters exist for
		/// Name, Elements and Geometry, so the operation's inputs cannot be inspected from managed
		/// code once they are set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Geometry([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry A_1);

		/// <summary>
		/// Explicit IOperation members: code that holds the object as IOperation reaches
		/// MenuString, CanUndo, CanRedo, Do, Undo and Redo through these. Code that holds the class
		/// type uses the public methods above, and both paths are forwarded to the native object.
		/// </summary>
		extern string ESRI.ArcGIS.SystemUI.IOperation.MenuString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern bool ESRI.ArcGIS.SystemUI.IOperation.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.SystemUI.IOperation.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Reached only through an IOperation reference. It behaves like the public Do because both
		/// are forwarded to the same native object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SystemUI.IOperation.Do();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SystemUI.IOperation.Undo();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SystemUI.IOperation.Redo();
	}

	/// <summary>
	/// Uses the same COM binding pattern as ElementEditVerticesOperationClass but with its own
	/// class ID. Besides IOperation it lists IElementOperation and IElementNewOperation. Only Name
	/// and Elements setters are declared for its inputs; there is no geometry setter.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("C22579D6-BC17-11D0-8667-0000F8751720")]
	public class ElementNewOperationClass : ESRI.ArcGIS.ArcMapUI.ElementNewOperation, ESRI.ArcGIS.Carto.IElementOperation, ESRI.ArcGIS.SystemUI.IOperation, ESRI.ArcGIS.ArcMapUI.IElementNewOperation
	{
		/// <summary>
		/// These explicit IElementNewOperation properties are set-only, matching the public
		/// set_Name and set_Elements methods below. Assignments made through an
		/// IElementNewOperation reference use these accessors.
		/// </summary>
		extern string ESRI.ArcGIS.ArcMapUI.IElementNewOperation.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		extern ESRI.ArcGIS.Carto.IEnumElement ESRI.ArcGIS.ArcMapUI.IElementNewOperation.Elements { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Called through the class type; a caller holding IOperation goes through the explicit
		/// MenuString property further down instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_MenuString();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanUndo();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanRedo();

		/// <summary>
		/// The public Do, Undo and Redo keep no managed state between calls, as in the
		/// edit-vertices class, so CanUndo and CanRedo are the only way to see what the native side
		/// will accept.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Do();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Undo();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Redo();

		/// <summary>
		/// A_1 is marshaled in as a BSTR. As with the explicit Name property, no getter exists.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Name([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string A_1);

		/// <summary>
		/// The enumerator is handed over as an interface pointer, so the native operation holds a
		/// reference to the caller's object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Elements([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement A_1);

		/// <summary>
		/// Explicit IOperation forwarders, shaped like those on ElementEditVerticesOperationClass.
		/// </summary>
		extern string ESRI.ArcGIS.SystemUI.IOperation.MenuString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern bool ESRI.ArcGIS.SystemUI.IOperation.CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.SystemUI.IOperation.CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SystemUI.IOperation.Do();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SystemUI.IOperation.Undo();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.SystemUI.IOperation.Redo();
	}

	/// <summary>
	/// ComSourceInterfaces names ISelectionEvents as the outgoing event interface. Its string
	/// argument is a null-delimited list closed by two null characters, which is the format this
	/// attribute accepts for one or more interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("85DCFD04-8E4F-11D4-A697-00508B4A4114")]
	[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.ISelectionEvents, ESRI.ArcGIS.Carto, Version=10.9.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	public class ElementSelectionClass : ESRI.ArcGIS.ArcMapUI.ElementSelection, ESRI.ArcGIS.Carto.ISelection, ESRI.ArcGIS.Carto.ISelectionEvents_Event, ESRI.ArcGIS.Carto.IEnumElement, ESRI.ArcGIS.Display.IConnectionPointContainer
	{
		/// <summary>
		/// The Can queries pair with Cut, Copy, Paste, Clear and SelectAll below. Each query is a
		/// fresh COM call, so check it just before the matching action instead of caching the
		/// result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCut();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanPaste();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanClear();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool CanSelectAll();

		/// <summary>
		/// These edit actions return nothing. A failure surfaces only as a failing COM result,
		/// which the runtime turns into an exception on the managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Cut();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Copy();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Paste();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SelectAll();

		/// <summary>
		/// Draw passes the target display and the CancelTracker object to the native code as
		/// interface pointers. The selection itself comes from the native object, since nothing
		/// else is passed in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Draw(
							[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, 
							[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		/// <summary>
		/// Next comes from IEnumElement. The class has no fields, so the enumeration position is
		/// held by the native object and shared by every caller of this instance.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.IElement Next();

		/// <summary>
		/// Reset rewinds that native position. Begin with Reset before walking with Next if the
		/// same instance may already have been enumerated.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		/// <summary>
		/// EnumConnectionPoints and FindConnectionPoint come from IConnectionPointContainer, the
		/// mechanism through which outgoing interfaces such as ISelectionEvents are subscribed.
		/// Their results come back through out parameters marshaled as interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is passed by reference, so the native side receives a pointer to the Guid. In marks
		/// it as input only, so the marshaler does not copy it back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint(
						[System.Runtime.InteropServices.In] ref System.Guid riid, 
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
	}

	/// <summary>
	/// Binds the enhanced-metafile clipboard format. It implements both IClipboardFormat and
	/// IClipboardFormat2, with public methods for the first and explicit forwarders for the second.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("52BB5362-947E-11D2-ACFF-0000F87808EE")]
	public class EnhMetaFileClipboardFormatClass : ESRI.ArcGIS.ArcMapUI.EnhMetaFileClipboardFormat, ESRI.ArcGIS.ArcMapUI.IClipboardFormat, ESRI.ArcGIS.ArcMapUI.IClipboardFormat2
	{
		/// <summary>
		/// Format, Priority, Description and StorageMedium return void and write their result into
		/// the out parameter. A failed call raises an exception before the out value can be used.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Format(out int Format);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Priority(out short Priority);

		/// <summary>
		/// Description comes back as a BSTR and is converted to a managed string by the marshaler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Description([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);

		/// <summary>
		/// tymed receives the storage medium as a plain int. The wrapper does not map it to any
		/// enumeration.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StorageMedium(out int tymed);

		/// <summary>
		/// Copy and Paste act on the IMxDocument passed in, since the wrapper holds no document of
		/// its own.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Copy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Paste([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);

		/// <summary>
		/// Explicit IClipboardFormat2 versions of the same six members. Code holding an
		/// IClipboardFormat2 reference calls these, and each is forwarded to the native object like
		/// its public counterpart.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Format(out int Format);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Priority(out short Priority);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Description([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.StorageMedium(out int tymed);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Copy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.ArcMapUI.IClipboardFormat2.Paste([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);

		/// <summary>
		/// CopyMap also takes the document to act on. It is declared only as a public method, with
		/// no explicit interface counterpart in this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CopyMap([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IMxDocument MxDocument);
	}

	/// <summary>
	/// Binds a native command object that implements ICommand. The explicit properties serve
	/// callers holding an ICommand reference, and the public get_ methods serve callers holding the
	/// class type.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("DDF3DCEB-CB04-49BE-B61A-BB7D30E2D1F8")]
	public class ExcludeUnselectedFeaturesCommandClass : ESRI.ArcGIS.ArcMapUI.ExcludeUnselectedFeaturesCommand, ESRI.ArcGIS.SystemUI.ICommand
	{
	    /// <summary>
	    /// Every explicit ICommand property here is get-only. Each accessor is forwarded to the
	    /// native command, and string values arrive as BSTRs converted to managed strings.
	    /// </summary>
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    /// <summary>
	    /// Bitmap is an OLE_HANDLE exposed as int. The wrapper does nothing to manage the lifetime
	    /// of that handle.
	    /// </summary>
	    extern int ESRI.ArcGIS.SystemUI.ICommand.Bitmap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		/// <summary>
		/// Enabled and Checked are queried on every call; the wrapper keeps no cached command
		/// state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_Enabled();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_Checked();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Caption();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Tooltip();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Message();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_HelpContextID();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_Bitmap();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_Category();

		/// <summary>
		/// The hook is marshaled as IDispatch, so the object passed must be obtainable through that
		/// interface. The wrapper stores nothing, so anything the command keeps of the hook is held
		/// natively.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);

		/// <summary>
		/// OnClick takes no arguments. Any context it acts on is held by the native command,
		/// because nothing is passed in and the wrapper stores nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();
	}

	/// <summary>
	/// The unqualified base FindFeatures resolves within this namespace. The class implements
	/// IFinder, and every member below is forwarded to the native finder.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("8803C8F0-75FE-11D3-A6A6-0008C7D3AE50")]
	public class FindFeaturesClass : FindFeatures, ESRI.ArcGIS.ArcMapUI.IFinder
	{
		/// <summary>
		/// Both arguments are passed as interface pointers. FindWindowUIClass implements
		/// IFindPanelEvents, so a find window instance fits pFindEventsCallBack.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeControl([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Framework.AppRef pApplication, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IFindPanelEvents pFindEventsCallBack);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UpdateControl();

		/// <summary>
		/// column is passed through as an int with no range check in the wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int get_ColumnWidth([System.Runtime.InteropServices.In] int column);

		/// <summary>
		/// Find takes its own IFindCallBack, so the object passed here need not be the one given to
		/// InitializeControl.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Find([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.ArcMapUI.IFindCallBack pFindCallBack);

		/// <summary>
		/// Stop and NewSearch take no arguments and act on state held by the native finder.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Stop();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void NewSearch();
	}

	/// <summary>
	/// Binds the find window. Because it also implements IActiveViewEvents, IDocumentEvents and
	/// IFindPanelEvents, one instance can serve both as the window and as the receiver of view,
	/// document and find-panel notifications.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("212A710D-4C00-11D2-A079-0000F8775BF9")]
	public class FindWindowUIClass : FindWindowUI, ESRI.ArcGIS.ArcMapUI.IFindWindow, ESRI.ArcGIS.ArcMapUI.IFindWindow2, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.ArcMapUI.IDocumentEvents, ESRI.ArcGIS.ArcMapUI.IFindPanelEvents
	{
		/// <summary>
		/// The application is marshaled as IDispatch here, while get_Application returns AppRef, so
		/// setter and getter differ in type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void set_Application([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);

		/// <summary>
		/// FHidden hides this getter from type library browsers; the method remains callable from
		/// managed code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Framework.AppRef get_Application();

		/// <summary>
		/// Show is declared both publicly and as an explicit IFindWindow2 member, and both are
		/// forwarded to the native window.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show([System.Runtime.InteropServices.In] bool Show);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.ArcMapUI.IFindWindow2.Show([System.Runtime.InteropServices.In] bool Show);

		/// <summary>
		/// The notification handlers from here down are required by the event interfaces this class
		/// lists. Calling them directly from managed code runs the same native handlers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();

		/// <summary>
		/// The item is an object marshaled as a VARIANT (UnmanagedType.Struct), so any value
		/// convertible to a VARIANT can be passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);

		/// <summary>
		/// toIndex gives the destination position as an int; Item is again marshaled as a VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered(
							[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.In] int toIndex);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		/// <summary>
		/// ViewRefreshed receives the view, a draw phase, a VARIANT payload in Data and an envelope
		/// passed as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed(
							[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, 
							[System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, 
							[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data, 
							[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw(
							[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, 
							[System.Runtime.InteropServices.In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);

		/// <summary>
		/// AfterItemDraw takes esriSystem.esriDrawPhase, not the Carto.esriViewDrawPhase used by
		/// ViewRefreshed and AfterDraw, so values of the two enums are not interchangeable here.
		/// Index is a 16-bit short.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw(
							[System.Runtime.InteropServices.In] short Index, 
							[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, 
							ESRI.ArcGIS.esriSystem.esriDrawPhase phase);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ActiveViewChanged();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void MapsChanged();

		/// <summary>
		/// OnContextMenu takes x and y as ints and returns a bool produced by the native side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool OnContextMenu([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void NewDocument();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OpenDocument();

		/// <summary>
		/// Unlike NewDocument, OpenDocument and CloseDocument, BeforeCloseDocument returns a bool,
		/// which is produced by the native code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool BeforeCloseDocument();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CloseDocument();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OutputsChanged();

		/// <summary>
		/// refreshResultsOnly is passed straight through as a bool; the wrapper adds no logic
		/// around ExecuteFind.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ExecuteFind(bool refreshResultsOnly);
	}
}
