/*
 * Exposes a natively implemented dynamic display object to .NET. Every member is an extern
 * InternalCall stub, so the runtime's COM interop forwards each call to the native object, and
 * none of the drawing logic lives in this C# code. The members fall into several groups: drawing
 * primitives in map and screen coordinates, a glyph factory that builds, loads and unloads glyphs,
 * per-symbol-type appearance settings, compound and array markers that place text around a point,
 * and COM connection-point and event-sink methods. The draw calls carry only geometry and text, so
 * their appearance can only come from state set earlier through the property members on the same
 * object. Failing native calls return non-success HRESULTs, which interop turns into exceptions
 * because no member uses PreserveSig.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ComImport with this Guid makes `new DynamicDisplayClass()` create the native object through
    /// COM activation by that class identifier, not as a managed instance. ClassInterfaceType.None
    /// stops a class interface from being generated, so COM clients reach the object only through
    /// the interfaces listed on the declaration. Where an interface and its "2" variant have
    /// members with the same names, the class declares them twice: a public virtual member and an
    /// explicit implementation for the "2" interface.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("76B0BAF7-DB84-4F1E-AED9-E9D270F8A2BB")]
    public class DynamicDisplayClass : DynamicDisplay, IDynamicDisplay, IDynamicDisplay2, IDynamicDrawScreen, IDynamicGlyphFactory, IDynamicGlyphFactory2, IDynamicSymbolProperties, IDynamicSymbolProperties2, IDynamicCompoundMarker, IDynamicCompoundMarker2, IConnectionPointContainer, IActiveViewEvents, ITransformEvents
    {
        /// <summary>
        /// Read-only access to a glyph factory as a COM interface pointer. There is no setter, so
        /// callers cannot swap the factory through this property.
        /// </summary>
        public virtual extern IDynamicGlyphFactory DynamicGlyphFactory
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Draws a marker at each point of the collection in a single native call. No symbol is
        /// passed, so how the marker looks depends on the settings made beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawMultipleMarkers([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        /// <summary>
        /// Single-point form of DrawMultipleMarkers. The point goes across as an interface pointer,
        /// with no copy made on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawMarker([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

        /// <summary>
        /// Builds a polygon from the vertices of the collection. As with the other draw calls, fill
        /// and outline come from the object's state rather than from a parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPolygon([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawMultipleLines([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        /// <summary>
        /// The two endpoints are separate interface pointers. Passing a point collection with two
        /// points would go through DrawPolyline instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawLine([In] [MarshalAs(UnmanagedType.Interface)] IPoint startPoint, [In] [MarshalAs(UnmanagedType.Interface)] IPoint endPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawPolyline([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        /// <summary>
        /// Takes an IEnvelope rather than a point collection, so the rectangle is described by its
        /// extent rather than by its corners.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawRectangle([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        /// <summary>
        /// Text is marshalled as a BSTR. No font or alignment is passed, so the text settings
        /// declared further down are the only way to control its layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawText([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// This explicit implementation binds the IDynamicDisplay2 slot. Callers holding an
        /// IDynamicDisplay2 reference land here, while callers holding the class or the first
        /// interface use the public property above.
        /// </summary>
        extern IDynamicGlyphFactory IDynamicDisplay2.DynamicGlyphFactory
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This block mirrors the public draw methods one for one, with identical parameters. These
        /// explicit versions are reached only through an IDynamicDisplay2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicDisplay2.DrawMultipleMarkers([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicDisplay2.DrawMarker([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicDisplay2.DrawPolygon([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicDisplay2.DrawMultipleLines([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicDisplay2.DrawLine([In] [MarshalAs(UnmanagedType.Interface)] IPoint startPoint, [In] [MarshalAs(UnmanagedType.Interface)] IPoint endPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicDisplay2.DrawPolyline([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicDisplay2.DrawRectangle([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicDisplay2.DrawText([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// A flag that can be read and written, and that goes straight to the native object.
        /// Nothing on the managed side caches it.
        /// </summary>
        public virtual extern bool SupportStaticDrawing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Takes integer view coordinates rather than a map IPoint, plus a selection mode. `data`
        /// goes across as a raw IUnknown, so any COM object can be supplied, and the hits come back
        /// in an IArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray Locate([In] int xView, [In] int yView, [In] esriDynamicSelectionMode selectionMode, [In] [MarshalAs(UnmanagedType.IUnknown)] object data);

        /// <summary>
        /// A read-only unsigned value. Because it is a uint, values above int.MaxValue do not turn
        /// negative when read.
        /// </summary>
        public virtual extern uint SelectionIdentifier
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Inserts a drawing object at an integer position. The parameters lack [In], but interface
        /// pointers and ints are passed in only by default, so the call marshals the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertDynamicDrawing([MarshalAs(UnmanagedType.Interface)] IDynamicDrawing pDynamicDrawing, int lPosition);

        /// <summary>
        /// Removes a drawing object. The caller identifies it by passing the same interface
        /// reference that was given to InsertDynamicDrawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDynamicDrawing([MarshalAs(UnmanagedType.Interface)] IDynamicDrawing pDynamicDrawing);

        /// <summary>
        /// The DrawScreen family matches the Draw family above in name and parameter types. The
        /// difference is that these take their positions as screen coordinates rather than map
        /// coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenMultipleMarkers([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenMarker([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenPolygon([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenMultipleLines([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        /// <summary>
        /// Screen-coordinate counterpart of DrawLine. Both endpoints are interface pointers, just
        /// as in the map version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenLine([In] [MarshalAs(UnmanagedType.Interface)] IPoint startPoint, [In] [MarshalAs(UnmanagedType.Interface)] IPoint endPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenPolyline([In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenRectangle([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        /// <summary>
        /// Screen-coordinate counterpart of DrawText. The text is marshalled as a BSTR in the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenText([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Hands an IScreenDisplay to the glyph factory side of the object. The explicit
        /// IDynamicGlyphFactory2.Init further down forwards the same call through the second
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay ScreenDisplay);

        /// <summary>
        /// Builds a glyph from an ISymbol and returns it as an IDynamicGlyph. That glyph is the
        /// value later passed to DeleteDynamicGlyph or set_DynamicGlyph.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDynamicGlyph CreateDynamicGlyph([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteDynamicGlyph([In] [MarshalAs(UnmanagedType.Interface)] IDynamicGlyph glyph);

        /// <summary>
        /// Creates a glyph from a file. The file name is marshalled as a BSTR, and the glyph type
        /// and transparency colour are passed along with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDynamicGlyph CreateDynamicGlyphFromFile([In] esriDynamicGlyphType GlyphType, [In] [MarshalAs(UnmanagedType.BStr)] string fileName, [In] [MarshalAs(UnmanagedType.Interface)] IColor transparencyColor);

        /// <summary>
        /// Returns an integer group id. That id is the handle that UnloadDynamicGlyphsGroup and the
        /// three-argument get_DynamicGlyph expect, so keep it for as long as the group is in use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LoadDynamicGlyphsGroup([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadDynamicGlyphsGroup([In] int groupId);

        /// <summary>
        /// C# has no named indexed properties, so a COM property that takes parameters surfaces as
        /// a get_/set_ method pair. Here the glyph is picked by group id, glyph type and index
        /// within the group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDynamicGlyph get_DynamicGlyph([In] int groupId, [In] esriDynamicGlyphType GlyphType, [In] int index);

        /// <summary>
        /// Explicit IDynamicGlyphFactory2 implementations mirror the public factory members. They
        /// are reached only through an IDynamicGlyphFactory2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicGlyphFactory2.Init([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay ScreenDisplay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDynamicGlyph IDynamicGlyphFactory2.CreateDynamicGlyph([In] [MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicGlyphFactory2.DeleteDynamicGlyph([In] [MarshalAs(UnmanagedType.Interface)] IDynamicGlyph glyph);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDynamicGlyph IDynamicGlyphFactory2.CreateDynamicGlyphFromFile([In] esriDynamicGlyphType GlyphType, [In] [MarshalAs(UnmanagedType.BStr)] string fileName, [In] [MarshalAs(UnmanagedType.Interface)] IColor transparencyColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IDynamicGlyphFactory2.LoadDynamicGlyphsGroup([In] [MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicGlyphFactory2.UnloadDynamicGlyphsGroup([In] int groupId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDynamicGlyph IDynamicGlyphFactory2.get_DynamicGlyph([In] int groupId, [In] esriDynamicGlyphType GlyphType, [In] int index);

        /// <summary>
        /// sizeX and sizeY are [In][Out] by ref, so the caller's values are sent in and then
        /// overwritten with the native result. C# requires them to be assigned first, for example
        /// both set to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCreatedDynamicGlyphSize([In] esriDynamicGlyphType GlyphType, [In] [Out] ref int sizeX, [In] [Out] ref int sizeY);

        /// <summary>
        /// Setter paired with GetCreatedDynamicGlyphSize. It takes the two dimensions by value for
        /// the given glyph type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCreatedDynamicGlyphSize([In] esriDynamicGlyphType GlyphType, [In] int sizeX, [In] int sizeY);

        /// <summary>
        /// The bitmap is passed as an integer handle under the OLE_HANDLE alias, not as a managed
        /// Bitmap. preserveAlphaChannel and transparencyColor travel alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDynamicGlyph CreateDynamicGlyphFromBitmap([In] esriDynamicGlyphType GlyphType, [In] [ComAliasName("esriSystem.OLE_HANDLE")] int hBmp, [In] bool preserveAlphaChannel, [In] [MarshalAs(UnmanagedType.Interface)] IColor transparencyColor);

        /// <summary>
        /// This overload differs from the group-based get_DynamicGlyph by taking a single
        /// esriDynamicSymbolType. That is why the two can share a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDynamicGlyph get_DynamicGlyph([In] esriDynamicSymbolType dynamicSymbolType);

        /// <summary>
        /// Assigns a glyph to a symbol type. This is one of the ways the state that later draw
        /// calls rely on gets set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DynamicGlyph([In] esriDynamicSymbolType dynamicSymbolType, [In] [MarshalAs(UnmanagedType.Interface)] IDynamicGlyph DynamicGlyph);

        /// <summary>
        /// Scale is kept per symbol type. Both factors come back through [In][Out] refs, so
        /// initialise them before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetScale([In] esriDynamicSymbolType dynamicSymbolType, [In] [Out] ref float scaleX, [In] [Out] ref float scaleY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetScale([In] esriDynamicSymbolType dynamicSymbolType, [In] float scaleX, [In] float scaleY);

        /// <summary>
        /// Returns four float channels for the symbol type through in/out refs. The argument order
        /// is red, green, blue, then alpha.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetColor([In] esriDynamicSymbolType dynamicSymbolType, [In] [Out] ref float Red, [In] [Out] ref float Green, [In] [Out] ref float Blue, [In] [Out] ref float alpha);

        /// <summary>
        /// Takes the channels by value in the same order as GetColor. Swapping alpha with a colour
        /// channel compiles without complaint, because all four are floats.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetColor([In] esriDynamicSymbolType dynamicSymbolType, [In] float Red, [In] float Green, [In] float Blue, [In] float alpha);

        /// <summary>
        /// Rotation alignment is stored per symbol type as an enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriDynamicSymbolRotationAlignment get_RotationAlignment([In] esriDynamicSymbolType dynamicSymbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_RotationAlignment([In] esriDynamicSymbolType dynamicSymbolType, [In] esriDynamicSymbolRotationAlignment dynamicSymbolRotationAlignment);

        /// <summary>
        /// The heading is a float stored per symbol type. The paired set_Heading writes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float get_Heading([In] esriDynamicSymbolType dynamicSymbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Heading([In] esriDynamicSymbolType dynamicSymbolType, [In] float Heading);

        /// <summary>
        /// A per-symbol-type boolean. It is read and written through the get_/set_ pair rather than
        /// through a C# property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Smooth([In] esriDynamicSymbolType dynamicSymbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Smooth([In] esriDynamicSymbolType dynamicSymbolType, [In] bool Smooth);

        /// <summary>
        /// Text alignment properties take no symbol type, so they act on the object as a whole
        /// rather than per type.
        /// </summary>
        public virtual extern esriTextVerticalAlignment TextVerticalAlignment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern esriTextHorizontalAlignment TextHorizontalAlignment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit IDynamicSymbolProperties2 versions of the per-symbol-type members and the two
        /// alignment properties. They are used only through that interface reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDynamicGlyph IDynamicSymbolProperties2.get_DynamicGlyph([In] esriDynamicSymbolType dynamicSymbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicSymbolProperties2.set_DynamicGlyph([In] esriDynamicSymbolType dynamicSymbolType, [In] [MarshalAs(UnmanagedType.Interface)] IDynamicGlyph DynamicGlyph);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicSymbolProperties2.GetScale([In] esriDynamicSymbolType dynamicSymbolType, [In] [Out] ref float scaleX, [In] [Out] ref float scaleY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicSymbolProperties2.SetScale([In] esriDynamicSymbolType dynamicSymbolType, [In] float scaleX, [In] float scaleY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicSymbolProperties2.GetColor([In] esriDynamicSymbolType dynamicSymbolType, [In] [Out] ref float Red, [In] [Out] ref float Green, [In] [Out] ref float Blue, [In] [Out] ref float alpha);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicSymbolProperties2.SetColor([In] esriDynamicSymbolType dynamicSymbolType, [In] float Red, [In] float Green, [In] float Blue, [In] float alpha);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern esriDynamicSymbolRotationAlignment IDynamicSymbolProperties2.get_RotationAlignment([In] esriDynamicSymbolType dynamicSymbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicSymbolProperties2.set_RotationAlignment([In] esriDynamicSymbolType dynamicSymbolType, [In] esriDynamicSymbolRotationAlignment dynamicSymbolRotationAlignment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern float IDynamicSymbolProperties2.get_Heading([In] esriDynamicSymbolType dynamicSymbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicSymbolProperties2.set_Heading([In] esriDynamicSymbolType dynamicSymbolType, [In] float Heading);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IDynamicSymbolProperties2.get_Smooth([In] esriDynamicSymbolType dynamicSymbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicSymbolProperties2.set_Smooth([In] esriDynamicSymbolType dynamicSymbolType, [In] bool Smooth);

        extern esriTextVerticalAlignment IDynamicSymbolProperties2.TextVerticalAlignment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern esriTextHorizontalAlignment IDynamicSymbolProperties2.TextHorizontalAlignment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The offset is stored per symbol type as two floats. It is read back through in/out refs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetOffset([In] esriDynamicSymbolType dynamicSymbolType, [In] [Out] ref float OffsetX, [In] [Out] ref float OffsetY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOffset([In] esriDynamicSymbolType dynamicSymbolType, [In] float OffsetX, [In] float OffsetY);

        /// <summary>
        /// A per-symbol-type boolean, read and written through the get_/set_ method pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseReferenceScale([In] esriDynamicSymbolType dynamicSymbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseReferenceScale([In] esriDynamicSymbolType dynamicSymbolType, [In] bool UseReferenceScale);

        /// <summary>
        /// Margins are ordered Left, Top, Right, Bottom. GetMarkerToTextOffset2 uses top, bottom,
        /// left, right instead, so check the order when copying values between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTextBoxMargins([In] [Out] ref float Left, [In] [Out] ref float Top, [In] [Out] ref float Right, [In] [Out] ref float Bottom);

        /// <summary>
        /// Setter counterpart of GetTextBoxMargins. It takes the same Left, Top, Right, Bottom
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTextBoxMargins([In] float Left, [In] float Top, [In] float Right, [In] float Bottom);

        /// <summary>
        /// Only a horizontal alignment exists for the text box. There is no vertical counterpart in
        /// this class.
        /// </summary>
        public virtual extern esriTextHorizontalAlignment TextBoxHorizontalAlignment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// These two booleans are separate flags for the text box fill and for its line. Each is
        /// read and written on its own.
        /// </summary>
        public virtual extern bool TextBoxUseDynamicFillSymbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern bool TextBoxUseDynamicLineSymbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Leading, character spacing and word spacing are plain float properties. They have no
        /// symbol-type argument.
        /// </summary>
        public virtual extern float TextLeading
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern float TextCharacterSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern float TextWordSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// A boolean text direction flag. It is forwarded to the native object on every get or set.
        /// </summary>
        public virtual extern bool TextRightToLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Measures a string. The text goes in as a BSTR, and sizeX and sizeY are overwritten
        /// through in/out refs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTextSize([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [Out] ref float sizeX, [In] [Out] ref float sizeY);

        /// <summary>
        /// A boolean line setting that applies to the object as a whole rather than per symbol
        /// type.
        /// </summary>
        public virtual extern bool LineContinuePattern
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// A single X/Y offset pair. The four-sided GetMarkerToTextOffset2 below is a separate
        /// member, not an overload of this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMarkerToTextOffset([In] [Out] ref float XOffset, [In] [Out] ref float YOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMarkerToTextOffset([In] float XOffset, [In] float YOffset);

        /// <summary>
        /// The number in each DrawCompoundMarker name is the count of strings placed around the
        /// point. Version 1 takes only the top text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawCompoundMarker1([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop);

        /// <summary>
        /// Two strings: top and bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawCompoundMarker2([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom);

        /// <summary>
        /// Four strings: top, bottom, left and right.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawCompoundMarker4([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft, [In] [MarshalAs(UnmanagedType.BStr)] string textRight);

        /// <summary>
        /// Six strings: top, bottom, two on the left and two on the right. The left strings come
        /// before the right ones in the parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawCompoundMarker6([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft1, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft2, [In] [MarshalAs(UnmanagedType.BStr)] string textRight1, [In] [MarshalAs(UnmanagedType.BStr)] string textRight2);

        /// <summary>
        /// Eight strings: top, bottom, then three left strings, then three right strings (1 + 1 + 3
        /// + 3).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawCompoundMarker8([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft1, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft2, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft3, [In] [MarshalAs(UnmanagedType.BStr)] string textRight1, [In] [MarshalAs(UnmanagedType.BStr)] string textRight2, [In] [MarshalAs(UnmanagedType.BStr)] string textRight3);

        /// <summary>
        /// Ten strings: top, bottom, four left, four right, so 1 + 1 + 4 + 4 = 10. Every string is
        /// a separate BSTR parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawCompoundMarker10([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft1, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft2, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft3, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft4, [In] [MarshalAs(UnmanagedType.BStr)] string textRight1, [In] [MarshalAs(UnmanagedType.BStr)] string textRight2, [In] [MarshalAs(UnmanagedType.BStr)] string textRight3, [In] [MarshalAs(UnmanagedType.BStr)] string textRight4);

        /// <summary>
        /// Explicit IDynamicCompoundMarker2 versions of the offset and compound-marker members.
        /// Their parameters are identical to the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicCompoundMarker2.GetMarkerToTextOffset([In] [Out] ref float XOffset, [In] [Out] ref float YOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicCompoundMarker2.SetMarkerToTextOffset([In] float XOffset, [In] float YOffset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicCompoundMarker2.DrawCompoundMarker1([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicCompoundMarker2.DrawCompoundMarker2([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicCompoundMarker2.DrawCompoundMarker4([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft, [In] [MarshalAs(UnmanagedType.BStr)] string textRight);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicCompoundMarker2.DrawCompoundMarker6([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft1, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft2, [In] [MarshalAs(UnmanagedType.BStr)] string textRight1, [In] [MarshalAs(UnmanagedType.BStr)] string textRight2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicCompoundMarker2.DrawCompoundMarker8([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft1, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft2, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft3, [In] [MarshalAs(UnmanagedType.BStr)] string textRight1, [In] [MarshalAs(UnmanagedType.BStr)] string textRight2, [In] [MarshalAs(UnmanagedType.BStr)] string textRight3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDynamicCompoundMarker2.DrawCompoundMarker10([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.BStr)] string textTop, [In] [MarshalAs(UnmanagedType.BStr)] string textBottom, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft1, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft2, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft3, [In] [MarshalAs(UnmanagedType.BStr)] string textLeft4, [In] [MarshalAs(UnmanagedType.BStr)] string textRight1, [In] [MarshalAs(UnmanagedType.BStr)] string textRight2, [In] [MarshalAs(UnmanagedType.BStr)] string textRight3, [In] [MarshalAs(UnmanagedType.BStr)] string textRight4);

        /// <summary>
        /// Four separate offsets, in the order top, bottom, left, right. All come back through
        /// in/out refs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMarkerToTextOffset2([In] [Out] ref float markerToTop, [In] [Out] ref float markerToBottom, [In] [Out] ref float markerToLeft, [In] [Out] ref float markerToRight);

        /// <summary>
        /// Takes the four offsets in the same top, bottom, left, right order as the getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMarkerToTextOffset2([In] float markerToTop, [In] float markerToBottom, [In] float markerToLeft, [In] float markerToRight);

        /// <summary>
        /// Spacing comes back as an X/Y pair through in/out refs. The paired setter takes the same
        /// two values by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTextSpacing([In] [Out] ref float textSpacingX, [In] [Out] ref float textSpacingY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTextSpacing([In] float textSpacingX, [In] float textSpacingY);

        /// <summary>
        /// A boolean text option. It is forwarded directly to the native object.
        /// </summary>
        public virtual extern bool TextAutoAdjust
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Each side takes a string array, so any number of lines can go at the centre, left,
        /// right, top and bottom. With [In] on a by-ref parameter, marshalling runs only from
        /// caller to callee, so native changes to the arrays are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawArrayMarker([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] ref string[] textCenter, [In] ref string[] textLeft, [In] ref string[] textRight, [In] ref string[] textTop, [In] ref string[] textBottom);

        /// <summary>
        /// Screen-coordinate counterpart of DrawArrayMarker. It has the same five arrays in the
        /// same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawScreenArrayMarker([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] ref string[] textCenter, [In] ref string[] textLeft, [In] ref string[] textRight, [In] ref string[] textTop, [In] ref string[] textBottom);

        /// <summary>
        /// Standard COM connection-point enumeration. The enumerator comes back through an out
        /// parameter rather than as the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid names the outgoing interface being asked for. The returned connection point is
        /// where an event sink is advised, and the GUID is passed by ref to match the COM
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

        /// <summary>
        /// This method and the ones below implement IActiveViewEvents. When a view notifies this
        /// object, each call is forwarded into the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. That is how the
        /// changed item reaches native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([In] [MarshalAs(UnmanagedType.Struct)] object Item);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([In] [MarshalAs(UnmanagedType.Struct)] object Item);

        /// <summary>
        /// Carries both the item, as a VARIANT, and the index it moved to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([In] [MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();

        /// <summary>
        /// Carries the view, the draw phase, a VARIANT payload and the affected envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([In] [MarshalAs(UnmanagedType.Interface)] IActiveView View, [In] esriViewDrawPhase phase, [In] [MarshalAs(UnmanagedType.Struct)] object Data, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);

        /// <summary>
        /// The index is a 16-bit short here, unlike the int indexes used elsewhere in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([In] short Index, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, esriDrawPhase phase);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();

        /// <summary>
        /// The methods from here to the end implement ITransformEvents. Each receives the display
        /// transformation that changed as sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

        /// <summary>
        /// sizeChanged reports whether the size changed along with the bounds. The same flag
        /// appears on DeviceFrameUpdated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

        /// <summary>
        /// Resolution, rotation and units changes each have their own notification, and all take
        /// only the sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);
    }
}
