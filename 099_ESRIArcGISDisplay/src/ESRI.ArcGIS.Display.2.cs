/*
 * Declares managed wrappers that let .NET code create and call COM classes. Each class carries a
 * CLSID in its Guid attribute and is marked ComImport, so using new on it asks the COM runtime to
 * build the native object. Every member is extern with InternalCall, so no managed body exists and
 * the runtime routes each call to the matching interface slot of that native object. The wrappers
 * keep no managed state; all state lives in the native object. Eight wrappers share this pattern:
 * a style gallery item enumerator, an envelope selection tracker, three font attribute toggles, a
 * font size with persistence and cloning, and two geometric effects.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Display
{
	#region COM class: EnumServerStyleGalleryItemClass
	/// <summary>
	/// ClassInterface None stops the runtime from generating a class interface, so callers reach
	/// the object only through the interfaces listed after the base. The same attribute set heads
	/// every class below.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("0F41EDC3-0F2A-4351-93EB-138CE02A7360")]
	[ComImport]
	public class EnumServerStyleGalleryItemClass : EnumServerStyleGalleryItem, IEnumStyleGalleryItem
	{
		/// <summary>
		/// MarshalAs Interface returns the item as a COM interface pointer wrapped for managed use,
		/// not as a copied value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStyleGalleryItem Next();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
	}
	#endregion

	#region COM class: EnvelopeTrackerClass
	/// <summary>
	/// Each member maps to ISelectionTracker on the native tracker, so the wrapper adds no logic
	/// between the caller and the COM object.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("E6BDB107-4D35-11D0-98BE-00805F7CED21")]
	[ComImport]
	public class EnvelopeTrackerClass : EnvelopeTracker, ISelectionTracker
	{
		/// <summary>
		/// The ComAliasName marks the int result as an OLE_HANDLE, a native handle held in 32 bits,
		/// so the managed side sees only the raw number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int QueryCursor([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriTrackerLocation HitTest([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IPoint Point);
		/// <summary>
		/// The device context also arrives as an OLE_HANDLE int, so the caller passes the raw
		/// handle of the surface it is painting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] esriTrackerStyle Style);
		/// <summary>
		/// The three mouse handlers pass button and shift states and the x and y positions as plain
		/// ints, with no conversion on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
		/// <summary>
		/// The two key handlers and Deactivate return a bool to the caller, unlike the mouse
		/// handlers, which return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyDown([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyUp([In] int keyCode, [In] int shift);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();
		/// <summary>
		/// The feedback argument is ref with In and Out, so the object the caller passes is sent in
		/// and the variable may be replaced by the one the native side hands back. The caller reads
		/// its variable after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryMoveFeedback([MarshalAs(UnmanagedType.Interface), In, Out] ref IDisplayFeedback moveFeedback);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryResizeFeedback([MarshalAs(UnmanagedType.Interface), In, Out] ref IDisplayFeedback resizeFeedback);
	    /// <summary>
	    /// InternalCall sits on each accessor rather than on the property, because the attribute
	    /// applies to methods and each accessor compiles to its own get_ or set_ method.
	    /// </summary>
	    public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern bool ShowHandles { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
	#endregion

	#region COM class: FontAttributeBoldClass
	/// <summary>
	/// Each font attribute class exposes its State only through an explicit implementation, so it
	/// is reachable after a cast to IBold, IItalic or IUnderline and not on the class itself.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("4C4BD4C7-2600-449E-AFA1-7A80B03FE029")]
	[ComImport]
	public class FontAttributeBoldClass : FontAttributeBold, IFontAttribute, IBold
	{
		/// <summary>
		/// The setter's parameter carries In, so the bool travels only from the caller to the
		/// native object.
		/// </summary>
		extern bool IBold.State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
	#endregion

	#region COM class: FontAttributeItalicClass
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("03C26B18-59EC-4481-A5D7-B77AE161961E")]
	[ComImport]
	public class FontAttributeItalicClass : FontAttributeItalic, IFontAttribute, IItalic
	{
		/// <summary>
		/// Same explicit State arrangement as the bold wrapper, reached through IItalic.
		/// </summary>
		extern bool IItalic.State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
	#endregion

	#region COM class: FontAttributeUnderlineClass
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("812A8361-6403-4A96-83E3-2DC97A60F30F")]
	[ComImport]
	public class FontAttributeUnderlineClass : FontAttributeUnderline, IFontAttribute, IUnderline
	{
		/// <summary>
		/// Same explicit State arrangement again, reached through IUnderline.
		/// </summary>
		extern bool IUnderline.State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
	#endregion

	#region COM class: FontSizeClass
	/// <summary>
	/// Besides IFontSize, the class adds stream persistence and cloning, so a font size can be
	/// saved, loaded, compared and copied through those interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("936CE290-0971-11D3-BCAD-0080C7E04196")]
	[ComImport]
	public class FontSizeClass : FontSize, IFontSize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// IPersistStream and IPersist both declare GetClassID with one signature. This public
		/// method fills the IPersistStream slot, and the explicit declaration below fills the
		/// IPersist slot, so each interface maps to its own extern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is passed as a plain int, not a bool, matching the native parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The maximum size comes back through an out _ULARGE_INTEGER struct, not as a return
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
		/// <summary>
		/// Clone returns an IClone. Assign, IsEqual and IsIdentical each take the other object as
		/// IClone rather than as FontSizeClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
	}
	#endregion

	#region COM class: GeometricEffectAddControlPointsClass
	/// <summary>
	/// The geometric effect wrappers combine the effect interface with graphic attribute access,
	/// stream persistence and document version checks. The arrow wrapper below repeats these
	/// members and adds IEditInteraction.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("F3F86FB6-F732-4580-8ED9-E99112807B1B")]
	[ComImport]
	public class GeometricEffectAddControlPointsClass : GeometricEffectAddControlPoints, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Reset takes the input geometry and NextGeometry takes none, so the input reaches the
		/// effect only through Reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();
		/// <summary>
		/// SpecialName marks these get_ and set_ methods as accessors of indexed COM properties
		/// keyed by attrId. C# cannot declare named indexed properties, so C# callers invoke them
		/// as ordinary methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);
		/// <summary>
		/// MarshalAs Struct returns the value as a VARIANT, so the object holds whatever boxed type
		/// the native attribute stores.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);
		/// <summary>
		/// val also goes out as a VARIANT, so the boxed managed type decides the variant type the
		/// native side receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);
		/// <summary>
		/// get_IDByName turns an attribute name into the attrId that the other accessors take, so a
		/// caller can move from a name to a value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_IDByName([MarshalAs(UnmanagedType.BStr), In] string Name);
		/// <summary>
		/// The three IGraphicAttributes2 members are explicit, so the attribute count, the index
		/// lookup and the class name are reachable only through an IGraphicAttributes2 reference.
		/// </summary>
		extern int IGraphicAttributes2.GraphicAttributeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int IGraphicAttributes2.this[[In] int attrIndex] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IGraphicAttributes2.ClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);
		/// <summary>
		/// Here the public GetClassID fills the IPersist slot and the explicit one below fills
		/// IPersistStream, the reverse of the font size wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Both version members take an elteLixVersion value. The converted object comes back as a
		/// VARIANT, so its managed type depends on what the native side returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
	#endregion

	#region COM class: GeometricEffectArrowClass
	/// <summary>
	/// Declares the same members as the control point wrapper in the same order, and adds
	/// ModifyAttributes from IEditInteraction.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("2B195147-95ED-4863-AEBC-B876E1A4766C")]
	[ComImport]
	public class GeometricEffectArrowClass : GeometricEffectArrow, IGeometricEffect, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextGeometry();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_IDByName([MarshalAs(UnmanagedType.BStr), In] string Name);
		extern int IGraphicAttributes2.GraphicAttributeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int IGraphicAttributes2.this[[In] int attrIndex] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IGraphicAttributes2.ClassName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);
		/// <summary>
		/// Both arguments cross as VARIANTs, so editParams and attrArray can carry any value the
		/// native side accepts, including arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// Same explicit GetClassID arrangement as the control point wrapper: the public method
		/// serves IPersist and this one serves IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
	#endregion
}
