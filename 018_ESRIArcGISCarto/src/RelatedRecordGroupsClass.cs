/*
 * Declares a managed wrapper for a creatable native COM collection of related-record groups.
 * Creating it with new activates the COM class whose CLSID is in the Guid attribute, and every
 * member is an extern InternalCall stub that the runtime forwards to that native object, so no
 * state lives on the managed side. ClassInterfaceType.None means COM sees no class interface, so
 * callers work through the listed interfaces. Add, Insert, Remove and RemoveAll edit the
 * collection; the XML and stream members persist it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport()]
    [Guid("BC684B24-E51C-4684-89E6-B8BBDB0452F6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RelatedRecordGroupsClass : RelatedRecordGroups, IRelatedRecordGroups, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();

        /// <summary>
        /// The group crosses to native code as a COM interface pointer, and Insert below passes it
        /// the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([In, MarshalAs(UnmanagedType.Interface)] IRelatedRecordGroup RelatedRecordGroup);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IRelatedRecordGroup RelatedRecordGroup);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// The native BSTR result is marshaled into an ordinary managed string, so callers never
        /// handle the raw pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MinNamespaceSupported();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, so any nonzero value counts as true and 0
        /// as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Calls made through an IPersist reference bind to this explicit member. Calls through the
        /// class or IPersistStream bind to the public GetClassID above, so both paths return the
        /// class ID from the same native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
    }
}
