/*
 * Declares runtime wrappers for four creatable COM classes: a text symbol, an editor for text
 * symbols, an exporter and that exporter's property page. Every member is extern with
 * InternalCall, so no body runs in managed code; the runtime forwards each call to the COM object
 * that new creates from the class's Guid. Public virtual members answer calls made on the class
 * type, and on any listed interface member that has no explicit version here. Explicit members are
 * reached only through a reference of their interface type. The marshaling attributes set how
 * strings, interface pointers, handles and variants cross the boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
   /// <summary>
   /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
   /// listed interfaces. Several of them share member names, so the class pairs public members with
   /// explicit ones, and which one runs depends on the static type of the caller's reference.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   [Guid("B65A3E74-2993-11D1-9A43-0080C7EC5C96")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComImport()]
   public class TextSymbolClass : TextSymbol, IFormattedTextSymbol, ISimpleTextSymbol, 
      IMapLevel, ISymbol, ISymbolRotation, IMask, IPersistStream, IPersist, IClone, 
      IDisplayName, IPropertySupport, ITextParserSupport, IQueryGeometry
   {
        /// <summary>
        /// Explicit raster-operation property of the Display library's ISymbol. It is visible only
        /// through a reference of that interface type, and both accessors go straight to the COM
        /// object.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
       #region TextSymbol Members

       /// <summary>
       /// The caller passes a device-context handle as an int, a transformation and the string, and
       /// gets the width and height back through the two out parameters. A call made through an
       /// ISimpleTextSymbol reference reaches the explicit version further down instead.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void GetTextSize([In, 
      ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] 
      ITransformation Transformation, [In, MarshalAs(UnmanagedType.BStr)] string Text, 
      out double xSize, out double ySize);
   
       #endregion

       #region ISimpleTextSymbolCoClass Members

        /// <summary>
        /// The font crosses as an OLE font dispatch interface pointer in both directions, so the
        /// getter hands back a COM object, not a managed font.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
       extern stdole.IFontDisp ISimpleTextSymbol.Font
       {
           [return: ComAliasName("stdole.IFontDisp")]
           [return: MarshalAs(UnmanagedType.Interface)]
           [MethodImpl(MethodImplOptions.InternalCall)]
           get;
           [MethodImpl(MethodImplOptions.InternalCall)]
           [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
           set; 
       }
       /// <summary>
       /// A plain double passed by value. Nothing on this side checks its range, so any limit comes
       /// from the COM object.
       /// </summary>
       extern double ISimpleTextSymbol.Size
       {
           [MethodImpl(MethodImplOptions.InternalCall)]
           get;
           [MethodImpl(MethodImplOptions.InternalCall)]
           [param: In]
           set; 
       }
       /// <summary>
       /// The color travels as an IColor interface pointer in both directions.
       /// </summary>
       extern IColor ISimpleTextSymbol.Color
       {
           [return: MarshalAs(UnmanagedType.Interface)]
           [MethodImpl(MethodImplOptions.InternalCall)]
           get;
           [MethodImpl(MethodImplOptions.InternalCall)]
           [param: In, MarshalAs(UnmanagedType.Interface)]
           set; 
       }
      
       /// <summary>
       /// ComAliasName only records the enum's type-library name; the value itself is marshaled as
       /// the enum's underlying integer.
       /// </summary>
       [ComAliasName("ESRI.ArcObjects.Core.esriTextVerticalAlignment")]
       extern esriTextVerticalAlignment ISimpleTextSymbol.VerticalAlignment
       {
          [return: ComAliasName("ESRI.ArcObjects.Core.esriTextVerticalAlignment")]
          [MethodImpl(MethodImplOptions.InternalCall)]
          get;
          [MethodImpl(MethodImplOptions.InternalCall)]
          [param: In, ComAliasName("ESRI.ArcObjects.Core.esriTextVerticalAlignment")]
          set;
       }
       /// <summary>
       /// Follows the same pattern as the vertical alignment: an enum whose alias attribute is
       /// metadata only.
       /// </summary>
       [ComAliasName("ESRI.ArcObjects.Core.esriTextHorizontalAlignment")]
       extern esriTextHorizontalAlignment ISimpleTextSymbol.HorizontalAlignment
      {
          [return: ComAliasName("ESRI.ArcObjects.Core.esriTextHorizontalAlignment")]
          [MethodImpl(MethodImplOptions.InternalCall)]
          get; 
          [MethodImpl(MethodImplOptions.InternalCall)]
          [param: In, ComAliasName("ESRI.ArcObjects.Core.esriTextHorizontalAlignment")]
          set; 
       }
       /// <summary>
       /// Like Size, a bare double whose unit and range are left to the COM object.
       /// </summary>
       extern double ISimpleTextSymbol.Angle
       {
           [MethodImpl(MethodImplOptions.InternalCall)]
           get; 
           [MethodImpl(MethodImplOptions.InternalCall)]
           [param: In]
           set; 
       }
       /// <summary>
       /// A bool with no MarshalAs, so it uses the default COM-interop bool marshaling.
       /// </summary>
       extern bool ISimpleTextSymbol.RightToLeft
       {
           [MethodImpl(MethodImplOptions.InternalCall)]
           get;
           [MethodImpl(MethodImplOptions.InternalCall)]
           [param: In]
           set; 
       }
       /// <summary>
       /// The string crosses as a BSTR both ways. The marshaler creates and releases the BSTR
       /// around each call, so the managed caller only ever handles string.
       /// </summary>
       extern string ISimpleTextSymbol.Text
       {
           [return: MarshalAs(UnmanagedType.BStr)]
           [MethodImpl(MethodImplOptions.InternalCall)]
           get;
           [MethodImpl(MethodImplOptions.InternalCall)]
           [param: In, MarshalAs(UnmanagedType.BStr)]
           set; 
       }
       /// <summary>
       /// Has the same parameters as the public GetTextSize. A caller holding an ISimpleTextSymbol
       /// reference reaches this one, while a caller holding the class type reaches the public one.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern void ISimpleTextSymbol.GetTextSize([In, 
      ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, 
      MarshalAs(UnmanagedType.Interface)] ITransformation Transformation, [In, 
      MarshalAs(UnmanagedType.BStr)] string Text, out double xSize, out double ySize);
   
       #endregion

       #region ISymbolCoClass Members

       /// <summary>
       /// Receives the device-context handle and the transformation. Draw's signature carries
       /// neither, so drawing depends on the state this call sets up.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void SetupDC([In, 
      ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, 
      MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
       /// <summary>
       /// Takes no arguments, so it works on the context state the object holds from SetupDC.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void ResetDC();
       /// <summary>
       /// Only the geometry is passed, as an interface pointer. The device context and the
       /// transformation come from the object's state set up by SetupDC.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void Draw([In, 
      MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
   
       #endregion

       #region IMaskCoClass Members

       /// <summary>
       /// Returns nothing; the result is written into the Boundary polygon that the caller passes
       /// in. The caller therefore has to create that polygon before the call and read it
       /// afterwards. The device context and display transform are passed directly here, not taken
       /// from SetupDC.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void QueryBoundary([In, 
      ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, 
      MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, 
      [In, MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, 
      [In, MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
   
       #endregion

       #region IPersistStreamCoClass Members

       /// <summary>
       /// Reports the CLSID through an out Guid. This public method serves calls made on the class
       /// type, and a cast to IPersist reaches the explicit version below.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void GetClassID(out Guid pClassID);
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void IsDirty();
       /// <summary>
       /// IStream reads start at the stream's current position. A caller restoring several objects
       /// from one stream has to load them in the same order they were saved.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void Load([In, 
      MarshalAs(UnmanagedType.Interface)] IStream pstm);
       /// <summary>
       /// fClearDirty is a COM BOOL carried as an int. Nonzero asks the object to clear its dirty
       /// state after writing, and zero leaves that state as it was.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void Save([In, 
      MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
       /// <summary>
       /// Returns, as a 64-bit unsigned struct, an upper bound on the bytes Save would write. A
       /// caller can use it to size a stream before saving.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

       #endregion

      #region IPersist Members

      /// <summary>
      /// Takes the same out parameter as the public GetClassID, but is reached only through an
      /// IPersist reference.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      extern void IPersist.GetClassID(out Guid pClassID);

      #endregion

      #region IClone Members

      /// <summary>
      /// Returns the copy typed as IClone. To use it as a symbol, the caller has to cast it to the
      /// class or to another listed interface.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern IClone Clone();
      /// <summary>
      /// Takes the source as an IClone. The copying happens inside the COM object, and nothing is
      /// returned.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void Assign([In, 
      MarshalAs(UnmanagedType.Interface)] IClone src);
      /// <summary>
      /// Both comparisons take the other object as IClone and return a bool. What separates equal
      /// from identical is decided by the COM object, not here.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool IsEqual([In, 
      MarshalAs(UnmanagedType.Interface)] IClone other);
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool IsIdentical([In, 
      MarshalAs(UnmanagedType.Interface)] IClone other);

      #endregion

      #region IPropertySupport Members

      /// <summary>
      /// Applies and CanApply accept any COM object as a raw IUnknown and answer with a bool.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool Applies([In, 
      MarshalAs(UnmanagedType.IUnknown)] object pUnk);
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern bool CanApply([In, 
      MarshalAs(UnmanagedType.IUnknown)] object pUnk);
      /// <summary>
      /// Returns an object marshaled as IUnknown, so the caller has to cast the result to the
      /// interface it needs.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.IUnknown)]
      public virtual extern object Apply([In, 
      MarshalAs(UnmanagedType.IUnknown)] object NewObject);

      #endregion

      #region IQueryGeometry Members

      /// <summary>
      /// The result comes back as a return value built from DrawGeometry, the device context and
      /// the display transform. QueryEnvelope, by contrast, fills an object the caller supplies.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      public virtual extern IGeometry GetGeometry([In, 
      ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, 
      MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, 
      [In, MarshalAs(UnmanagedType.Interface)] IGeometry DrawGeometry);
      /// <summary>
      /// Writes into the Envelope the caller passes instead of returning one, so the caller must
      /// create the envelope first.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void QueryEnvelope([In, 
      ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In, 
      MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, 
      [In, MarshalAs(UnmanagedType.Interface)] IGeometry DrawGeometry, 
      [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope);

      #endregion
        // Members of interfaces the class lists, as their declaring library has them.
        extern double global::ESRI.ArcGIS.Display.ITextSymbol.Size { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Method form of a property that takes a parameter. It takes the object as IUnknown,
        /// returns another IUnknown-marshaled object, and is reachable only through an
        /// IPropertySupport reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
        extern object global::ESRI.ArcGIS.esriSystem.IPropertySupport.get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
   }

   /// <summary>
   /// Creatable COM class exposing one method, reached through the class or through
   /// ITextSymbolEditor.
   /// </summary>
   [ComImport()]
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   [ClassInterface(ClassInterfaceType.None)]
   [Guid("95CF95D0-2819-11D3-80DC-0080C79F0371")]
   public class TextSymbolEditorClass : TextSymbolEditor, ITextSymbolEditor
   {
      /// <summary>
      /// The symbol is passed by ref with In and Out, so after the call the variable may refer to a
      /// different COM object than the one passed in. Read the variable again rather than keeping
      /// the old reference. hWnd is a window handle carried as an int.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern bool EditTextSymbol([In, Out, MarshalAs(UnmanagedType.Interface)] 
      ref ITextSymbol TextSymbol, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
   }
  
   /// <summary>
   /// Lists both IExporter and IExporter2, which share StartExporting and FinishExporting. Those
   /// two are therefore declared once as public methods and once as explicit IExporter2 members.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   [Guid("39C10487-B0FA-4F2B-AC7B-C76E0BCE9A95")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComImport()]
   public class TiffExporterClass : TiffExporter, ITiffExporter, IExporter, IExporter2, 
      IExporterPriority, IWorldFileSettings, IOutputCleanup
   {

      /// <summary>
      /// Returns an OLE handle as an int. FinishExporting takes no arguments, so it works on the
      /// export state held by the same object.
      /// </summary>
      [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern int StartExporting();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void FinishExporting();

      /// <summary>
      /// A get-only BSTR property; there is no setter, so the value comes from the COM object
      /// alone. Filter and FileExtension below follow the same pattern.
      /// </summary>
      extern string IExporter2.Name
      {
         [return: MarshalAs(UnmanagedType.BStr)]
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         get;
      }

      extern string IExporter2.Filter
      {
         [return: MarshalAs(UnmanagedType.BStr)]
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         get;
      }

      extern string IExporter2.FileExtension
      {
         [return: MarshalAs(UnmanagedType.BStr)]
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         get;
      }

      /// <summary>
      /// The setter takes an IEnvelope interface pointer and the getter returns one.
      /// </summary>
      extern IEnvelope IExporter2.PixelBounds
      {
         [return: MarshalAs(UnmanagedType.Interface)]
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [param: In, MarshalAs(UnmanagedType.Interface)]
         set;
      }

      /// <summary>
      /// A read-write BSTR property with the same marshaling as Name, but this one the caller can
      /// set.
      /// </summary>
      extern string IExporter2.ExportFileName
      {
         [return: MarshalAs(UnmanagedType.BStr)]
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [param: In, MarshalAs(UnmanagedType.BStr)]
         set;
      }

      /// <summary>
      /// A 16-bit signed value. A value computed as an int has to fit in -32768 to 32767 before it
      /// is cast to short; for example, casting 40000 gives 40000 - 65536 = -25536.
      /// </summary>
      extern short IExporter2.Resolution
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [param: In]
         set;
      }

      /// <summary>
      /// A read-write bool using the default COM-interop bool marshaling.
      /// </summary>
      extern bool IExporter2.ClipToGraphicExtent
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [param: In]
         set;
      }

      /// <summary>
      /// Reached only through an IExporter2 reference. Calls on the class type go to the public
      /// StartExporting above.
      /// </summary>
      [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern int IExporter2.StartExporting();

      /// <summary>
      /// IExporter2 counterpart of the public FinishExporting, reached through that interface only.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IExporter2.FinishExporting();

      /// <summary>
      /// Takes and returns nothing, so whatever it acts on is state the exporter already holds.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Cleanup();
   }

   /// <summary>
   /// Implements the OLE IPropertyPage contract together with three page interfaces that reuse
   /// names such as Activate, Show, Apply and Cancel. Overloads are told apart by their parameters,
   /// and the remaining clashes are split into explicit implementations.
   /// </summary>
   [ComImport()]
   [Guid("B664E842-7D2C-417C-AAE1-9249661F366C")]
   [TypeLibType(TypeLibTypeFlags.FCanCreate)]
   [ClassInterface(ClassInterfaceType.None)]
   public class TiffExporterPropertyPageClass : TiffExporterPropertyPage, IPropertyPage, 
      IComPropertyPage, IComPropertyPage2, IPropertyPageContext
   {
      /// <summary>
      /// Under the OLE property-page contract, the page site is handed to the page before Activate.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void SetPageSite([In, 
      MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
      /// <summary>
      /// The parent window is passed by ref as a remotable handle and the page rectangle by ref as
      /// a RECT. bModal is an int flag where nonzero means modal.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Activate([In, 
      ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, 
      [In] ref tagRECT pRect, [In] int bModal);
      /// <summary>
      /// This public Deactivate serves calls made on the class type. IComPropertyPage and
      /// IComPropertyPage2 references reach their own explicit Deactivate below.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Deactivate();
      /// <summary>
      /// Fills a PROPPAGEINFO struct through the out parameter.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
      /// <summary>
      /// cObjects is an unsigned count, and the objects go by ref as IUnknown. The ISet overload
      /// further down is a separate method, chosen by the argument's type.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void SetObjects([In] uint cObjects, 
      [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
      /// <summary>
      /// Takes a window show command as an unsigned value. The parameterless Show below is a
      /// separate overload.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Show([In] uint nCmdShow);
      /// <summary>
      /// The new page rectangle is passed by ref as a tagRECT.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Move([In] ref tagRECT pRect);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void IsPageDirty();
      /// <summary>
      /// Serves calls made on the class type; casts to IComPropertyPage or IComPropertyPage2 reach
      /// the explicit Apply members below.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Apply();
      /// <summary>
      /// pszHelpDir is marshaled as a null-terminated UTF-16 pointer (LPWStr), not as a BSTR like
      /// the other strings here.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] 
      string pszHelpDir);
      /// <summary>
      /// The message is passed by ref as a tagMSG struct.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
      /// <summary>
      /// A parameterless overload that returns an OLE handle as an int, distinct from the
      /// three-argument Activate above. IComPropertyPage2 callers reach their own explicit Activate
      /// instead.
      /// </summary>
      [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern int Activate();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IComPropertyPage.Deactivate();
      /// <summary>
      /// Takes the candidate objects as an ISet and returns a bool. The object-typed Applies
      /// further down is a different overload, picked when the argument's static type is object.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern bool Applies([In, 
      MarshalAs(UnmanagedType.Interface)] ISet Objects);
      /// <summary>
      /// The ISet overload of SetObjects; its parameter type separates it from the count-and-ref
      /// form above.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void SetObjects([In, 
      MarshalAs(UnmanagedType.Interface)] ISet Objects);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Show();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Hide();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IComPropertyPage.Apply();
      /// <summary>
      /// The public Cancel serves calls made on the class type. IComPropertyPage2 and
      /// IPropertyPageContext each have an explicit Cancel below.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Cancel();
      [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern int IComPropertyPage2.Activate();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IComPropertyPage2.Deactivate();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern bool IComPropertyPage2.Applies([In, 
      MarshalAs(UnmanagedType.Interface)] ISet Objects);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IComPropertyPage2.SetObjects([In, 
      MarshalAs(UnmanagedType.Interface)] ISet Objects);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IComPropertyPage2.Show();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IComPropertyPage2.Hide();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IComPropertyPage2.Apply();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IComPropertyPage2.Cancel();
      /// <summary>
      /// Returns a bool asking whether cancelling is allowed, separate from Cancel itself.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern bool QueryCancel();
      /// <summary>
      /// UnmanagedType.Struct marshals the object as a VARIANT, so a managed array passed here
      /// crosses as a SAFEARRAY inside that VARIANT.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern bool Applies([In, 
      MarshalAs(UnmanagedType.Struct)] object unkArray);
      /// <summary>
      /// Both the argument and the result cross as VARIANTs, so the caller has to cast the returned
      /// object.
      /// </summary>
      [return: MarshalAs(UnmanagedType.Struct)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern object CreateCompatibleObject([In, 
      MarshalAs(UnmanagedType.Struct)] object kind);
      /// <summary>
      /// The object crosses as a VARIANT and nothing is returned; any effect stays inside the page.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void QueryObject([In, 
      MarshalAs(UnmanagedType.Struct)] object theObject);
      /// <summary>
      /// Looks up a help file by control ID and returns it as a BSTR. GetHelpId below does the same
      /// lookup for an int ID.
      /// </summary>
      [return: MarshalAs(UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern string GetHelpFile([In] int controlID);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern int GetHelpId([In] int controlID);
      /// <summary>
      /// Reached only through an IPropertyPageContext reference; calls on the class type go to the
      /// public Cancel.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      extern void IPropertyPageContext.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// An explicit BSTR title property. The matching IComPropertyPage2 title further down is a
        /// separate member with its own accessors.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A set-only property: the site can be handed to the page, but there is no getter to read
        /// it back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IComPropertyPage2 exposes the help-context lookup as an indexer keyed by control ID,
        /// where IComPropertyPage declares it as the get_HelpContextID method.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId gives the dispatch identifier used when the member is called late-bound through
        /// IDispatch.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// A get-only int, reachable only through an IPropertyPageContext reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
   }
}
