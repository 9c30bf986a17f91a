/*
 * Binds a native COM legend-item object to managed code so it can be created with new and used
 * through the listed interfaces. Every member is an extern InternalCall, so the runtime forwards
 * each call to the native object and marshals the arguments. Public virtual members back the
 * class's own surface. The ILegendItem2 and ILegendItem3 members are explicit implementations,
 * reachable only after a cast, which performs a QueryInterface on the same native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Together with ComImport, this class ID is what the runtime uses to create the native object
    /// when the class is constructed, so changing it binds the wrapper to a different COM class.
    /// </summary>
    [Guid("2B65D212-C2C7-11D3-92F3-00600802E603")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class NestedLegendItemClass : NestedLegendItem, INestedLegendItem, IHorizontalLegendItem, ILegendItem, IClone, IPersistStream, IPersist, ILegendItem2, ILegendItem3, ILayerEffects
    {
        /// <summary>
        /// Public slot for CreateGraphics; the explicit ILegendItem2 and ILegendItem3 versions
        /// below take the same arguments but are separate bindings reached only through those
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CreateGraphics([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ILegendFormat LegendFormat);
        /// <summary>
        /// The copy comes back typed as IClone, so callers must cast it to reach the legend-item
        /// interfaces, and each such cast is another QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        /// <summary>
        /// Assign, IsEqual and IsIdentical all take the other object as an IClone interface
        /// pointer, so any COM object exposing IClone can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared void, so no dirty flag is returned to managed callers; only a failure result
        /// from the native call surfaces, raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is passed as an int in COM BOOL style: 0 means false and any nonzero value
        /// means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Under the IPersistStream contract this reports an upper bound on the bytes Save will
        /// write, as a 64-bit unsigned structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Separate explicit slot for IPersist, used when the object is reached through IPersist
        /// rather than through the public GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// Read-only; the name comes back marshaled from a COM BSTR into a managed string.
        /// </summary>
        extern string ILegendItem2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only indexer keyed by a layer interface pointer, returning a bool for that layer.
        /// </summary>
        extern bool ILegendItem2.this[[In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ILayer ILegendItem2.Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ILegendItem2.NewColumn { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Typed short, so only values from -32768 to 32767 can be set.
        /// </summary>
        extern short ILegendItem2.Columns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ILegendItem2.KeepTogether { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ILegendItem2.ShowLayerName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ITextSymbol ILegendItem2.LayerNameSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern int ILegendItem2.GroupIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ILegendItem2.ShowHeading { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ITextSymbol ILegendItem2.HeadingSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern ILegendClassFormat ILegendItem2.LegendClassFormat { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ILegendItem2.ShowLabels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ILegendItem2.ShowDescriptions { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILegendItem2.CreateGraphics([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ILegendFormat LegendFormat);
        /// <summary>
        /// Width and Height are read-only doubles with no setter on this interface.
        /// </summary>
        extern double ILegendItem2.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double ILegendItem2.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns the item's graphic elements as an IEnumElement enumerator, not as a collection.
        /// </summary>
        extern IEnumElement ILegendItem2.Graphics { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ChangeFlowDirection appears as a public member and on ILegendItem3, but the ILegendItem2
        /// block declares no such member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ChangeFlowDirection(bool RightToLeft);
        /// <summary>
        /// ILegendItem3 repeats the ILegendItem2 members as its own explicit slots, so a cast to
        /// either interface reaches the same native object.
        /// </summary>
        extern string ILegendItem3.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern bool ILegendItem3.this[[In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ILayer ILegendItem3.Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ILegendItem3.NewColumn { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern short ILegendItem3.Columns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ILegendItem3.KeepTogether { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ILegendItem3.ShowLayerName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ITextSymbol ILegendItem3.LayerNameSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern int ILegendItem3.GroupIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ILegendItem3.ShowHeading { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ITextSymbol ILegendItem3.HeadingSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern ILegendClassFormat ILegendItem3.LegendClassFormat { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ILegendItem3.ShowLabels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern bool ILegendItem3.ShowDescriptions { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILegendItem3.CreateGraphics([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ILegendFormat LegendFormat);
        extern double ILegendItem3.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double ILegendItem3.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern IEnumElement ILegendItem3.Graphics { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILegendItem3.ChangeFlowDirection(bool RightToLeft);
        /// <summary>
        /// The only public property on the class, typed short and forwarded to the native object
        /// like every other member.
        /// </summary>
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
