/*
 * Declares the managed wrapper class for the COM coclass whose CLSID is given in the Guid
 * attribute; with ComImport and FCanCreate, `new Jp2PictureElementClass()` has the runtime create
 * that COM object. No member has a managed body: each is extern with InternalCall, so every call
 * is dispatched by the interop runtime into the native object, and a failing HRESULT comes back as
 * a managed exception. All state, such as picture, geometry, name and border, lives in that one
 * native object, so every interface view reads and writes the same instance. Interfaces that
 * repeat a member name get separate explicit implementations, reached by casting. Public virtual
 * members can be called straight on the class reference. This code imposes no call order; any
 * ordering rules belong to the native object.
 */
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcGIS;

    //--------------------------------------------------------------------------//
    //  Coclass: Jp2PictureElementClass
    //--------------------------------------------------------------------------//
    //
    //  This type implements the following ESRI interfaces:
    //      IElement
    //      IElementProperties
    //      IElementProperties2
    //      IElementProperties3
    //      IFrameElement
    //      IFrameDraw
    //      IFrameProperties
    //      IPictureElement
    //      IPictureElement2
    //      IPictureElement3
    //      IPictureElement4
    //      IPictureElement5
    //      IGraphicElement
    //      IBoundsProperties
    //      IOlePictureElement
    //      ITransform2D
    //      IPropertySupport
    //      IPersistStream
    //      IClone
    //
    //  This type wraps the following COM Coclasses
    //      CLSID: 8BBF863B-D0C7-4B5F-88B0-21D5A4CA06FD
    //--------------------------------------------------------------------------//
    [ComImport]
    [Guid("8BBF863B-D0C7-4B5F-88B0-21D5A4CA06FD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Jp2PictureElementClass : Jp2PictureElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IPictureElement2, IPictureElement3, IPictureElement4, IPictureElement5, IGraphicElement, IBoundsProperties, IOlePictureElement, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// Explicit implementation, so it is reachable only through an IFrameElement reference. It
        /// has no MarshalAs, but interface-typed members marshal as interface pointers by default,
        /// which is the same wire form as IFrameProperties.Border further down. The two remain
        /// distinct interface slots.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Returns nothing, so the caller must pass an already constructed envelope; any bounds
        /// reach the caller only through that object, not through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

        //
        // IElement Interface Implementation
        //

        #region IElement Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);

        /// <summary>
        /// Takes the point and tolerance by value and returns only a boolean, so the caller learns
        /// whether there was a hit but not what was hit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);

        #endregion

        /// <summary>
        /// Takes the target display and a cancel tracker. Both are marshaled as COM interface
        /// pointers, so any object passed must expose those COM interfaces and not just a managed
        /// look-alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

        /// <summary>
        /// Public virtual, so callable directly on the class. Nothing in this wrapper records
        /// whether Activate or Deactivate has been called; any such state lives only in the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

        /// <summary>
        /// Has no parameters and no result, so only a thrown exception shows that the native call
        /// failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        #region IElementProperties2 Members

        /// <summary>
        /// IElementProperties, IElementProperties2 and IElementProperties3 each declare Name, and
        /// each has its own slot, so each needs its own explicit implementation. For example,
        /// `((IElementProperties3)el).Name = "x"` uses the slot declared further down, not this
        /// one. Values cross as BSTR strings.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IElementProperties2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Paired read/write string, marshaled as BSTR both ways. As with Name, it is reachable
        /// only through an IElementProperties2 reference.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IElementProperties2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Plain boolean property with no marshaling override. It is duplicated on
        /// IElementProperties3, and each copy is reached only through its own interface.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IElementProperties2.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a COM VARIANT. Whatever is stored must be
        /// convertible to one, such as a number, a string or a COM object, or the marshaler throws
        /// before the native call.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties2.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Public, so `el.CanRotate()` binds here. The IElementProperties3 version declared below
        /// is a separate explicit slot and needs a cast to reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        #endregion

        #region IElementProperties3 Members

        /// <summary>
        /// Same shape as the IElementProperties2 Name, but bound to the IElementProperties3 slot.
        /// Changing one declaration does not change the other.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IElementProperties3.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ESRI.ArcGIS.Carto.IElementProperties3.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IElementProperties3.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Same VARIANT marshaling as the IElementProperties2 copy. The value must still be
        /// VARIANT-convertible when set through this interface.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties3.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Explicit copy of CanRotate for IElementProperties3. It is invoked only when the element
        /// is held as that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Carto.IElementProperties3.CanRotate();

        /// <summary>
        /// ReferenceScale exists only on IElementProperties3 among the element-property interfaces
        /// shown here, so callers holding IElementProperties2 must cast to reach it.
        /// </summary>
        extern double ESRI.ArcGIS.Carto.IElementProperties3.ReferenceScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        #endregion

        /// <summary>
        /// Shares the parameter shape of Draw (display plus cancel tracker). These public members
        /// sit outside any region and are callable directly on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        /// <summary>
        /// Same parameters as DrawBackground and DrawForeground, so a caller can switch between the
        /// three without changing arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        /// <summary>
        /// Public virtual; it takes the same display and tracker pair and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawForeground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        /// <summary>
        /// Public entry for importing by file name, marshaled as BSTR. The IPictureElement2 to
        /// IPictureElement5 copies below are separate explicit slots with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);

        #region IPictureElement2 Members

        /// <summary>
        /// Read-only, with no setter in the declaration. The description can only be read through
        /// this interface view.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IPictureElement2.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcGIS.Carto.IPictureElement2.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Getter only, so the ratio cannot be assigned here. The MaintainAspectRatio flag below is
        /// the writable setting next to it.
        /// </summary>
        extern double ESRI.ArcGIS.Carto.IPictureElement2.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement2.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read/write boolean. The same property appears on IPictureElement through
        /// IPictureElement5, each as its own explicit slot.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement2.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement2.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);

        #endregion

        #region IPictureElement3 Members

        /// <summary>
        /// Both arguments are [In, Out] refs, so values are copied into the native call and copied
        /// back after it. C# requires them to be assigned first. For example, with `double w = 0, h
        /// = 0; el.QueryIntrinsicSize(ref w, ref h);` w and h then hold whatever the native side
        /// wrote.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);

        extern string ESRI.ArcGIS.Carto.IPictureElement3.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcGIS.Carto.IPictureElement3.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double ESRI.ArcGIS.Carto.IPictureElement3.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement3.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement3.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement3.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Explicit IPictureElement3 copy of the public QueryIntrinsicSize. It uses the same in/out
        /// ref semantics and is reached only through a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement3.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);

        /// <summary>
        /// Read-only boolean that first appears on IPictureElement3 and is repeated on
        /// IPictureElement4 and IPictureElement5.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement3.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        #endregion

        #region IPictureElement4 Members

        extern string ESRI.ArcGIS.Carto.IPictureElement4.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcGIS.Carto.IPictureElement4.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double ESRI.ArcGIS.Carto.IPictureElement4.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement4.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement4.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement4.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement4.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);

        extern bool ESRI.ArcGIS.Carto.IPictureElement4.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ComAliasName is metadata only and does not change marshaling. The handle crosses as a
        /// plain 32-bit int, and it is read-only here.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int ESRI.ArcGIS.Carto.IPictureElement4.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        #endregion

        #region IPictureElement5 Members

        extern string ESRI.ArcGIS.Carto.IPictureElement5.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string ESRI.ArcGIS.Carto.IPictureElement5.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double ESRI.ArcGIS.Carto.IPictureElement5.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement5.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IPictureElement5.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement5.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IPictureElement5.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);

        extern bool ESRI.ArcGIS.Carto.IPictureElement5.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same 32-bit int handle as on IPictureElement4, exposed again as a separate
        /// IPictureElement5 slot.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int ESRI.ArcGIS.Carto.IPictureElement5.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// Path is the only read/write string added by IPictureElement5. It is marshaled as BSTR in
        /// both directions.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IPictureElement5.Path
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        #endregion

        #region IOlePictureElement Members

        /// <summary>
        /// The argument is marshaled as a VARIANT, so only values the interop marshaler can convert
        /// to a VARIANT can be passed without an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportFromVariant([In, MarshalAs(UnmanagedType.Struct)] object v);

        /// <summary>
        /// Takes an OLE picture via the stdole IPictureDisp interface. This gives a way to import
        /// besides a file name or a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportPicture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pictureDisp);

        #endregion

        #region ITransform2D Members

        /// <summary>
        /// The two offsets are passed by value. No [In] attribute is needed because value
        /// parameters are input-only by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        /// <summary>
        /// The displacement is given as a line object rather than two numbers. The interface
        /// pointer is passed in only, since no ref or out is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine v);

        /// <summary>
        /// Takes an origin point and separate x and y factors, so the two axes can be scaled by
        /// different amounts in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double sx, double sy);

        /// <summary>
        /// Takes an origin point and one angle value. The units of the angle are not declared in
        /// this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double rotationAngle);

        /// <summary>
        /// The direction enum and the transformation object are both passed in. The element changes
        /// in place because the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);

        #endregion

        #region IPropertySupport Members

        /// <summary>
        /// The argument is marshaled as a raw IUnknown pointer, so any COM object can be offered.
        /// The method returns only a boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Same IUnknown argument as Applies, with a boolean result. Neither method changes the
        /// argument through the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// SpecialName marks this as the accessor of an indexed property. C# callers still call it
        /// as a method, `el.get_Current(obj)`, and receive an IUnknown-marshaled object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Returns an object marshaled as IUnknown. Callers must cast it to the interface they
        /// need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);

        #endregion

        #region IPersistStream Members

        /// <summary>
        /// Declared out, so nothing is passed in. The runtime fills the Guid from the native
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Declared void, so the caller receives no status value from it. Only a failing HRESULT
        /// surfaces, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads from an esriSystem IStream passed as an interface pointer. The stream is supplied
        /// by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as int, so 0 means false and any nonzero value means
        /// true. For example, pass 1 to ask for the dirty flag to be cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Out struct, so the caller passes an uninitialized _ULARGE_INTEGER and reads the filled
        /// value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        #endregion

        #region IClone Members

        /// <summary>
        /// Declared to return IClone. Callers cast the result to IElement or another interface to
        /// use it as an element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Takes the source as IClone and returns nothing. Values move into this object, not out of
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Both comparison methods take an IClone and return a boolean. The comparison itself
        /// happens entirely in native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Returns only a boolean, like IsEqual. Both take the other object as an IClone interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        #endregion

        // IFrameProperties members, as the interface declares them.
        extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Explicit IFrameProperties slot with explicit interface marshaling in both directions. It
        /// is reached only through an IFrameProperties cast.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Public virtual, so geometry is readable and writable straight on the class reference.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Public enum-valued property. The enum crosses as its underlying integer value.
        /// </summary>
        public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Has no MarshalAs, but strings in COM interop default to BSTR. This gives the same wire
        /// form as the IElementProperties2 and IElementProperties3 Name slots while staying a
        /// separate slot.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The IElementProperties copy of CustomProperty, again marshaled as a VARIANT. A value set
        /// through one interface slot reaches the native object through that slot only.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// Explicit IPictureElement copy of SavePictureInDocument. The public ImportPictureFromFile
        /// covers IPictureElement's import method, but this property needs a cast.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement.SavePictureInDocument { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Public virtual boolean, read and written directly on the class. It is the last member
        /// wired straight to the native object.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
