/*
 * Declares managed proxies for native COM classes: seven graphic attribute type classes that
 * convert, format and draw attribute values, and a gradient fill pattern that draws, persists,
 * describes its own attributes and produces outline geometry. None of the classes has managed
 * fields or logic. Each is ComImport with extern InternalCall members, so new makes the runtime
 * create the native object from the Guid on its attribute, and every call goes to that object
 * through the interface that declares it. State such as an enumeration position or an outline set
 * up by Reset lives inside the native instance and is shared by all calls on it.
 */
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Proxy for the native angle attribute type. The Guid is the class id the runtime uses to
    /// activate the native object. FCanCreate marks the class as creatable with new.
    /// ClassInterfaceType.None means no extra class interface is generated, so the members are
    /// reached through GraphicAttributeAngleType or IGraphicAttributeType.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("FE507891-534B-45F8-A2FF-3FE798EBE3D6")]
    public class GraphicAttributeAngleTypeClass : ESRI.ArcGIS.Display.GraphicAttributeAngleType, ESRI.ArcGIS.Display.IGraphicAttributeType
    {
        /// <summary>
        /// Value is marshaled in as a VARIANT (UnmanagedType.Struct), and the result comes back as
        /// a VARIANT. A boxed number, string or COM object can be passed, and the runtime type of
        /// the returned object is chosen by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FormatValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Text crosses as a BSTR and the result returns as a VARIANT. This is the opposite
        /// direction of ValueToText, which takes a VARIANT and gives back a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object TextToValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Returns a BSTR built by the native object from a VARIANT. Pair it with TextToValue on
        /// the same instance when a value has to travel through an edit box or other text field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ValueToText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// rect is passed by reference as the native tagRECT structure. hDC carries a
        /// device-context handle as a 32-bit int; ComAliasName only records the OLE_HANDLE type
        /// name for tools and does not change the marshaling. readOnly is passed through as given,
        /// and any drawing happens on the native side into that handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In] bool readOnly);
    }

}
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Proxy for the native Boolean attribute type. It exposes the same four IGraphicAttributeType
    /// members with the same VARIANT and BSTR marshaling as the angle type, but activates a
    /// different native class through its own Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("033D684E-4CBC-48EF-89C9-E631419DFE58"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GraphicAttributeBooleanTypeClass : ESRI.ArcGIS.Display.GraphicAttributeBooleanType, ESRI.ArcGIS.Display.IGraphicAttributeType
    {
        /// <summary>
        /// The VARIANT result is produced natively, so code that casts the returned object should
        /// check its runtime type instead of assuming bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FormatValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Converts a BSTR into a VARIANT. A failing HRESULT from the native side surfaces as a
        /// .NET exception, not as a null result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object TextToValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Gives back the text form as a BSTR for a value passed in as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ValueToText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Same drawing contract as the other attribute types: a VARIANT value, a rectangle by
        /// reference, a device-context handle as int, and a read-only flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In] bool readOnly);
    }

}
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Proxy for the native color attribute type. The member layout matches the other attribute
    /// types, so code written against IGraphicAttributeType can swap between these classes without
    /// change.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("584739C6-22D9-4BA6-8A31-6E09196931C1"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GraphicAttributeColorTypeClass : ESRI.ArcGIS.Display.GraphicAttributeColorType, ESRI.ArcGIS.Display.IGraphicAttributeType
    {
        /// <summary>
        /// Takes and returns a VARIANT, so a color held as a COM object travels as an interface
        /// pointer inside the VARIANT rather than as a copied structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FormatValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// BSTR in, VARIANT out. Whatever the native side returns is the object later passed to
        /// ValueToText or DrawValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object TextToValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// VARIANT in, BSTR out, computed by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ValueToText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Draws into the given rectangle on the device context identified by hDC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In] bool readOnly);
    }

}
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Proxy for the native dash attribute type. Besides IGraphicAttributeType, it also implements
    /// IGraphicAttributeDashType and IGraphicAttributeTypeUsingUnits, so it has two more members
    /// that take an esriUnits value.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("E35A38F8-293F-462E-9D32-672D88852C2C"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GraphicAttributeDashTypeClass : ESRI.ArcGIS.Display.GraphicAttributeDashType, ESRI.ArcGIS.Display.IGraphicAttributeType, ESRI.ArcGIS.Display.IGraphicAttributeDashType, ESRI.ArcGIS.Display.IGraphicAttributeTypeUsingUnits
    {
        /// <summary>
        /// Same VARIANT-in, VARIANT-out shape as the other attribute types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FormatValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Parses the BSTR natively. The VARIANT it returns is what the unit methods below take
        /// through their val parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object TextToValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// VARIANT in, BSTR out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ValueToText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Same four-argument drawing signature as the other attribute types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In] bool readOnly);

        /// <summary>
        /// val is [In, Out] ref VARIANT, so the caller's object is sent in and then replaced by
        /// whatever the native side writes back. For example, put a boxed value in a local, pass it
        /// by ref with an esriUnits member, and then read the same local for the converted result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FormatForDisplay([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriUnits Units, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object val);

        /// <summary>
        /// Uses the same in-place VARIANT pattern as FormatForDisplay. When a value goes out
        /// through one method and comes back through the other, give both calls the same Units
        /// value so they are working from one unit setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FormatFromDisplay([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.esriUnits Units, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object val);
    }

}
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Proxy for the native double attribute type, with the four shared IGraphicAttributeType
    /// members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("404A14F9-BAB3-4B6C-82B1-9536DBD57C3E")]
    public class GraphicAttributeDoubleTypeClass : ESRI.ArcGIS.Display.GraphicAttributeDoubleType, ESRI.ArcGIS.Display.IGraphicAttributeType
    {
        /// <summary>
        /// Takes and returns a VARIANT, so a boxed double is passed as a VARIANT holding that
        /// number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FormatValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// BSTR in, VARIANT out. A failure on the native side surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object TextToValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// VARIANT in, BSTR out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ValueToText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Draws the value into the given rectangle on the device context.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In] bool readOnly);
    }

}
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Proxy for the native enum attribute type. It adds IGraphicAttributeEnumType, whose Reset,
    /// NextValue and AddValue work on a list of int values with text that the native instance keeps
    /// between calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("E7B41947-0247-4DFE-983E-E4D05FA7BF31")]
    public class GraphicAttributeEnumTypeClass : ESRI.ArcGIS.Display.GraphicAttributeEnumType, ESRI.ArcGIS.Display.IGraphicAttributeType, ESRI.ArcGIS.Display.IGraphicAttributeEnumType
    {
        /// <summary>
        /// VARIANT-in, VARIANT-out formatting, as in the other attribute types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FormatValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Turns a BSTR into a VARIANT using the native object's current state, which AddValue can
        /// change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object TextToValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Gives back the BSTR text for a VARIANT value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ValueToText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Same drawing contract as the other attribute types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In] bool readOnly);

        /// <summary>
        /// Takes no arguments and returns nothing, so its only effect is on state inside the native
        /// object that NextValue reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Because NextValue takes no argument, its progress is held by the native instance.
        /// Interleaved callers on one instance therefore move the same position, and Reset on that
        /// instance affects all of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int NextValue();

        /// <summary>
        /// Pairs an int value with its BSTR text in a single call, changing the native object's
        /// list for every later call on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddValue([System.Runtime.InteropServices.In] int Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
    }

}
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Proxy for the native integer attribute type, with the four shared IGraphicAttributeType
    /// members and a Guid of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.Guid("781BCFF2-8DB8-4D19-98D6-6D36DF3759F5"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GraphicAttributeIntegerTypeClass : ESRI.ArcGIS.Display.GraphicAttributeIntegerType, ESRI.ArcGIS.Display.IGraphicAttributeType
    {
        /// <summary>
        /// VARIANT in, VARIANT out, formatted natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FormatValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// BSTR in, VARIANT out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object TextToValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// VARIANT in, BSTR out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ValueToText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Draws the value into the rectangle on the device context identified by hDC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In] ref ESRI.ArcGIS.esriSystem.tagRECT rect, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In] bool readOnly);
    }

}
namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Proxy for the native gradient fill pattern. Through separate interfaces it offers drawing
    /// (IFillPattern), self-description of attributes (IGraphicAttributes and IGraphicAttributes2),
    /// outline extraction (IDrawingOutline), stream persistence, error-info support and
    /// document-version checks. All these interfaces share the one native instance, so a value set
    /// through one interface is seen through the others.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("00F11C2D-FCBB-4B7F-8135-E7AF481CE592")]
    public class GradientPatternClass : ESRI.ArcGIS.Display.GradientPattern, ESRI.ArcGIS.Display.IFillPattern, ESRI.ArcGIS.Display.IGraphicAttributes, ESRI.ArcGIS.Display.IGraphicAttributes2, ESRI.ArcGIS.Display.IDrawingOutline, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        /// <summary>
        /// Public implementation of IPersist.GetClassID. It writes the class id into the out Guid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Declared void, so the only signal the caller gets is whether the call throws. A failing
        /// HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads the pattern's state from a COM IStream passed as an interface pointer. The
        /// stream's current position is the one the native side reads from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is the IPersistStream BOOL: nonzero asks the object to clear its dirty flag
        /// after writing, and zero leaves it as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

        /// <summary>
        /// Explicit implementation, because IPersistStream declares its own GetClassID slot with
        /// the same signature as IPersist's. It is reached only through a reference typed as
        /// IPersistStream.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Following IPersistStream, writes to pcbSize an upper bound, in bytes, on what Save will
        /// write. This lets a caller size a stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// ISupportErrorInfo check: riid is passed by reference as the interface id. With a void
        /// return, a result other than success reaches the caller as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);

        /// <summary>
        /// Takes the same elteLixVersion value that ConvertToSupportedObject takes, so both calls
        /// ask about one target document version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// Returns a VARIANT, so the object produced for the given version can be of a different
        /// runtime type than this pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([System.Runtime.InteropServices.In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        /// <summary>
        /// The output context, geometry and envelope are all passed as COM interface pointers, and
        /// all drawing work is done natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IOutputContext context, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

        /// <summary>
        /// Together with get_Type, get_Value, set_Value and get_Caption, forms a group of accessors
        /// keyed by the same int attrId. SpecialName marks them as property accessor methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In] int attrId);

        /// <summary>
        /// The returned IGraphicAttributeType is the interface implemented by the attribute type
        /// classes above. A caller can take an attribute's VARIANT from get_Value and pass it to
        /// that type's ValueToText, FormatValue or DrawValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IGraphicAttributeType get_Type([System.Runtime.InteropServices.In] int attrId);

        /// <summary>
        /// Returns the attribute's current value as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Value([System.Runtime.InteropServices.In] int attrId);

        /// <summary>
        /// Sends val to the native object as a VARIANT for the attribute attrId. Its type should
        /// match what get_Type reports for that id, or the native side decides how to handle it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Value([System.Runtime.InteropServices.In] int attrId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);

        /// <summary>
        /// Maps a BSTR name to an int id, the reverse of get_Name by signature, so the result can
        /// be passed as attrId to the accessors above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_IDByName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Explicit IGraphicAttributes2 member, visible only through that interface. It gives the
        /// number of positions the indexer below can be asked about.
        /// </summary>
        extern int ESRI.ArcGIS.Display.IGraphicAttributes2.GraphicAttributeCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Explicit indexer that maps a position, attrIndex, to an int. The accessors above take
        /// attrId, not a position, so go through this indexer rather than passing a position to
        /// them directly.
        /// </summary>
        extern int ESRI.ArcGIS.Display.IGraphicAttributes2.this[[System.Runtime.InteropServices.In] int attrIndex] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Explicit read-only property returning the native class name as a BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Display.IGraphicAttributes2.ClassName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns a BSTR caption for the attribute attrId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Caption([System.Runtime.InteropServices.In] int attrId);

        /// <summary>
        /// Keyed by a geometry type rather than an attribute id, so the caption can differ
        /// depending on which esriGeometryType is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_ClassCaption([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);

        /// <summary>
        /// Tests the given point against the geometry within a double tolerance, and returns
        /// whether there is a hit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [System.Runtime.InteropServices.In] double tolerance);

        /// <summary>
        /// Returns all outline parts as a single IGeometry in one call. It takes the same five
        /// parameters as Reset below, which is the stepwise route to the same inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetAllOutlineParts([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Display.esriOutlineType Type, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Display.esriOutlineOption option, [System.Runtime.InteropServices.In] double buffer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);

        /// <summary>
        /// This Reset takes the geometry, outline type, option, buffer and clip envelope, and
        /// stores them inside the native object. NextOutlinePart takes no arguments and depends on
        /// that stored setup, so call this first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Display.esriOutlineType Type, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Display.esriOutlineOption option, [System.Runtime.InteropServices.In] double buffer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);

        /// <summary>
        /// Each call returns the next outline part from the state set by the last Reset on this
        /// instance. Interleaving Reset calls from different callers on one instance changes what
        /// the others receive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextOutlinePart();
    }

}
