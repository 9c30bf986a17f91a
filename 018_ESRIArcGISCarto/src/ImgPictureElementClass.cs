/*
 * Exposes a native COM picture element to managed code as a class with no managed logic or fields.
 * Every member is declared extern with InternalCall, so the runtime marshals each call straight to
 * the COM object behind the wrapper. Strings cross as BSTRs, object values as VARIANTs or IUnknown
 * pointers, and interfaces as interface pointers. Members that several listed interfaces share,
 * such as Name, Type, Filter or ImportPictureFromFile, are given separate explicit
 * implementations. The interface type of the reference the caller holds picks which COM slot runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// FCanCreate with ComImport lets managed code write new ImgPictureElementClass(), which asks
    /// COM to create the coclass identified by the Guid below. ClassInterface None means no
    /// automatic class interface is generated, so the object is reached only through the interfaces
    /// listed on the declaration.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1C0D9B20-1953-11D3-A3EE-0004AC1B1D86")]
    public class ImgPictureElementClass : ImgPictureElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IPictureElement2, IPictureElement3, IPictureElement4, IPictureElement5, IGraphicElement, IBoundsProperties, IOlePictureElement, ITransform2D, IPropertySupport, IPersistStream, IClone
    {
        /// <summary>
        /// Border is implemented twice, here for IFrameElement and again for IFrameProperties. A
        /// caller holding either interface reaches the native property through that interface's own
        /// slot, and both are served by the same underlying COM object.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The method returns nothing, so any bounds reach the caller only by the native side
        /// updating the envelope object passed in. In covers only the pointer, not the object's
        /// contents, so the caller supplies the envelope and reads it after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

        /// <summary>
        /// Works like QueryBounds: the caller passes a polygon object, and any outline comes back
        /// as changes made to that object, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon outline);

        /// <summary>
        /// In COM interop the bool return marshals as a VARIANT_BOOL. The three doubles go by value
        /// in whatever units the native element uses; nothing here converts them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);

        /// <summary>
        /// Both arguments go as interface pointers. Drawing happens entirely on the native side
        /// against the given display.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        /// <summary>
        /// Activate receives a display while Deactivate takes none. Anything that must last between
        /// the two calls is therefore held by the native object, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// A set copies the managed string into a newly allocated BSTR, and a get copies the
        /// returned BSTR into a new managed string. A null managed string crosses as a null BSTR.
        /// </summary>
        extern string IElementProperties2.Name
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
        /// Type uses the same BSTR marshaling as Name in both directions.
        /// </summary>
        extern string IElementProperties2.Type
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
        /// A plain bool property, marshaled as a VARIANT_BOOL both ways.
        /// </summary>
        extern bool IElementProperties2.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Struct marshaling turns the managed object into a VARIANT whose type follows the runtime
        /// value. For example, an int becomes VT_I4, a string becomes VT_BSTR and null becomes
        /// VT_EMPTY; a returned VARIANT is turned back into a boxed managed value.
        /// </summary>
        extern object IElementProperties2.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Public, so it serves any listed interface that declares CanRotate without its own
        /// explicit entry. IElementProperties3 goes through its explicit implementation further
        /// down instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        /// <summary>
        /// IElementProperties3 repeats the IElementProperties2 members as separate explicit
        /// implementations. A call through an IElementProperties3 reference uses this interface's
        /// slots even though the wrapped COM object is the same.
        /// </summary>
        extern string IElementProperties3.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IElementProperties3.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IElementProperties3.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern object IElementProperties3.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Explicit copy of CanRotate for IElementProperties3. It is only reachable through a
        /// reference of that interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IElementProperties3.CanRotate();

        /// <summary>
        /// A double passed by value both ways, not present on the earlier property interfaces.
        /// </summary>
        extern double IElementProperties3.ReferenceScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The three frame drawing calls take the same display and cancel tracker pair as Draw.
        /// They are public, so they are callable directly on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawBackground([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawDraftMode([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawForeground([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);

        /// <summary>
        /// The file name crosses as a BSTR. This public version serves interfaces without an
        /// explicit ImportPictureFromFile, while IPictureElement2 to 5 each route to their own
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Read-only: with no setter declared, the description can only be read through this
        /// interface.
        /// </summary>
        extern string IPictureElement2.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPictureElement2.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only double returned by value; the wrapper does no arithmetic of its own.
        /// </summary>
        extern double IPictureElement2.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read and write VARIANT_BOOL property; the same setting is also exposed through
        /// IPictureElement3, 4 and 5.
        /// </summary>
        extern bool IPictureElement2.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit for IPictureElement2. The older IPictureElement gets its own explicit
        /// SavePictureInDocument at the end of the class.
        /// </summary>
        extern bool IPictureElement2.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement2.ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Both doubles are In and Out refs, so the caller's values are sent in and the native
        /// values copied back. C# requires ref arguments to be definitely assigned, so callers
        /// initialise them, for example to 0, before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryIntrinsicSize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

        extern string IPictureElement3.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPictureElement3.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double IPictureElement3.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IPictureElement3.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IPictureElement3.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement3.ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement3.QueryIntrinsicSize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

        /// <summary>
        /// IsVector first appears at IPictureElement3 and is read-only, returned as a VARIANT_BOOL.
        /// </summary>
        extern bool IPictureElement3.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPictureElement4.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPictureElement4.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double IPictureElement4.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IPictureElement4.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IPictureElement4.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement4.ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement4.QueryIntrinsicSize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

        extern bool IPictureElement4.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ComAliasName only records the type library alias OLE_HANDLE and does not change
        /// marshaling. The handle arrives as a 32-bit int.
        /// </summary>
        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IPictureElement4.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// IPictureElement5 repeats the IPictureElement4 members again as its own explicit slots,
        /// adding a Path property.
        /// </summary>
        extern string IPictureElement5.PictureDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPictureElement5.Filter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern double IPictureElement5.PictureAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IPictureElement5.MaintainAspectRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IPictureElement5.SavePictureInDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement5.ImportPictureFromFile([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPictureElement5.QueryIntrinsicSize([In] [Out] ref double widthPoints, [In] [Out] ref double heightPoints);

        extern bool IPictureElement5.IsVector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IPictureElement5.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        /// <summary>
        /// A read and write BSTR property that exists only on IPictureElement5.
        /// </summary>
        extern string IPictureElement5.Path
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
        /// The argument is marshaled as a VARIANT built from the runtime type of v, as described
        /// for CustomProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportFromVariant([In] [MarshalAs(UnmanagedType.Struct)] object v);

        /// <summary>
        /// The picture crosses as a stdole IPictureDisp interface pointer; the wrapper does not
        /// touch the image data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportPicture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pictureDisp);

        /// <summary>
        /// The offsets are plain value doubles; without a ref or out modifier they only travel into
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        /// <summary>
        /// Takes the displacement as an ILine object, not as two numbers like Move.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);

        /// <summary>
        /// The origin point goes as an interface pointer and the two factors by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);

        /// <summary>
        /// The enum crosses as its underlying integer value along with the transformation interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

        /// <summary>
        /// The argument is marshaled as a raw IUnknown pointer. A managed object passed here is
        /// exposed to COM through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Takes and returns IUnknown pointers; the returned pointer is wrapped in a runtime
        /// callable wrapper for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Passes the new object as IUnknown and returns whatever IUnknown the native side
        /// produces, wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);

        /// <summary>
        /// The out Guid receives the CLSID that the native object reports for persistence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Under the IPersistStream contract, Load reads from the stream's current position. The
        /// stream must therefore hold data written by Save for this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty state
        /// after saving, while zero leaves it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Under IPersistStream, the out struct carries a 64-bit upper bound on the bytes Save
        /// would write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The copy comes back as an IClone interface pointer, not as this wrapper type, so callers
        /// cast it to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Copies state from another IClone into this object on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// Both comparisons take the other object as an IClone pointer and return VARIANT_BOOL
        /// results computed natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        // IFrameProperties members, as the interface declares them.
        extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Background is only exposed through IFrameProperties. Its get and set pass interface
        /// pointers, as for Border.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// Public, so it also serves any listed interface that declares Geometry without an
        /// explicit entry.
        /// </summary>
        public virtual extern IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The anchor point enum crosses as its underlying integer value.
        /// </summary>
        public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Has no MarshalAs, but a string in COM interop defaults to BSTR, so it marshals like the
        /// later Name properties.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The original IElementProperties copy of CustomProperty, using the same VARIANT
        /// marshaling as the later versions.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        extern bool ESRI.ArcGIS.Carto.IPictureElement.SavePictureInDocument { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Public VARIANT_BOOL property, reachable directly on the class.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
