using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
    // Name: TableDockWindowClass
    // ClassID: 2b740d8f-442c-4975-bce7-59d9949dad9e
    // Creatable: True
    // ContainsEvents: False

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2B740D8F-442C-4975-BCE7-59D9949DAD9E")]
    public class TableDockWindowClass : TableDockWindow, ESRI.ArcGIS.Framework.IDockableWindowDef, ESRI.ArcGIS.Framework.IDockableWindowImageDef, ESRI.ArcGIS.Framework.IDockableWindowInitialPlacement, ITableDockWindowAdmin
    {
        /// <summary>
        /// The hook argument goes across as an IDispatch pointer. A managed object passed here is
        /// therefore exposed through a COM callable wrapper, and it must be visible to COM for that
        /// to succeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnCreate(
            [In]
            [MarshalAs(UnmanagedType.IDispatch)] 
            object hook);

        /// <summary>
        /// ComAliasName only tags the int as an OLE handle in metadata. The value arrives as a
        /// plain 32-bit integer with no conversion.
        /// </summary>
        public extern virtual int ChildHWND
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// The native BSTR is copied into a managed string, and the marshaler frees the native
        /// copy. Caption is handled the same way.
        /// </summary>
        public extern virtual string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public extern virtual string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnDestroy();

        /// <summary>
        /// UnmanagedType.Struct means a VARIANT. Its contents come back boxed in whatever managed
        /// type matches the variant's type, so callers must check the type before casting.
        /// </summary>
        public extern virtual object UserData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// As with ChildHWND, the bitmap handle is only an integer here, and nothing on the managed
        /// side owns or releases it.
        /// </summary>
        public extern virtual int Bitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        public extern virtual int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public extern virtual int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The enum crosses as its underlying integer. A flag combination with no named member
        /// still comes through unchanged.
        /// </summary>
        public extern virtual ESRI.ArcGIS.Framework.esriDockFlags DockPosition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A null interface pointer from the native side becomes null here, so callers should test
        /// the result before use.
        /// </summary>
        public extern virtual ESRI.ArcGIS.esriSystem.UID Neighbor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A bool parameter with no MarshalAs is sent as a VARIANT_BOOL in COM interop, so true
        /// becomes -1 and false becomes 0. The parameter named Show shares the method's name, and
        /// that is legal in C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Show(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ITableWindow pTableWindow, 
            [In] System.Boolean Show);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Close(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ITableWindow pTableWindow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CloseAllTables();

        /// <summary>
        /// The answer comes back through the out parameter rather than a return value. The call
        /// itself returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsOpen(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ITableWindow pTableWindow, 
            out System.Boolean pIsOpen);

        /// <summary>
        /// The result is an interface pointer, and null reaches the caller as null. The other Find
        /// methods marshal their results the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ITableWindow FindViaTable(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.Geodatabase.ITable pTable, 
            [In] System.Boolean ShowSelected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ITableWindow FindViaLayer(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.Carto.ILayer pLayer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ITableWindow FindViaFeatureLayer(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.Carto.IFeatureLayer pFeatureLayer, 
            [In] System.Boolean ShowSelected);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ITableWindow FindViaStandaloneTable(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.Carto.IStandaloneTable pStandaloneTable);

        /// <summary>
        /// The argument is passed as a bare IUnknown, so the marshaling step requires no particular
        /// interface of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ITableWindow FindViaUnknown(
            [In]
            [MarshalAs(UnmanagedType.IUnknown)] 
            object pUnknown);

        /// <summary>
        /// The set of windows is returned through an out interface pointer, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void FindOpenTableWindows(
            [MarshalAs(UnmanagedType.Interface)] 
            out ESRI.ArcGIS.esriSystem.ISet pTableWindows);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UpdateTitle(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ITableWindow pTableWindow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetActiveWindow(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ITableWindow pTableWindow);

        /// <summary>
        /// The forward flag crosses as a VARIANT_BOOL, like the other bool parameters in this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ShowNextTable(
            [In] System.Boolean forward);
    }

    // Name: TablePropertiesClass
    // ClassID: 4657d950-5ffb-11d3-9f6c-00c04f6bc886
    // Creatable: True
    // ContainsEvents: False

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4657D950-5FFB-11D3-9F6C-00C04F6BC886")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TablePropertiesClass : TableProperties, ITableProperties, ESRI.ArcGIS.GeoDatabaseUI.IDefaultTableProperty, 
        ESRI.ArcGIS.GeoDatabaseUI.ITableCharacteristics, ESRI.ArcGIS.GeoDatabaseUI.ITableCalculator, 
        IEnumTableProperties, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, 
        ESRI.ArcGIS.esriSystem.IPersistStream, IDocumentEvents, ESRI.ArcGIS.Carto.IActiveViewEvents
    {
        /// <summary>
        /// Add, Remove and RemoveAll take or affect ITableProperty objects only as COM interface
        /// pointers. A managed implementation passed to them is wrapped for COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ITableProperty pTableProperty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ITableProperty pTableProperty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();

        /// <summary>
        /// The getter and the setter each carry their own InternalCall attribute, because each
        /// accessor maps to a separate native entry. Both marshal the color as an interface
        /// pointer.
        /// </summary>
        public extern virtual ESRI.ArcGIS.Display.IColor SelectionColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// IFontDisp is the OLE automation font interface, so the value assigned must implement it.
        /// CellFont follows the same pattern.
        /// </summary>
        public extern virtual stdole.IFontDisp HeadingFont
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }

        public extern virtual stdole.IFontDisp CellFont
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }

        /// <summary>
        /// HeadingTextColor and CellTextColor marshal exactly as SelectionColor does, as interface
        /// pointers in both directions.
        /// </summary>
        public extern virtual ESRI.ArcGIS.Display.IColor HeadingTextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        public extern virtual ESRI.ArcGIS.Display.IColor CellTextColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The string is converted to a BSTR on set and back to a managed string on get. A null
        /// string crosses as a null BSTR.
        /// </summary>
        public extern virtual string IndexFieldCharacter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// With no MarshalAs attribute, each bool property here crosses as a VARIANT_BOOL in both
        /// directions.
        /// </summary>
        public extern virtual bool ShowIndexFieldCharacter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public extern virtual bool AutoValidateEdits
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public extern virtual bool ShowCodedValueDomainDescriptions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public extern virtual bool FireRowChangedEventsForJoins
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Next and Reset form the IEnumTableProperties surface. Each result of Next crosses as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ITableProperty Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reset();

        /// <summary>
        /// Clone is typed as IClone, so callers must cast the result to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.esriSystem.IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// This public GetClassID serves IPersist. The explicit implementation below gives
        /// IPersistStream its own mapping, because each interface's slot must be bound to a member
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(
            out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(
            out System.Guid pClassID);

        /// <summary>
        /// Declared as void, so the native result reaches no managed return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a Win32-style integer flag rather than System.Boolean, so it crosses as
        /// 32 bits and nonzero counts as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.esriSystem.IStream pstm, 
            [In] System.Int32 fClearDirty);

        /// <summary>
        /// The size returns through the out struct _ULARGE_INTEGER rather than as a managed ulong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(
            out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// From here on, the methods implement the IActiveViewEvents and IDocumentEvents sink
        /// interfaces, so they are entry points on the native object that event sources call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ActiveViewChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void MapsChanged();

        /// <summary>
        /// The coordinates cross as two 32-bit integers, and the bool result returns as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool OnContextMenu(
            [In] System.Int32 x, 
            [In] System.Int32 y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void NewDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OpenDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool BeforeCloseDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CloseDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ContentsChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ContentsCleared();

        /// <summary>
        /// The item crosses as a VARIANT, so a managed caller may pass any value that can be
        /// converted to one. ItemDeleted takes its item the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ItemAdded(
            [In]
            [MarshalAs(UnmanagedType.Struct)] 
            object Item);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ItemDeleted(
            [In]
            [MarshalAs(UnmanagedType.Struct)] 
            object Item);

        /// <summary>
        /// toIndex is a plain 32-bit integer, with no range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ItemReordered(
            [In]
            [MarshalAs(UnmanagedType.Struct)] 
            object Item, 
            [In] System.Int32 toIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SelectionChanged();

        /// <summary>
        /// Data crosses as a VARIANT, while View and envelope cross as interface pointers. The
        /// phase enum crosses as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ViewRefreshed(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.Carto.IActiveView View, 
            [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, 
            [In]
            [MarshalAs(UnmanagedType.Struct)] 
            object Data, 
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.Geometry.IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AfterDraw(
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.Display.IDisplay Display, 
            [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);

        /// <summary>
        /// Index is 16-bit, so a managed caller must pass a value within Int16 range. The phase
        /// parameter lacks [In], but a by-value parameter is in-only by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AfterItemDraw(
            [In] System.Int16 Index, 
            [In]
            [MarshalAs(UnmanagedType.Interface)] 
            ESRI.ArcGIS.Display.IDisplay Display, 
            ESRI.ArcGIS.esriSystem.esriDrawPhase phase);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void FocusMapChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SpatialReferenceChanged();
    }
}
