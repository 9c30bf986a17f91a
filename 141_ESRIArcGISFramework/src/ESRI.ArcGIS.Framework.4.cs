/*
 * Declares managed wrappers for four native COM classes: a style gallery, a gallery item, a symbol
 * picker dialog and a tool. Each class carries ComImport and a fixed Guid, so constructing one
 * asks COM to create the native object registered under that class ID. No method here has a
 * managed body; each extern member is marked InternalCall, and the runtime forwards the call to
 * the matching slot of the COM interface it implements. Strings cross as BSTRs and objects as COM
 * interface pointers, as set by their MarshalAs attributes, and the classes hold no fields, so
 * every piece of state lives in the native objects.
 */
namespace ESRI.ArcGIS.Framework
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.SystemUI;
    
    
    /// <summary>
    /// The Guid is the class ID used for creation, and FCanCreate marks the type as creatable.
    /// ClassInterfaceType.None means no extra class interface is generated, so callers reach the
    /// gallery through IStyleGallery, IStyleGalleryStorage and IPersistStream, or through these
    /// public methods.
    /// </summary>
    [Guid("AC0E9827-91CB-11D1-8813-080009EC732A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StyleGalleryClass : StyleGallery, IStyleGallery, IStyleGalleryStorage, IPersistStream
    {
        /// <summary>
        /// SpecialName with the get_ prefix makes this the getter of the ClassCount property in COM
        /// form. Callers pair it with get_Class(index) to walk the gallery's classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_ClassCount();
        
        /// <summary>
        /// The index is passed by value and the class comes back as a COM interface pointer, not as
        /// a managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IStyleGalleryClass get_Class([In()] int index);
        
        /// <summary>
        /// Categories are returned as an IEnumBSTR string enumerator for the one class name given,
        /// so the caller pulls the names one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumBSTR get_Categories([In()] [MarshalAs(UnmanagedType.BStr)] string ClassName);
        
        /// <summary>
        /// Items are filtered by three strings: class name, style set and category, in that order.
        /// A swap of the last two still compiles but filters on the wrong values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumStyleGalleryItem get_Items([In()] [MarshalAs(UnmanagedType.BStr)] string ClassName, [In()] [MarshalAs(UnmanagedType.BStr)] string styleSet, [In()] [MarshalAs(UnmanagedType.BStr)] string Category);
        
        /// <summary>
        /// The item crosses as an IStyleGalleryItem interface pointer, so the native gallery gets
        /// the caller's object itself. A StyleGalleryItemClass instance below satisfies this
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddItem([In()] [MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UpdateItem([In()] [MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveItem([In()] [MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem Item);
        
        /// <summary>
        /// Clear takes no arguments and returns nothing, so the only way to see its effect is to
        /// query the gallery again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();
        
        /// <summary>
        /// LoadStyle names a file and a class, while SaveStyle below also takes a style set between
        /// them. Check the argument order of the two calls separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void LoadStyle([In()] [MarshalAs(UnmanagedType.BStr)] string fileName, [In()] [MarshalAs(UnmanagedType.BStr)] string ClassName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SaveStyle([In()] [MarshalAs(UnmanagedType.BStr)] string fileName, [In()] [MarshalAs(UnmanagedType.BStr)] string styleSet, [In()] [MarshalAs(UnmanagedType.BStr)] string ClassName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ImportStyle([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// The FileCount and File(index) getters come from IStyleGalleryStorage and are used
        /// together to list the gallery's style files.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_FileCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_File([In()] int index);
        
        /// <summary>
        /// CanUpdate is a parameterized property: the getter takes the path as its argument instead
        /// of reading a stored value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual bool get_CanUpdate([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// TargetFile is a read/write property split into get_ and set_ methods. The setter below
        /// receives the new value as its only argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_TargetFile();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_TargetFile([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveFile([In()] [MarshalAs(UnmanagedType.BStr)] string path);
        
        /// <summary>
        /// DefaultStylePath has only a getter here, so it is read-only through this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_DefaultStylePath();
        
        /// <summary>
        /// The IPersistStream members start here. GetClassID hands back the class ID through an out
        /// Guid rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// Save writes to the caller's IStream. fClearDirty is passed as an int flag, not a managed
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// The size bound comes back as the esriSystem _ULARGE_INTEGER structure through an out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
    
    /// <summary>
    /// Wraps a single gallery entry. It implements three generations of the item interface, plus
    /// stream persistence and cloning, and is created through its own class ID.
    /// </summary>
    [Guid("AC0E9829-91CB-11D1-8813-080009EC732A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StyleGalleryItemClass : StyleGalleryItem, IStyleGalleryItem, IStyleGalleryItem2, IStyleGalleryItem3, IPersistStream, IPersist, IClone
    {
        /// <summary>
        /// ID has only a getter on every item interface shown, so callers can read it but never
        /// assign it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual int get_ID();

        /// <summary>
        /// Item is marshalled as a bare IUnknown and surfaces as object. Callers cast it to the
        /// interface they need, and the runtime answers that cast with a COM QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public extern virtual object get_Item();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_Item([In()] [MarshalAs(UnmanagedType.IUnknown)] object Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_Name([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_Category();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_Category([In()] [MarshalAs(UnmanagedType.BStr)] string Category);
        
        /// <summary>
        /// This is an explicit implementation, so these properties are reached only through an
        /// IStyleGalleryItem2 reference. The public get_/set_ methods above serve the base
        /// interface, and each route calls its own interface's slot on the native object.
        /// </summary>
        extern int ESRI.ArcGIS.Display.IStyleGalleryItem2.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Setters on these explicit properties carry In and MarshalAs through param: attributes
        /// because a property setter has no written parameter list.
        /// </summary>
        extern object ESRI.ArcGIS.Display.IStyleGalleryItem2.Item
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        extern string ESRI.ArcGIS.Display.IStyleGalleryItem2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string ESRI.ArcGIS.Display.IStyleGalleryItem2.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The public Tags getter and setter sit apart from the explicit IStyleGalleryItem3.Tags
        /// property further down. Code holding different interface references reaches Tags through
        /// different members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_Tags();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public extern virtual void set_Tags([In()] [MarshalAs(UnmanagedType.BStr)] string Tags);
        /// <summary>
        /// This explicit block repeats ID, Item, Name and Category for IStyleGalleryItem3 and adds
        /// Tags, so callers holding that interface see every property without casting.
        /// </summary>
        extern int ESRI.ArcGIS.Display.IStyleGalleryItem3.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern object ESRI.ArcGIS.Display.IStyleGalleryItem3.Item
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        extern string ESRI.ArcGIS.Display.IStyleGalleryItem3.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string ESRI.ArcGIS.Display.IStyleGalleryItem3.Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string ESRI.ArcGIS.Display.IStyleGalleryItem3.Tags
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DefaultTags is read-only; no setter is declared for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_DefaultTags();
        
        /// <summary>
        /// This public GetClassID serves IPersistStream. The explicit IPersist.GetClassID below
        /// covers callers that hold only an IPersist reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Clone returns an IClone pointer, so callers cast the result back to the item interface
        /// they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        
        /// <summary>
        /// Assign copies from another IClone source into this native object. IsEqual and
        /// IsIdentical below both compare against an IClone and return bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
    
    /// <summary>
    /// Wraps a creatable dialog whose whole managed surface is the one DoModal method.
    /// </summary>
    [Guid("14B6E652-3962-4A79-A8B2-F7D7F8B00B59")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class SymbolPickerDialogClass : SymbolPickerDialog, ISymbolPickerDialog
    {
        
        /// <summary>
        /// The parent window handle is passed as an int carrying the OLE_HANDLE alias. The bool
        /// result is the only outcome the caller receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool DoModal([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hWndParent);
    }

    /// <summary>
    /// Unlike the three classes above, this declaration has no TypeLibType FCanCreate flag. It
    /// exposes the ICommand and ITool members.
    /// </summary>
    [Guid("DA53DC37-E97C-4997-BBDE-93F2BE061EC0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ToolClass : Tool, ICommand, ITool
    {
      
      /// <summary>
      /// These ICommand properties are implemented explicitly as extern properties. The public get_
      /// methods below give a second, direct entry to the same property names.
      /// </summary>
      extern bool ICommand.Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
      extern bool ICommand.Checked { [MethodImpl(MethodImplOptions.InternalCall)] get; }
      extern string ICommand.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      extern string ICommand.Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      extern string ICommand.Tooltip { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      extern string ICommand.Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      extern string ICommand.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      extern int ICommand.HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
      /// <summary>
      /// The bitmap is returned as an int handle tagged OLE_HANDLE, not as a managed image object.
      /// </summary>
      extern int ICommand.Bitmap { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
      extern string ICommand.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      public extern virtual bool get_Enabled();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      public extern virtual bool get_Checked();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: MarshalAs(UnmanagedType.BStr)]
      public extern virtual string get_Name();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: MarshalAs(UnmanagedType.BStr)]
      public extern virtual string get_Caption();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: MarshalAs(UnmanagedType.BStr)]
      public extern virtual string get_Tooltip();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: MarshalAs(UnmanagedType.BStr)]
      public extern virtual string get_Message();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: MarshalAs(UnmanagedType.BStr)]
      public extern virtual string get_HelpFile();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      public extern virtual int get_HelpContextID();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      public extern virtual int get_Bitmap();
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: MarshalAs(UnmanagedType.BStr)]
      public extern virtual string get_Category();
      
      /// <summary>
      /// Hook is marshalled as IDispatch, so the object passed must support late-bound dispatch.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void OnCreate([In()] [MarshalAs(UnmanagedType.IDispatch)] object Hook);
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void OnClick();
      
      /// <summary>
      /// Cursor is likewise a handle returned as an int with the OLE_HANDLE alias.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [SpecialName]
      [return: ComAliasName("esriSystem.OLE_HANDLE")]
      public extern virtual int get_Cursor();
      
      /// <summary>
      /// Each mouse callback takes four ints in the order button, shift, x, y, and OnMouseMove and
      /// OnMouseUp below keep that same order.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void OnMouseDown([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void OnMouseMove([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void OnMouseUp([In()] int button, [In()] int shift, [In()] int x, [In()] int y);
      
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void OnDblClick();

      /// <summary>
      /// The key callbacks take a key code and a shift-state int.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void OnKeyDown([In()] int keyCode, [In()] int shift);

      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void OnKeyUp([In()] int keyCode, [In()] int shift);
      
      /// <summary>
      /// OnContextMenu receives the point and returns a bool to the caller.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual bool OnContextMenu([In()] int x, [In()] int y);
      
      /// <summary>
      /// Refresh receives a device context handle as an OLE_HANDLE int.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual void Refresh([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hdc);
      
      /// <summary>
      /// Deactivate returns a bool, so the caller can read its outcome.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public extern virtual bool Deactivate();
    }
}
