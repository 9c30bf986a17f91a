/*
 * Declares runtime-callable wrappers for COM classes: one coordinate type and four leader-style
 * types. Each class carries ComImport and a Guid, so constructing it with new makes the runtime
 * create the COM object registered under that CLSID. Every extern member marked InternalCall has
 * no managed body; the runtime forwards the call to the COM object through the interface that
 * declares it. Because ClassInterfaceType.None is set, no class interface is generated, and
 * callers work through the listed interfaces. The four leader-style classes expose the same member
 * set: drawing, custom properties, cloning, two persistence routes and class identification. They
 * differ only in CLSID and in the style interface they list first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{

    /// <summary>
    /// Represents a Degrees/Minutes/Seconds (DMS) coordinate.
    /// </summary>
    [ComImport()]
    [Guid("03848679-3A4F-433C-AAD6-69ED8B676E04")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DMSCoordinateClass : DMSCoordinate, ICoordinate, IDMSCoordinate
    {
        /// <summary>
        /// Reads the coordinate back: x arrives through the out parameter and a second double comes
        /// back as the return value. PutCoords, by contrast, takes both values as inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetCoords(out double x);
        
        /// <summary>
        /// Both arguments are plain doubles that cross the interop boundary by value with no
        /// conversion, so the COM object receives exactly what the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutCoords([In] double x, [In] double y);
        
        /// <summary>
        /// Turns one option on or off, chosen by an esriCoordinateToolOptionFlags value; each call
        /// changes a single flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOptionFlag([In] esriCoordinateToolOptionFlags Flag, [In] bool Value);
        
        /// <summary>
        /// Queries one option using the same enum that SetOptionFlag takes; reading several flags
        /// takes one call per flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetOptionFlag([In] esriCoordinateToolOptionFlags Flag);
        
        /// <summary>
        /// The result is an esriSystem ISet interface pointer rather than a managed collection, so
        /// its elements must be read through ISet.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.ISet GetApplicableGeotransformations();
        
        /// <summary>
        /// The target is passed as a COM interface pointer, so the argument must be an object the
        /// runtime can expose as ICoordinate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddOutputCoordinate([In, MarshalAs(UnmanagedType.Interface)] ICoordinate ipTargetCoord);
        
        /// <summary>
        /// Takes the target in the same interface-pointer form as AddOutputCoordinate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveOutputCoordinate([In, MarshalAs(UnmanagedType.Interface)] ICoordinate ipTargetCoord);
    }


    
    /// <summary>
    /// DogLegLeaderStyle2 object represents the DogLeg2 graphic leader style.
    /// </summary>
    [ComImport()]
    [Guid("5188D277-7633-475E-BFA3-CF4DD4F4908F")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DogLegLeaderStyle2Class : DogLegLeaderStyle2, IDogLegLeaderStyle2, IGraphicLeaderStyle, ICustomProperties, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistVariant, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClassID
    {
        /// <summary>
        /// PictureControl is marshaled as IDispatch, so the object passed must support late-bound
        /// automation for the call to reach the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawThumbnail([In, MarshalAs(UnmanagedType.IDispatch)] object PictureControl);
        
        /// <summary>
        /// Both the display and the leader are handed to the COM object as interface pointers; the
        /// display type comes from ESRI.ArcGIS.Display, and the leader type is declared in this
        /// namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGraphicLeader Leader);
        
        /// <summary>
        /// Looks up a description by a 16-bit index. The result comes back as a BSTR, which the
        /// marshaler converts to a managed string and then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CustomPropertyDescription([In] short Index);
        
        /// <summary>
        /// MarshalAs Struct on an object parameter sends the value as a VARIANT, so any managed
        /// value that converts to a VARIANT can be tested against the named property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidValue([In, MarshalAs(UnmanagedType.BStr)] string Property, [In, MarshalAs(UnmanagedType.Struct)]  object Value);
        
        /// <summary>
        /// The copy comes back typed only as IClone; cast it to the style interface before using
        /// any style members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// Copies state from src into this instance. src crosses as an IClone pointer, so its
        /// static type is IClone rather than this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// Compares this instance with another IClone; IsIdentical below is a separate COM call
        /// with its own rule, so its result cannot be inferred from this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// This public getter method returns the UID. The IPersistVariant.ID property at the end of
        /// the class is implemented explicitly, so code typed as this class sees only this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ID();
        
        /// <summary>
        /// Load and Save each appear twice. This pair takes an IVariantStream, from
        /// IPersistVariant; the later pair takes an IStream, from IPersistStream. Overload
        /// resolution picks the route from the argument's static type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        
        /// <summary>
        /// Fills a Guid through an out parameter, following the COM IPersist pattern, while
        /// GetCLSID further down returns the Guid directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Start of the IStream persistence route. This Load, the Save below and GetSizeMax
        /// together form the stream-based path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int, following the COM IPersistStream signature. A nonzero value asks
        /// the object to clear its dirty state once the save succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// Following IPersistStream, this reports through the out _ULARGE_INTEGER the largest
        /// number of bytes the stream Save could need, so a buffer can be sized before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Comes from IClassID and returns the class identifier as a value, with no out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        
        /// <summary>
        /// The ProgID string crosses as a BSTR, and the marshaler turns it into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Explicit implementation of IPersistVariant.ID. Its getter carries InternalCall and
        /// interface marshaling, and the property can be reached only through an IPersistVariant
        /// reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// DogLegLeaderStyle2PE object represents a DogLeg2 graphic leader style.
    /// </summary>
    [ComImport()]
    [Guid("C04AEA6A-BC0C-412C-9846-9F936857ED51")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DogLegLeaderStyle2PEClass : DogLegLeaderStyle2PE, IDogLegLeaderStyle2PE, IGraphicLeaderStyle, ICustomProperties, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistVariant, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClassID
    {
        /// <summary>
        /// Same thumbnail contract as the other leader styles: the control must be passed as an
        /// IDispatch-capable object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawThumbnail([In, MarshalAs(UnmanagedType.IDispatch)] object PictureControl);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGraphicLeader Leader);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CustomPropertyDescription([In] short Index);
        
        /// <summary>
        /// The property name travels as a BSTR and the value as a VARIANT; the answer is a bool,
        /// and the property's value is not changed by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidValue([In, MarshalAs(UnmanagedType.BStr)] string Property, [In, MarshalAs(UnmanagedType.Struct)]  object Value);
        
        /// <summary>
        /// Returns a new COM object typed as IClone; casting it to IDogLegLeaderStyle2PE gives back
        /// the style-specific members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ID();
        
        /// <summary>
        /// This overload takes an IVariantStream, so it selects the IPersistVariant route; passing
        /// an IStream selects the overload further down instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// As in the other styles, fClearDirty is an int flag: zero keeps the dirty state, and any
        /// nonzero value asks for it to be cleared after the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Reachable only through an IPersistVariant reference; class-typed callers use get_ID
        /// instead.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// DogLegLeaderStyle object represents the DogLeg graphic leader style.
    /// </summary>
    [ComImport()]
    [Guid("4F0FF593-B1CB-466D-89AD-F6A0C7AD678A")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DogLegLeaderStyleClass : DogLegLeaderStyle, IDogLegLeaderStyle, IGraphicLeaderStyle, ICustomProperties, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistVariant, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClassID
    {
        /// <summary>
        /// Draws into a picture control passed as IDispatch; the control object must support
        /// automation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawThumbnail([In, MarshalAs(UnmanagedType.IDispatch)] object PictureControl);
        
        /// <summary>
        /// Takes the display first and the graphic leader second, both as interface pointers; the
        /// COM side owns what it does with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGraphicLeader Leader);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CustomPropertyDescription([In] short Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidValue([In, MarshalAs(UnmanagedType.BStr)] string Property, [In, MarshalAs(UnmanagedType.Struct)]  object Value);
        
        /// <summary>
        /// Produces a separate COM instance. Changes made to the returned object do not go through
        /// this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Public counterpart of the explicitly implemented IPersistVariant.ID at the end of this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Writes through IStream; call GetSizeMax first when the stream must be sized ahead of
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Both GetCLSID and GetClassID return a Guid; one returns it directly and the other uses
        /// an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }


    /// <summary>
    /// DogLegLeaderStylePE object represents a DogLeg graphic leader style.
    /// </summary>
    [ComImport()]
    [Guid("D8855D34-2420-4D95-8486-23B5FA2E39DC")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DogLegLeaderStylePEClass : DogLegLeaderStylePE, IDogLegLeaderStylePE, IGraphicLeaderStyle, ICustomProperties, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistVariant, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClassID
    {
        /// <summary>
        /// The PictureControl argument is marshaled as IDispatch here as in every leader-style
        /// class in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawThumbnail([In, MarshalAs(UnmanagedType.IDispatch)] object PictureControl);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Construct([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGraphicLeader Leader);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CustomPropertyDescription([In] short Index);
        
        /// <summary>
        /// The value parameter accepts any managed object that the marshaler can turn into a
        /// VARIANT; values it cannot convert fail before the COM call runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidValue([In, MarshalAs(UnmanagedType.BStr)] string Property, [In, MarshalAs(UnmanagedType.Struct)]  object Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// Copies state from another IClone into this object, which is the reverse direction of
        /// Clone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
        
        /// <summary>
        /// Part of the IPersist contract that IPersistStream builds on; the identifier comes back
        /// through the out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// Saves through an IStream. The int fClearDirty flag follows the COM signature, and
        /// nonzero requests that the dirty state be cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
        /// <summary>
        /// Explicit IPersistVariant.ID getter, forwarded to the COM object like the other members
        /// of this class.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.esriSystem.IPersistVariant.ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
