/*
 * Wraps a creatable COM collection of IElement objects. Its Add and QueryItem calls carry a linked
 * feature id with each element, and the longer overloads also carry an annotation class id and an
 * annotation status. Elements are added, queried by int index, removed and cleared. The object
 * also persists through IStream and answers checks against a document version.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    [Guid("CE8F3972-E9BE-11D1-A232-080009B6F22B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ElementCollectionClass : IElementCollection, ElementCollection, IElementCollection2, IPersist, IPersistStream, IDocumentVersionSupportGEN
    {

        /// <summary>
        /// Default values on these declarations apply only to calls compiled against this class.
        /// Here LinkedFeatureID defaults to -1, while the four-parameter overload below defaults it
        /// to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void Add(IElement Element, int LinkedFeatureID = -1);


        /// <summary>
        /// Element and the id are out parameters that the COM object fills for the item at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual  extern void QueryItem(int Index, out IElement Element, [Optional, DefaultParameterValue(0)] out int LinkedFeatureID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove(IElement Element);

        /// <summary>
        /// When omitted, AnnotationClassID defaults to -1 and Status to esriAnnoStatusPlaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add(IElement Element, int LinkedFeatureID = 0, int AnnotationClassID = -1, esriAnnotationStatus Status = esriAnnotationStatus.esriAnnoStatusPlaced);

        /// <summary>
        /// Count is declared only as an explicit IElementCollection2 member, so code holding the
        /// class type must cast to IElementCollection2 to read it.
        /// </summary>
        extern int IElementCollection2.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryItem(int Index, out IElement Element, [Optional, DefaultParameterValue(0)] out int LinkedFeatureID, [Optional, DefaultParameterValue(0)] out int AnnotationClassID, [Optional, DefaultParameterValue(esriAnnotationStatus.esriAnnoStatusPlaced)] out esriAnnotationStatus Status);
        /// <summary>
        /// These explicit Clear and Remove members serve calls made through IElementCollection2;
        /// calls on the class bind to the public ones above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IElementCollection2.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IElementCollection2.Remove(IElement Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a 32-bit int flag, so callers pass 0 or a nonzero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Boolean IsSupportedAtVersion([In] elteLixVersion docVersion);
        /// <summary>
        /// The result is marshalled as a VARIANT and arrives as a boxed value or a COM object. It
        /// takes the same version value as IsSupportedAtVersion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }
}

#pragma warning restore 1591
