/*
 * Wraps a creatable COM object that turns message strings into force-element graphics, encodes and
 * decodes those strings, gives access to attribute labels and builds transformed text geometry.
 * Creating the class with new makes the runtime create the COM object from the class GUID. Each
 * member is an extern InternalCall that the runtime forwards to that object, so no logic or state
 * lives in managed code.
 */
namespace ESRI.ArcGIS.DefenseSolutions
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the COM class identifier used when the object is created.
    /// ClassInterfaceType.None means no extra class interface is generated, so callers work through
    /// the listed interfaces.
    /// </summary>
    [ComImport, Guid("BC2394D9-D02D-4AFE-A3D4-CA53FB129141"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FEGraphicFactoryClass : FEGraphicFactory, IEnumAttributeLabel, IGraphicTextFactory, ILabellingProperties, IFactoryTooling, IFEGraphicFactory, IClassID
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttributeLabel NextLabel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttributeLabel FindLabel([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType")]
        public virtual extern moleMessageStringType DecodeMessageString([In, MarshalAs(UnmanagedType.BStr)] string MessageString);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncodeMessageString([In, Out, ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType")] ref moleMessageStringType eMST);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFEGraphic Make([In, MarshalAs(UnmanagedType.BStr)] string MessageString);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        public virtual extern void Attach([In, Out, MarshalAs(UnmanagedType.Interface)] ref IFEGraphic Graphic, [In, MarshalAs(UnmanagedType.BStr)] string MessageString);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)]
        public virtual extern double CalculateScale([In] double DesiredHeight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MakeTransformed([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Interface)] IPoint Offset, [In] double ScaleBy, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IAttributeLabel AttributeLabel, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IGeometryBag TransformedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MakeTransformedRotated([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] double Height, [In] double Angle, [In] moleTextJustifyEnum Justification, [In, MarshalAs(UnmanagedType.Interface)] IGeometryBag TransformedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid GetCLSID();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProgID();
    }
}
