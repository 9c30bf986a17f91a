/*
 * Exposes a creatable COM object to managed code as a class with no managed bodies: every member
 * is an extern marked InternalCall, so the runtime forwards each call to the COM object created
 * from the class GUID. The listed interfaces share this one object. Members that several
 * interfaces declare alike are public virtual, while members an interface must reach separately
 * are explicit implementations that can only be called through a cast to that interface. Data
 * crosses the boundary through marshaling attributes: strings as BSTR, object values as VARIANT,
 * interface arguments as COM interface pointers. The class declares no fields, so any state these
 * members read or change lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using stdole;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Carto {

    /// <summary>
    /// ComImport with this Guid makes `new TifPictureElementClass()` create the COM object
    /// registered under that CLSID. FCanCreate marks the coclass as creatable.
    /// ClassInterfaceType.None means no class interface is generated, so callers go through the
    /// listed interfaces or the public members. A failing HRESULT from any member surfaces as an
    /// exception rather than a return value.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("5E7C0920-14A5-11D3-80CF-0080C7597E71")]
    public class TifPictureElementClass : TifPictureElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IPictureElement2, IPictureElement3, IPictureElement4, IPictureElement5, IGraphicElement, IBoundsProperties, IOlePictureElement, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone {
        /// <summary>
        /// An explicit implementation, reachable only by casting to IFrameElement;
        /// IFrameProperties.Border below fills a separate slot of the same type, and whether both
        /// return the same border is decided by the COM object, not here.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The envelope is passed [In] as an interface pointer and the method returns nothing, so
        /// any result must come from the COM object changing the envelope the caller supplied; the
        /// caller has to create that envelope first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
        /// <summary>
        /// Same pattern as QueryBounds: the caller supplies the polygon and any outline reaches it
        /// only by the COM object changing that instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);
        /// <summary>
        /// The three doubles go by value; the bool result is converted from the COM return, and a
        /// failing HRESULT throws instead of yielding false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool HitTest([In] double x, [In] double y, [In] double Tolerance);
        /// <summary>
        /// Both arguments are marshaled as interface pointers to the COM object; the cancel tracker
        /// is the same kind of argument the three frame drawing methods further down take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        /// <summary>
        /// Takes a display, while Deactivate below takes none; any display the pair relies on
        /// between calls is held on the COM side, since this class has no field for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Activate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Deactivate();
        /// <summary>
        /// Explicit IElementProperties2 member; IElementProperties.Name and
        /// IElementProperties3.Name are separate explicit slots, so code must cast to the interface
        /// it means. The BStr attributes make both directions pass the string as a COM BSTR.
        /// </summary>
        extern string IElementProperties2.Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IElementProperties2.Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A plain bool property with no MarshalAs, so it uses the default COM conversion for bool
        /// in both directions.
        /// </summary>
        extern bool IElementProperties2.AutoTransform {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// UnmanagedType.Struct marshals the value as a VARIANT, so a boxed number, a string or
        /// null can be stored, and reading it back yields whatever managed type the VARIANT
        /// converts to.
        /// </summary>
        extern object IElementProperties2.CustomProperty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// As a public method it serves every listed interface that declares CanRotate without an
        /// explicit version here; IElementProperties3 has its own explicit one further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool CanRotate();
        extern string IElementProperties3.Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IElementProperties3.Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern bool IElementProperties3.AutoTransform {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern object IElementProperties3.CustomProperty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// Takes the IElementProperties3 slot, so a call through that interface reaches this
        /// declaration and not the public CanRotate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IElementProperties3.CanRotate();
        /// <summary>
        /// ReferenceScale appears only on IElementProperties3 among the element property interfaces
        /// listed, so it is reachable only through a cast to that interface.
        /// </summary>
        extern double IElementProperties3.ReferenceScale {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Draws with the same display and cancel tracker arguments as Draw; DrawDraftMode and
        /// DrawForeground below share this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void DrawForeground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
        /// <summary>
        /// The public version serves listed interfaces that declare this method without an explicit
        /// slot; IPictureElement2 through IPictureElement5 each bind their own explicit
        /// declaration. The file name goes to COM as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Getter only, so through IPictureElement2 the description is read-only; each later
        /// picture interface repeats it as its own slot.
        /// </summary>
        extern string IPictureElement2.PictureDescription {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only BSTR getter; IPictureElement3, 4 and 5 declare their own explicit copies
        /// below.
        /// </summary>
        extern string IPictureElement2.Filter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read-only double; no setter is declared on any picture interface here, so the ratio
        /// cannot be assigned through them.
        /// </summary>
        extern double IPictureElement2.PictureAspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Read and write bool; the explicit declarations for IPictureElement3, 4 and 5 are
        /// separate slots on the same COM object.
        /// </summary>
        extern bool IPictureElement2.MaintainAspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// IPictureElement's own SavePictureInDocument is declared separately near the end, giving
        /// this flag five explicit slots in all.
        /// </summary>
        extern bool IPictureElement2.SavePictureInDocument {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The IPictureElement2 slot for import, separate from the public ImportPictureFromFile
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement2.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Both sizes are [In, Out] ref: the current values are sent to COM and whatever it writes
        /// is copied back when the call returns. C# requires them to be assigned first, for example
        /// `double w = 0, h = 0; QueryIntrinsicSize(ref w, ref h);`. The public version serves
        /// interfaces without an explicit one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
        extern string IPictureElement3.PictureDescription {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPictureElement3.Filter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern double IPictureElement3.PictureAspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool IPictureElement3.MaintainAspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IPictureElement3.SavePictureInDocument {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// IPictureElement3's own import slot; calls through that interface land here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement3.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Same in-and-out passing of the two doubles as the public QueryIntrinsicSize, but bound
        /// only to IPictureElement3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement3.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
        /// <summary>
        /// IsVector first appears on IPictureElement3 and is read-only; IPictureElement4 and 5
        /// repeat it.
        /// </summary>
        extern bool IPictureElement3.IsVector {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string IPictureElement4.PictureDescription {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPictureElement4.Filter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern double IPictureElement4.PictureAspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool IPictureElement4.MaintainAspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IPictureElement4.SavePictureInDocument {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement4.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement4.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
        extern bool IPictureElement4.IsVector {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// ComAliasName records the COM type OLE_HANDLE while the managed value is an int; it is
        /// read-only and first appears on IPictureElement4.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IPictureElement4.Handle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        /// <summary>
        /// IPictureElement5 repeats every picture member of the earlier versions as explicit slots
        /// and adds a settable Path.
        /// </summary>
        extern string IPictureElement5.PictureDescription {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPictureElement5.Filter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern double IPictureElement5.PictureAspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern bool IPictureElement5.MaintainAspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IPictureElement5.SavePictureInDocument {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement5.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement5.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
        extern bool IPictureElement5.IsVector {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Same int handle as on IPictureElement4, in IPictureElement5's own slot.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IPictureElement5.Handle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        /// <summary>
        /// The only picture member here with both a getter and setter that exists on
        /// IPictureElement5 alone; both directions pass a BSTR.
        /// </summary>
        extern string IPictureElement5.Path {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The argument is marshaled as a VARIANT, so the managed type passed decides what the COM
        /// object receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void ImportFromVariant([In, MarshalAs(UnmanagedType.Struct)] object v);
        /// <summary>
        /// Takes a stdole IPictureDisp by interface pointer, unlike the two import methods that
        /// take a file name or a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void ImportPicture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pictureDisp);
        /// <summary>
        /// Offsets go by value as doubles; this and the next four methods form the ITransform2D
        /// set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Move([In] double dx, [In] double dy);
        /// <summary>
        /// The offset arrives as an ILine interface pointer instead of two numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void MoveVector([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine v);
        /// <summary>
        /// Origin is an IPoint interface pointer and the two factors are separate doubles, so x and
        /// y can be scaled differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Scale([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double sx, [In] double sy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Rotate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, [In] double rotationAngle);
        /// <summary>
        /// The direction enum crosses as its underlying integer value together with the
        /// transformation's interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
        /// <summary>
        /// This method, CanApply, get_Current and Apply take or return IUnknown, so a managed
        /// object passed in reaches COM through a COM callable wrapper, and results come back typed
        /// as object and must be cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// SpecialName with a parameter is the COM form of a property that takes an argument; C#
        /// cannot declare such a named property, so callers invoke get_Current as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        extern public virtual object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        /// <summary>
        /// Returns an IUnknown, typed as object here; cast it to the interface needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        extern public virtual object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);

        /// <summary>
        /// Writes the class GUID into the out parameter; IsDirty, Load, Save and GetSizeMax
        /// complete the IPersistStream set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared with no return value, so a success code from the COM side reaches the caller
        /// only as the absence of an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int in COM BOOL form: 0 means false and any nonzero value, such as 1,
        /// means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size is returned through an out _ULARGE_INTEGER struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Returns the copy typed as IClone; callers cast it to the element interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Assign, IsEqual and IsIdentical each take another IClone by interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        // IFrameProperties members, as the interface declares them.
        extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Explicit IFrameProperties slot for the background; it is reachable only through a cast
        /// to that interface.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Public virtual, so the geometry is readable and settable directly on the class as well
        /// as through interfaces declaring it.
        /// </summary>
        public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// No MarshalAs here, but string members in COM interop default to BSTR, so this matches
        /// the IElementProperties2 and 3 versions on the wire while staying a separate slot.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Another VARIANT-marshaled CustomProperty, the IElementProperties slot beside the
        /// versions 2 and 3 declared earlier.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// IPictureElement's own slot for this flag, separate from the explicit ones on
        /// IPictureElement2 through 5.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement.SavePictureInDocument { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Public virtual, so Locked can be read and set on the class without a cast.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
