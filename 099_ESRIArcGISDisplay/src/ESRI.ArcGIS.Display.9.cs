namespace ESRI.ArcGIS.Display
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// Runtime-callable wrapper for the native server style gallery item. The Guid is the class
    /// identifier used for activation and persistence. Changing it stops new instances from being
    /// created and breaks streams that record this class. FCanCreate lets managed code create an
    /// instance with new, which activates the native object. ClassInterfaceType.None means no class
    /// interface is generated, so callers must cast to one of the listed interfaces.
    /// IStyleGalleryItem2 and IStyleGalleryItem3 each declare ID, Item, Name and Category. They are
    /// implemented explicitly, one set per interface, so each interface keeps its own members even
    /// though both reach the same native object. Strings cross as BSTR and Item crosses as a raw
    /// IUnknown, so any COM object can be stored in it. ID has only a getter, so managed code can
    /// read it but never assign it.
    /// </summary>
    [ComImport, Guid("0B93A220-FA16-4B88-BC91-7F413B7CA433"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ServerStyleGalleryItemClass : ServerStyleGalleryItem, IStyleGalleryItem, IStyleGalleryItem2, IStyleGalleryItem3, IPersistStream, IPersist, IClone
    {
        /// <summary>
        /// Returns the ID assigned when this item was added to the gallery. Implements IStyleGalleryItem2.ID
        /// </summary>
        extern int IStyleGalleryItem2.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Returns the Item contained in this gallery item. Implements IStyleGalleryItem2.Item
        /// </summary>
        extern object IStyleGalleryItem2.Item { [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Name of the gallery item. Implements IStyleGalleryItem2.Name
        /// </summary>
        extern string IStyleGalleryItem2.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Category of the gallery item. Implements IStyleGalleryItem2.Category
        /// </summary>
        extern string IStyleGalleryItem2.Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Returns the ID assigned when this item was added to the gallery. Implements IStyleGalleryItem3.ID
        /// </summary>
        extern int IStyleGalleryItem3.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Returns the Item contained in this gallery item. Implements IStyleGalleryItem3.Item
        /// </summary>
        extern object IStyleGalleryItem3.Item { [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Name of the gallery item. Implements IStyleGalleryItem3.Name
        /// </summary>
        extern string IStyleGalleryItem3.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Category of the gallery item. Implements IStyleGalleryItem3.Category
        /// </summary>
        extern string IStyleGalleryItem3.Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Tags of the gallery item. Implements IStyleGalleryItem3.Tags
        /// </summary>
        extern string IStyleGalleryItem3.Tags { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Gets the unique class identifier the COM class uses when stored persistently
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Returns S_OK if there have been changes since the last save to the stream
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Loads the COM object's current properties from the given stream
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Saves the COM Object's current properties to the stream
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Gets the size of the current COM Object
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID. The public GetClassID above serves
        /// IPersistStream. This explicit member fills the separate IPersist slot, so both
        /// interfaces can be called on this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// The copy comes back as an IClone interface pointer. Cast it to the concrete interface
        /// you need before using gallery item members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Copies the state of src into this item through the IClone interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// Compares against another object seen through IClone. The bool result is produced by the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// Separate from IsEqual. Both take an IClone and return the native result, so callers
        /// should pick the method that matches the comparison they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    /// <summary>
    /// Runtime-callable wrapper for the native server style gallery. Its Guid is the class
    /// identifier used for activation and must stay unchanged. Accessors that take arguments, such
    /// as Categories, Items and CanUpdate, are declared as get_ methods marked SpecialName. This is
    /// because C# cannot declare a property with parameters. Items filters by class name, style set
    /// and category. The string arguments are passed as BSTR. All members are extern runtime calls,
    /// so their order and signatures must match the native interfaces they implement.
    /// </summary>
    [ComImport, Guid("9CDCF7DA-63B8-4F23-B769-1DB1BCEADD35"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ServerStyleGalleryClass : ServerStyleGallery, IStyleGallery, IStyleGalleryStorage, IPersistStream
    {
        /// <summary>
        /// Returns an enumeration of all the categories in the gallery for the given class name. Implements IStyleGallery.Categories
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern IEnumBSTR get_Categories([In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        /// <summary>
        /// Returns the items of the gallery based on the Class Name, Style Setname, Category and Item name. Implements IStyleGallery.Items
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumStyleGalleryItem get_Items([In, MarshalAs(UnmanagedType.BStr)] string ClassName, [In, MarshalAs(UnmanagedType.BStr)] string styleSet, [In, MarshalAs(UnmanagedType.BStr)] string Category);
        /// <summary>
        /// Adds a new item to the gallery. Implements IStyleGallery.AddItem
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem Item);
        /// <summary>
        /// Updates an item that is already in the gallery. Implements IStyleGallery.UpdateItem
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateItem([In, MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem Item);
        /// <summary>
        /// Removes an item that is already in the gallery. Implements IStyleGallery.RemoveItem
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveItem([In, MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem Item);
        /// <summary>
        /// Removes all items from the gallery. Implements IStyleGallery.Clear
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Adds all the items that match a particular class name from a gallery file to the style gallery at the current location. Implements IStyleGallery.LoadStyle
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadStyle([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        /// <summary>
        /// Saves all the items from a particular class and a particular style set name to a gallery file. Implements IStyleGallery.SaveStyle
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveStyle([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.BStr)] string styleSet, [In, MarshalAs(UnmanagedType.BStr)] string ClassName);
        /// <summary>
        /// Opens an existing file as a ArcXML symbol gallery. Implements IStyleGallery.ImportStyle
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ImportStyle([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// Checks to see whether the extension can update a style gallery at the specified location. Implements IStyleGalleryStorage.CanUpdate
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_CanUpdate([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// Adds a new style gallery to specified location. Implements IStyleGalleryStorage.AddFile
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddFile([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// Removes a specified style gallery at the specified location. Implements IStyleGalleryStorage.RemoveFile
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveFile([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// Gets the unique class identifier the COM class uses when stored persistently. Implements IPersistStream.GetClassID
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Returns S_OK if there have been changes since the last save to the stream. Implements IPersistStream.IsDirty
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Loads the COM object's current properties from the given stream. Implements IPersistStream.Load
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Saves the COM Object's current properties to the stream. Implements IPersistStream.Save
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Gets the size of the current COM Object. Implements IPersistStream.GetSizeMax
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }

    [ComImport, Guid("E6BDB101-4D35-11D0-98BE-00805F7CED21"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.Display.IDisplayEvents\0ESRI.ArcGIS.Display.ITimeDisplayEvents\0\0")]
    public class SimpleDisplayClass : SimpleDisplay, IDisplay, IDisplayEvents_Event, IDisplayFiltersControl, IDraw, IConnectionPointContainer, ITimeDisplay, ITimeDisplay2, ITimeDisplayEvents_Event
    {
        /// <summary>
        /// Start drawing. Paramters are the device context handle and an optional cache ID (bitmap exporter). Implements IDisplay.StartDrawing
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartDrawing([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] short cacheID);
        /// <summary>
        /// Finish drawing. Should be called after StartDrawing and then calling draw commands.. Implements IDisplay.FinishDrawing
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FinishDrawing();
        /// <summary>
        /// Progress interruption call for large datasets. Implements IDisplay.Progress
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Progress([In] int vertexCount);
        /// <summary>
        /// Draws a point. Implements IDisplay.DrawPoint
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawPoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry Point);
        /// <summary>
        /// Draws a multipoint. Implements IDisplay.DrawMultipoint
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawMultipoint([In, MarshalAs(UnmanagedType.Interface)] IGeometry multipoint);
        /// <summary>
        /// Draws a rectangle. Implements IDisplay.DrawRectangle
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawRectangle([In, MarshalAs(UnmanagedType.Interface)] IEnvelope rectangle);
        /// <summary>
        /// Draws a polyline. Implements IDisplay.DrawPolyline
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawPolyline([In, MarshalAs(UnmanagedType.Interface)] IGeometry polyline);
        /// <summary>
        /// Draws a polygon. Implements IDisplay.DrawPolygon
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawPolygon([In, MarshalAs(UnmanagedType.Interface)] IGeometry polygon);
        /// <summary>
        /// Draws text. Implements IDisplay.DrawText
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DrawText([In, MarshalAs(UnmanagedType.Interface)] IGeometry shape, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Set symbol for drawing. Implements IDisplay.SetSymbol
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);
        /// <summary>
        /// Push a display filter. Implements IDisplayFiltersControl.PushFilter
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PushFilter([In, MarshalAs(UnmanagedType.Interface)] IDisplayFilter Filter);
        /// <summary>
        /// Pop the filter from the display filter stack. Implements IDisplayFiltersControl.PopFilter
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PopFilter();
        /// <summary>
        /// Start drawing. Paramters are the device context handle and an optional cache ID (bitmap exporter). Implements IDraw.StartDrawing
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDraw.StartDrawing([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] short cacheID);
        /// <summary>
        /// Finish drawing. Should be called after StartDrawing and then calling draw commands.. Implements IDraw.FinishDrawing
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDraw.FinishDrawing();
        /// <summary>
        /// Draws a shape.. Implements IDraw.Draw
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        /// <summary>
        /// Set symbol for drawing. Implements IDraw.SetSymbol
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDraw.SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);
        /// <summary>
        /// The list of connection points. Use IConnectionPointContainer::FindConnectionPoint to find a specific connection point. Implements IConnectionPointContainer.EnumConnectionPoints
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        /// <summary>
        /// Find a connection point by  GUID. Implements IConnectionPointContainer.FindConnectionPoint
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

        /// <summary>
        /// Sets or Gets a time value the display should display at. Implements ITimeDisplay2.TimeValue
        /// </summary>
        extern ITimeValue ITimeDisplay2.TimeValue { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Sets or Gets a time reference that describes what units TimeValue are in. Implements ITimeDisplay2.TimeReference
        /// </summary>
        extern ITimeReference ITimeDisplay2.TimeReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        // IDisplay members, as the interface declares them.
        extern ESRI.ArcGIS.Display.IDisplayTransformation IDisplay.DisplayTransformation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
        extern ESRI.ArcGIS.Geometry.IEnvelope IDisplay.ClipEnvelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.ISet IDisplay.ClipEnvelopes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.Geometry.IGeometry IDisplay.ClipGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
        extern bool IDisplay.SuppressEvents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern ESRI.ArcGIS.Display.IDisplayFilter IDisplay.Filter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IDisplay.hPalette { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }
        [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IDisplay.hDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
        extern ESRI.ArcGIS.Display.IIlluminationProps IDisplay.IlluminationProps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
    }
}
