/*
 * Wraps a creatable native COM class whose members are all extern. Each call is forwarded to the
 * native object, which also decides the results. It exposes stream persistence, cloning, equality
 * checks and document-version conversion.
 */
namespace ESRI.ArcGIS.Display
{
    using ESRI.ArcGIS;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A711C536-556C-4FAA-B0C1-2204D7BE546F"), ClassInterface(ClassInterfaceType.None)]
    public class RepresentationRuleItemClass : RepresentationRuleItem, IRepresentationRuleItem, IPersist, IPersistStream, IClone, IDocumentVersionSupportGEN
    {
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// Calls through an IPersistStream reference use this explicit slot, while IPersist and
        /// class-level calls use the public GetClassID.
        /// </summary>
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        public virtual extern void IsDirty();
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int, so pass a nonzero value for true.
        /// </summary>
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        /// <summary>
        /// The VARIANT result arrives as a managed object and must be cast by the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }
}
